/*
 * FastReport designer form for creating or editing a print template stored in the database. The
 * caller sets the properties before Load. On Load, the dataset is registered, and if _Print_Id is
 * non-empty the existing template is loaded from proc_pc_PrintDesign_Select. The designer's Save
 * command is routed to cmdSave_CustomAction_update. That handler either updates the known template
 * (Print_Type 1) or delegates to cmdSave_CustomAction_insert, which creates a new GUID (Print_Type
 * 0) and keeps it on success, so later saves become updates. The stored procedure's return value
 * is collected in the i_erro field, which decides which message is shown.
 */
namespace cyrino.talvefen_print {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using FastReport;

    using System.Data.SqlClient;
    using cyrino;

    public class norvaDor_Print_set : Form {
        DataSet ds = new DataSet();
        FastReport.Report report = new FastReport.Report();
        nxybcce.nxydll nxytab = new nxybcce.nxydll();
        /// <summary>
        /// Used here only to build the window title.
        /// </summary>
        string ___dj_name = "";
        string ___djlx = "";
        /// <summary>
        /// Empty means a new template.
        /// </summary>
        string ___print_id = "";
        string ___print_name = "";
        DataTable ___mchk;
        /// <summary>
        /// Result code of the last save. It is reset to 0 at the start of each save, set from the
        /// procedure's return value when that signals failure, and read afterwards to choose the
        /// message.
        /// </summary>
        int i_erro = 0;
        private System.ComponentModel.IContainer components = null;
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;

        public norvaDor_Print_set() {
            InitializeComponent();
        }

        public DataSet _ds_data {
            set { ds = value; }
            get { return ds; }
        }

        public string ___Dj_Name {
            set { ___dj_name = value; }
            get { return ___dj_name; }
        }

        public string _DjLx {
            set { ___djlx = value; }
            get { return ___djlx; }
        }

        /// <summary>
        /// 电据ID;
        /// </summary>
        public string _Print_Id {
            set { ___print_id = value; }
            get { return ___print_id; }
        }

        public string _Print_Name {
            set { ___print_name = value; }
            get { return ___print_name; }
        }

        public DataTable _mchk {
            set { ___mchk = value; }
            get { return ___mchk; }
        }

        private void talvefenPrint_set_Load(object sender, EventArgs e) {

            this.Icon = new Icon(Properties.Resources.config, 25, 25);

            report.RegisterData(ds);

            // With an empty id the designer starts from a blank report that already has the
            // dataset registered. A null id is not equal to "", so it takes the load path.
            if (___print_id != "") {
                cyrino_SqlParameter SqlParameter = new cyrino_SqlParameter("@Print_Id", ___print_id);

                report.Load(nxytab._stream("proc_pc_PrintDesign_Select", SqlParameter._SqlParameter()));
            }

            designerControl1.Report = report;

            designerControl1.RefreshLayout();

            // Example: dj_name "A", an empty id and name "B" give "单据打印模板设计：A--B". The title is
            // not refreshed after an insert assigns an id.
            this.Text = "单据打印模板设计：" + ___dj_name + "-" + ___print_id.ToString() + "-" + ___print_name;
            // Replaces the designer's Save and About actions with the handlers below.
            designerControl1.cmdSave.CustomAction += cmdSave_CustomAction_update;
            designerControl1.cmdAbout.CustomAction += cmdAbout_CustomAction;

        }

        private void cmdNewDialog_CustomAction(object sender, EventArgs e) {
        }

        private void cmdAbout_CustomAction(object sender, EventArgs e) {
            nxyabout frm = new nxyabout();
            frm.ShowDialog();
        }

        private void cmdOpen_CustomAction(object sender, EventArgs e) {
        }

        private void cmdSaveAs_CustomAction(object sender, EventArgs e) {
        }

