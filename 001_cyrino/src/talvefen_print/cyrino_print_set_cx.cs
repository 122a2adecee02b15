/*
 * Hosts the FastReport designer for one print template, identified by print_id, and saves the
 * edited layout back to the database. On Load, the caller's DataSet is registered with the report.
 * If print_view already has a row for the id, its stored print_file is loaded into the designer
 * and the form switches to update mode. The designer's Save command runs
 * cmdSave_CustomAction_update, which serializes the report to UTF-8 bytes and sends them to the
 * print_insert_cx procedure on either path. A negative return value from the procedure is kept in
 * i_erro and reported afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using FastReport;
using static cyrino.nxybcce;
using FastReport.Utils;
using System.Text;
namespace cyrino.talvefen_print
{
    public class cyrino_print_set_cx : Form
    {
        /// <summary>
        /// Registered with the report in Load, so a DataSet assigned through _ds_data after Load is
        /// not registered.
        /// </summary>
        private DataSet ds = new DataSet();// 需要链结FastReport取数据DataSet
        private Report report = new Report();
        nxydll nxytab = new nxydll();
        private string ___dj_name = "";
        private string ___djlx = "";
        private string ___print_id = "";
        private string ___print_name = "";
        Boolean _is_insert = true;//true为插入，false为更新
        /// <summary>
        /// Result code of the last save; 0 means success, and negative values come from the
        /// procedure's return value.
        /// </summary>
        int i_erro = 0;



        public cyrino_print_set_cx()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

        }
        public System.Data.DataSet _ds_data
        {
            get { return this.ds; }
            set { this.ds = value; }
        }
        /// <summary>
        /// Used only in the window caption.
        /// </summary>
        public string ___Dj_Name
        {
            get { return this.___dj_name; }
            set { this.___dj_name = value; }
        }
        public string _DjLx
        {
            get { return this.___djlx; }
            set { this.___djlx = value; }
        }
        /// <summary>
        /// Key into print_view for both loading and saving; Load reads it, so it must be set before
        /// the form is shown.
        /// </summary>
        public string _Print_Id
        {
            get { return this.___print_id; }
            set { this.___print_id = value; }
        }
        public string _Print_Name
        {
            get { return this.___print_name; }
            set { this.___print_name = value; }
        }
        void cyrino_print_set_cx_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Properties.Resources.config, 25, 25);
            report.RegisterData(ds);//需要与报表相链
            cyrino_SqlParameter myParm = new cyrino_SqlParameter("@print_id", ___print_id);
            // Checks that the template exists first; when no row exists, the designer opens an
            // empty report and saves take the insert path.
            if (nxytab.nxytable("select print_id from print_view where print_id=@print_id", myParm._SqlParameter()).Rows.Count > 0)
            {
                // The stored print_file is read as a stream and loaded into the report.
                report.Load(nxytab._stream("select print_file from print_view where print_id=@print_id", myParm._SqlParameter()));
                _is_insert = false;
            }

            designerControl1.Report = report;
            designerControl1.RefreshLayout();
            this.Text = "打印设置" + "               " + ___dj_name;
            // Sends the designer's Save button to the database save handler.
            designerControl1.cmdSave.CustomAction += new EventHandler(cmdSave_CustomAction_update);
            designerControl1.cmdAbout.CustomAction += new EventHandler(cmdAbout_CustomAction);
        }
        void cmdAbout_CustomAction(object sender, EventArgs e)
        {
            nxyabout nxya = new nxyabout();
            nxya.ShowDialog();

        }
        /// <summary>
        /// Insert path. It calls the same procedure as the update path. Exceptions go to the save
        /// handler, which shows them.
        /// </summary>
        void cmdSave_CustomAction_insert()
        {
            try
            {

                using (SqlConnection cn = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
                {
                    cn.Open();
                    SqlCommand cmd = new SqlCommand("print_insert_cx", cn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The layout is stored as the UTF-8 bytes of its serialized string in an Image
                    // parameter.
                    cmd.Parameters.Add("@data", SqlDbType.Image).Value = System.Text.Encoding.UTF8.GetBytes(designerControl1.Report.SaveToString());
                    cmd.Parameters.Add("@update_time", SqlDbType.VarChar).Value = System.DateTime.Now.ToString();
                    cmd.Parameters.Add("@update_user", SqlDbType.Int).Value = 0;
                    cmd.Parameters.Add("@print_id", SqlDbType.VarChar).Value =___print_id;
                    cmd.Parameters.Add("@out_put", SqlDbType.Int);
                    // The procedure's return value carries the status; the result of ExecuteScalar
                    // is ignored.
                    cmd.Parameters["@out_put"].Direction = ParameterDirection.ReturnValue;
                    cmd.ExecuteScalar();
                    // Only negative codes are recorded; 0 or a positive value leaves i_erro at the
                    // 0 set by the save handler.
                    int back1 = Convert.ToInt32(cmd.Parameters["@out_put"].Value);
                    if (back1 < 0)
                    {
                        i_erro = back1;
                    }
                    cn.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        void cmdSave_CustomAction_update(object sender, EventArgs e)
        {
            try
            {
                // Reset before each save so a code from an earlier click does not carry over.
                i_erro = 0;
                // _is_insert is set false only in Load; after an insert save it stays true, so
                // later saves in the same session also take the insert path with @update_user 0.
                if (_is_insert == false)
                {
                    using (SqlConnection cn = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
                    {
                        cn.Open();
                        SqlCommand cmd = new SqlCommand("print_insert_cx", cn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@data", SqlDbType.Image).Value = System.Text.Encoding.UTF8.GetBytes(designerControl1.Report.SaveToString());
                        cmd.Parameters.Add("@update_time", SqlDbType.VarChar).Value = System.DateTime.Now.ToString();
                        // The two save paths call the same procedure and differ only in this
                        // value: 1 here, 0 on the insert path.
                        cmd.Parameters.Add("@update_user", SqlDbType.Int).Value = 1;
                        cmd.Parameters.Add("@print_id", SqlDbType.VarChar).Value =___print_id;
                        cmd.Parameters.Add("@out_put", SqlDbType.Int);
                        cmd.Parameters["@out_put"].Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteScalar();
                        int back1 = Convert.ToInt32(cmd.Parameters["@out_put"].Value);
                        if (back1 < 0) i_erro = back1;
                        cn.Close();
                    }
                }
                else
                {
                    cmdSave_CustomAction_insert();
                }
                if (i_erro == 0)
                {
                    nxytab.talvefenMessageBoxShow("保存成功");
                }
                else
                {
                    // The code is both shown in the text and passed to the helper; for example, a
                    // return of -2 shows 保存有误-2.
                    nxytab.talvefenMessageBoxShow("保存有误" + i_erro.ToString(), i_erro);
                }
            }
            catch (Exception ex)
            {
                // Connection and procedure errors end here, including those rethrown from the
                // insert path.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }

        }
        
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cyrino_print_set_cx));
            this.designerControl1 = new FastReport.Design.StandardDesigner.DesignerControl();
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // designerControl1
            // 
            this.designerControl1.AskSave = true;
            this.designerControl1.Dock = DockStyle.Fill;
            this.designerControl1.LayoutState = resources.GetString("designerControl1.LayoutState");
            this.designerControl1.Location = new System.Drawing.Point(0, 0);
            this.designerControl1.Name = "designerControl1";
            this.designerControl1.Size = new System.Drawing.Size(849, 495);
            this.designerControl1.TabIndex = 0;
            this.designerControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Silver;
            // 
            // cyrino_print_set_cx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 495);
            this.Controls.Add(this.designerControl1);
            this.Name = "cyrino_print_set_cx";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "cyrino_print_set_cx";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.cyrino_print_set_cx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.designerControl1)).EndInit();
            this.ResumeLayout(false);
        }
        private IContainer components;
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
    }
}
