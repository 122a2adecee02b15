/*
 * Windows form that previews a saved print template with the Stimulsoft ribbon viewer. The caller
 * sets _ds_data and _Print_Id before the form loads. On Load, the dataset is registered under the
 * name "Data", and the template comes from the stream that nxytab._stream returns for
 * proc_pc_PrintDesign_Select with @Print_Id. The report is then rendered and handed to the viewer,
 * and closing the viewer closes the form. Any exception during load is shown in an error message
 * box instead of propagating.
 */
namespace cyrino.talvefen_print {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    

    using System.Data.SqlClient;
    using cyrino;

    using Stimulsoft.Report;
    using Stimulsoft.Report.Viewer;

    public class cyrino_print2_Design_View : Form {
        private System.ComponentModel.IContainer components = null;
        private Stimulsoft.Report.Viewer.StiRibbonViewerControl stiRibbonViewerControl1;

        #region 初始化变量

        public cyrino_print2_Design_View() {
            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Registered with the report under the name "Data", so template data sources must use that
        /// name. Replace it through _ds_data before Load; later changes are not seen by the report.
        /// </summary>
        private System.Data.DataSet ds = new DataSet();

        public DataSet _ds_data {
            set { ds = value; }
            get { return ds; }
        }

        nxybcce.nxydll nxytab = new nxybcce.nxydll();
        string ___djlx = "";

        public string _DjLx {
            set { ___djlx = value; }
            get { return ___djlx; }
        }

        string ___print_id;

        public string _Print_Id {
            set { ___print_id = value; }
            get { return ___print_id; }
        }

        string ___print_name = "";

        public string _Print_Name {
            set { ___print_name = value; }
            get { return ___print_name; }
        }

        private void cyrino_print2_Design_View_Load(object sender, EventArgs e) {
            try {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);

                StiReport StiReport1 = new StiReport();
                // Data is registered before the template is loaded and rendered, so Render can use
                // the "Data" source.
                StiReport1.RegData("Data", ds);

                cyrino_SqlParameter SqlParameter = new cyrino_SqlParameter("@Print_Id", ___print_id);
                StiReport1.Load(nxytab._stream("proc_pc_PrintDesign_Select", SqlParameter._SqlParameter()));

                // Render builds the pages before the viewer receives the report, so the viewer
                // shows a finished document.
                StiReport1.Render();

                stiRibbonViewerControl1.Report = StiReport1;
                // Subscribed only after everything above succeeds. If load throws earlier, the
                // viewer's close action is not linked to closing the form.
                stiRibbonViewerControl1.Close += stiRibbonViewerControl1_Close;
            } catch (Exception ex) {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void stiRibbonViewerControl1_Close(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.stiRibbonViewerControl1 = new Stimulsoft.Report.Viewer.StiRibbonViewerControl();
            this.SuspendLayout();
            // 
            // stiRibbonViewerControl1
            // 
            this.stiRibbonViewerControl1.AllowDrop = true;
            this.stiRibbonViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiRibbonViewerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiRibbonViewerControl1.Name = "stiRibbonViewerControl1";
            this.stiRibbonViewerControl1.Report = null;
            this.stiRibbonViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiRibbonViewerControl1.ShowZoom = true;
            this.stiRibbonViewerControl1.Size = new System.Drawing.Size(796, 567);
            this.stiRibbonViewerControl1.TabIndex = 0;
            // 
            // cyrino_print2_Design_View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 567);
            this.Controls.Add(this.stiRibbonViewerControl1);
            this.Name = "cyrino_print2_Design_View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "cyrino_print2_Design_View";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.cyrino_print2_Design_View_Load);
            this.ResumeLayout(false);
        }
    }
}