        /// <summary>
        /// Reached only from the save handler when no id is known yet. Exceptions are rethrown so
        /// that handler's catch reports them.
        /// </summary>
        private void cmdSave_CustomAction_insert() {
            try {
                using (SqlConnection sqlconn = new SqlConnection(talvefen_System_Publice.talvefen_strconn)) {

                    sqlconn.Open();
                    SqlCommand cmd = new SqlCommand("proc_pc_PrintDesign_Save", sqlconn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The template is serialized to a string and stored as UTF-8 bytes in an Image
                    // parameter. The update path uses the same encoding, and Load reads this
                    // format back.
                    cmd.Parameters.Add("@Print_Template", SqlDbType.Image).Value = Encoding.UTF8.GetBytes(designerControl1.Report.SaveToString());
                    cmd.Parameters.Add("@djlx", SqlDbType.VarChar).Value = ___djlx;
                    cmd.Parameters.Add("@Print_Name", SqlDbType.VarChar).Value = _Print_Name;
                    // Formatted with the current culture's default date/time pattern, not a fixed
                    // format.
                    cmd.Parameters.Add("@Print_Ct", SqlDbType.VarChar).Value = System.DateTime.Now.ToString();
                    cmd.Parameters.Add("@Print_Type", SqlDbType.Int).Value = 0;

                    // The id is generated on the client. On success it becomes ___print_id, so the
                    // next Save follows the update path.
                    Guid Print_Id = System.Guid.NewGuid();

                    cmd.Parameters.Add("@Print_Id", SqlDbType.UniqueIdentifier).Value = Print_Id;
                    cmd.Parameters.Add("@cyrino_F_VALUE", SqlDbType.Int);
                    // Captures the procedure's RETURN value. ExecuteScalar's own result is
                    // ignored.
                    cmd.Parameters["@cyrino_F_VALUE"].Direction = System.Data.ParameterDirection.ReturnValue;

                    cmd.ExecuteScalar();
                    int i_erro = Convert.ToInt32(cmd.Parameters["@cyrino_F_VALUE"].Value);
                    // Here any nonzero code counts as failure. For example, a return of 1 is
                    // recorded and reported with code 1, while the update path would treat the
                    // same 1 as success.
                    if (i_erro == 0)
                        ___print_id = Print_Id.ToString();
                    else {
                        this.i_erro = i_erro;
                    }

                    sqlconn.Close();
                }
            } catch (Exception) {
                // The save handler's catch shows the error and skips the success message.
                throw;
            }
        }

        /// <summary>
        /// Save entry point for both new and existing templates. It reports the outcome through
        /// nxytab's message box.
        /// </summary>
        private void cmdSave_CustomAction_update(object sender, EventArgs e) {

            try {
                // Without this reset, a failure code from an earlier save would make a later
                // successful save report failure.
                i_erro = 0;
                if (___print_id != "") {
                    using (SqlConnection sqlconn = new SqlConnection(talvefen_System_Publice.talvefen_strconn)) {

                        sqlconn.Open();
                        SqlCommand cmd = new SqlCommand("proc_pc_PrintDesign_Save", sqlconn);
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@Print_Template", SqlDbType.Image).Value = Encoding.UTF8.GetBytes(designerControl1.Report.SaveToString());
                        cmd.Parameters.Add("@djlx", SqlDbType.VarChar).Value = ___djlx;
                        cmd.Parameters.Add("@Print_Name", SqlDbType.VarChar).Value = _Print_Name;
                        cmd.Parameters.Add("@Print_Ct", SqlDbType.VarChar).Value = System.DateTime.Now.ToString();
                        cmd.Parameters.Add("@Print_Type", SqlDbType.Int).Value = 1;
                        // Guid.Parse throws FormatException if the id is not GUID text. The catch
                        // below reports this, and no save happens.
                        cmd.Parameters.Add("@Print_Id", SqlDbType.UniqueIdentifier).Value = Guid.Parse(___print_id);

                        cmd.Parameters.Add("@cyrino_F_VALUE", SqlDbType.Int);
                        cmd.Parameters["@cyrino_F_VALUE"].Direction = System.Data.ParameterDirection.ReturnValue;

                        cmd.ExecuteScalar();

                        // This local shadows the field, and only negative codes are copied to it.
                        // Zero or positive returns leave the field at 0, so success is reported.
                        int i_erro = Convert.ToInt32(cmd.Parameters["@cyrino_F_VALUE"].Value);
                        if (i_erro < 0) this.i_erro = i_erro;

                        sqlconn.Close();
                    }
                } else {
                    cmdSave_CustomAction_insert();
                }

                // The same success text is shown for both insert and update.
                if (i_erro == 0) {
                    nxytab.talvefenMessageBoxShow("模板修改成功！");
                } else {
                    // The code is also passed as the second argument to the message box.
                    nxytab.talvefenMessageBoxShow("模板修改失败！返回错误代码：" + i_erro.ToString(), i_erro);
                }
            } catch (Exception ex) {
                // Covers both paths, including exceptions rethrown by the insert. Neither message
                // above is shown in that case.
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
        /// The Load handler is attached here, so the property setters must be called before the
        /// form is shown.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(talvefenPrint_set));
            this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // designerControl1
            // 
            this.designerControl1.AskSave = true;
            this.designerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
            this.designerControl1.Location = new System.Drawing.Point(0, 0);
            this.designerControl1.Name = "designerControl1";
            this.designerControl1.Size = new System.Drawing.Size(849, 495);
            this.designerControl1.TabIndex = 0;
            this.designerControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Silver;
            // 
            // talvefenPrint_set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 495);
            this.Controls.Add(this.designerControl1);
            this.Name = "talvefenPrint_set";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "talvefenPrint_set";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.talvefenPrint_set_Load);
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
