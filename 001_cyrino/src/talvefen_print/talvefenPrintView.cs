/*
 * FastReport preview form for a stored print template. The caller sets _ds_data, _Print_Id and
 * optionally _Is_Cx_Print before showing it. On Load, a new Report is bound to the embedded
 * preview control and the dataset is registered. The template is loaded from the stream of one of
 * two procedures, chosen by _Is_Cx_Print. The report is then prepared and shown in the form, and
 * any exception is shown in an error message box.
 */
namespace cyrino.talvefen_print {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using FastReport;

    using System.Data.SqlClient;
    using cyrino;
    using FastReport.Preview;

    public class talvefenPrintView : Form {        
        private System.ComponentModel.IContainer components = null;
        private FastReport.Preview.PreviewControl previewControl1;
        DataSet ds = new DataSet();        
        /// <summary>
        /// Created in Load, not when the form is constructed, so each load starts from a fresh
        /// report.
        /// </summary>
        Report report;
        nxybcce.nxydll nxytab = new nxybcce.nxydll();
        string ___djlx = "";        
        string ___print_id;
        string ___print_name = "";
        /// <summary>
        /// Defaults to false, which selects proc_pc_PrintDesign_Select.
        /// </summary>
        bool _is_cx_print = false;

        public talvefenPrintView() {            
            InitializeComponent();
        }

        public DataSet _ds_data {
            set { ds = value; }
            get { return ds; }
        }
        
        public string _DjLx {
            set { ___djlx = value; }
            get { return ___djlx; }
        }

        public string _Print_Id {
            set { ___print_id = value; }
            get { return ___print_id; }
        }

        public string _Print_Name {
            set { ___print_name = value; }
            get { return ___print_name; }
        }

        /// <summary>
        /// 是否是查询单据打印
        /// </summary>
        public bool _Is_Cx_Print {
            set { _is_cx_print = value; }
            get { return _is_cx_print; }
        }

        private void talvefenPrintView_Load(object sender, EventArgs e) {
            try {
                this.Icon = new Icon(Properties.Resources.config, 25, 25);
                report = new Report();
                // With Preview set, ShowPrepared displays pages in this form's control rather than
                // in a separate preview window.
                report.Preview = previewControl1;
                report.RegisterData(ds);
                // Both procedures receive the same single @Print_Id parameter. A null id from an
                // unset _Print_Id is passed as-is.
                cyrino_SqlParameter SqlParameter = new cyrino_SqlParameter("@Print_Id", ___print_id);
                if (_is_cx_print) {
                    //打印查询单据
                    report.Load(nxytab._stream("Reply_1_Print_Cx_Template", SqlParameter._SqlParameter()));
                } else {
                    //打印其他单据
                    report.Load(nxytab._stream("proc_pc_PrintDesign_Select", SqlParameter._SqlParameter()));
                }
                // Prepare builds the pages from the registered data, and ShowPrepared then
                // displays them. This order is required because there is nothing to show before
                // preparation.
                report.Prepare();
                report.ShowPrepared();                
            } catch (Exception ex) {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The preview toolbar offers printing, saving, email, find, zoom, outline, page setup,
        /// watermark, navigation and close.
        /// </summary>
        private void InitializeComponent() {
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.SuspendLayout();
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Buttons = ((FastReport.PreviewButtons)((((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save) 
            | FastReport.PreviewButtons.Email) 
            | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.Outline) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark) 
            | FastReport.PreviewButtons.Navigator) 
            | FastReport.PreviewButtons.Close)));
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 0);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.Size = new System.Drawing.Size(792, 566);
            this.previewControl1.TabIndex = 0;
            this.previewControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Silver;
            // 
            // talvefenPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.previewControl1);
            this.Name = "talvefenPrintView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印预览";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.talvefenPrintView_Load);
            this.ResumeLayout(false);
        }
    }
}
