/*
 * Hosts the FastReport designer in a maximized window so a print layout can be edited and stored
 * in the database. On load it registers the supplied DataSet and, when a print id is set, loads
 * the stored layout for that id from nxysys_print. It then hooks the designer's Save and About
 * commands. Saving turns the report into UTF-8 bytes and calls the stored procedure
 * cyrino_nxysys_print_Insert, with the existing id or with a new Guid when no id is set. The
 * procedure's return code picks a success or an error message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace cyrino.talvefen_print
{
    public partial class talvefenPrint_set : Form
    {
        private IContainer components = null;
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
        private DataSet ds;
        private FastReport.Report report;

        /// <summary>
        /// Used here both to fetch the stored layout as a stream for the report and to show the
        /// save result messages.
        /// </summary>
        private nxybcce.nxydll nxytab;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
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

        #region 变量
        private string ___dj_name = "";
        /// <summary>
        /// 单据类型
        /// </summary>
        private string ___djlx = "";
        /// <summary>
        /// 打印编号，不为空是更新打印格式
        /// </summary>
        private string ___print_id = "";
        /// <summary>
        /// 打印名称
        /// </summary>
        private string ___print_name = "";
        /// <summary>
        /// Exposed through _mchk; no code in this form reads it.
        /// </summary>
        private DataTable ___mchk;
        /// <summary>
        /// 0=无误
        /// </summary>
        private int i_erro = 0;

        public talvefenPrint_set()
        {
            InitializeComponent();
            ds = new DataSet();
            report = new FastReport.Report();
            nxytab = new nxybcce.nxydll();
        }
        #endregion
        /// <summary>
        /// 载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void talvefenPrint_set_Load(object sender, EventArgs e)
        {
            // 窗体图标
            this.Icon = new Icon(Properties.Resources.config, 25, 25);
            // The DataSet is registered once here, so a caller must assign _ds_data before the
            // form is shown; replacing the property later does not change what the report holds.
            report.RegisterData(ds);
            
            // A non-empty id means an existing layout is being edited, so its stored content is
            // loaded; an empty id leaves the new, blank report in the designer.
            if ((!(___print_id == "")))
            {
                cyrino_SqlParameter para = new cyrino_SqlParameter("id", ___print_id);

                report.Load(nxytab._stream(@"select * from nxysys_print where id=@id", para._SqlParameter()));
            }

            this.designerControl1.Report = report;
            this.designerControl1.RefreshLayout();
            this.Text = "格式设计(设计文件=[" + ___dj_name + "]-打印编号=[" + ___print_id.ToString() + "]-打印编号=[" + ___print_name;

            // Only Save and About get custom actions; the designer's other commands keep their
            // built-in behaviour.
            designerControl1.cmdSave.CustomAction += new EventHandler(cmdSave_CustomAction_update);
            designerControl1.cmdAbout.CustomAction += new EventHandler(cmdAbout_CustomAction);
        }

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNewDialog_CustomAction(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAbout_CustomAction(object sender, EventArgs e)
        {
            nxyabout f = new nxyabout();
            f.ShowDialog();
        }
        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOpen_CustomAction(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSaveAs_CustomAction(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 新增保存
        /// </summary>
        private void cmdSave_CustomAction_insert()
        {
            try
            {
                // Each save opens its own connection from the shared connection string and
                // disposes of it when the using block ends.
                using (var conn = new System.Data.SqlClient.SqlConnection(talvefen_System_Publice.talvefen_strconn))
                {
                    conn.Open();
                    var cmd = new System.Data.SqlClient.SqlCommand("cyrino_nxysys_print_Insert", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The layout is stored as the UTF-8 bytes of the report's saved string, sent
                    // as a binary Image parameter.
                    cmd.Parameters.Add("print_content", SqlDbType.Image).Value = System.Text.Encoding.UTF8.GetBytes(designerControl1.Report.SaveToString());
                    cmd.Parameters.Add("djlx", SqlDbType.VarChar).Value = ___djlx;
                    cmd.Parameters.Add("print_name", SqlDbType.VarChar).Value = _Print_Name;
                    cmd.Parameters.Add("LAST_UPDATE_DATE", SqlDbType.VarChar).Value = DateTime.Now.ToString();
                    // The insert path passes 0 here and the update path passes 1; that is the only
                    // parameter value that differs, apart from where the id comes from.
                    cmd.Parameters.Add("LAST_UPDATED_BY", SqlDbType.Int).Value = 0;
                    // The id is made on the client, so it is already known when the procedure
                    // succeeds.
                    Guid new_id = Guid.NewGuid();
                    cmd.Parameters.Add("id", SqlDbType.UniqueIdentifier).Value = new_id;
                    cmd.Parameters.Add("result", SqlDbType.Int);
                    // The procedure's RETURN value comes back in this parameter; ExecuteScalar's
                    // own result is ignored.
                    cmd.Parameters["result"].Direction = ParameterDirection.ReturnValue;
                    cmd.ExecuteScalar();
                    int result = Convert.ToInt32(cmd.Parameters["result"].Value);
                    // Success is a return code of 0. Keeping the new id makes later saves in this
                    // window take the update branch with this id, so no second record is inserted.
                    if (result == 0)
                        ___print_id = new_id.ToString();
                    else
                        i_erro = result;
                    conn.Close();

                }
            }
            catch (Exception)
            {
                // The save handler's catch shows the error and skips the success message.
                throw;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSave_CustomAction_update(object sender, EventArgs e)
        {
            try
            {
                // An empty id means nothing has been stored yet, so the insert path runs.
                if ((!(___print_id == "")))
                {
                    using (var conn = new System.Data.SqlClient.SqlConnection(talvefen_System_Publice.talvefen_strconn))
                    {
                        conn.Open();
                        var cmd = new System.Data.SqlClient.SqlCommand("cyrino_nxysys_print_Insert", conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("print_content", SqlDbType.Image).Value = System.Text.Encoding.UTF8.GetBytes(designerControl1.Report.SaveToString());
                        cmd.Parameters.Add("djlx", SqlDbType.VarChar).Value = ___djlx;
                        cmd.Parameters.Add("print_name", SqlDbType.VarChar).Value = _Print_Name;
                        cmd.Parameters.Add("LAST_UPDATE_DATE", SqlDbType.VarChar).Value = DateTime.Now.ToString();
                        cmd.Parameters.Add("LAST_UPDATED_BY", SqlDbType.Int).Value = 1;
                        // Guid.Parse throws on an id that is not a valid Guid; the catch below
                        // reports that as an error.
                        cmd.Parameters.Add("id", SqlDbType.UniqueIdentifier).Value =Guid.Parse( ___print_id);
                        cmd.Parameters.Add("result", SqlDbType.Int);
                        cmd.Parameters["result"].Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteScalar();
                        int result = Convert.ToInt32(cmd.Parameters["result"].Value);
                        // Here only negative codes count as failure, while the insert path treats
                        // any nonzero code as failure.
                        if (result < 0)
                            i_erro = result;
                        conn.Close();
                    }
                }
                else
                {
                    cmdSave_CustomAction_insert();
                }
                // i_erro is not reset in this method, so one failed save keeps every later save
                // showing the error message.
                if (i_erro == 0)
                    nxytab.talvefenMessageBoxShow("保存完毕!");
                else
                    nxytab.talvefenMessageBoxShow("保存错误，请重试！" + i_erro.ToString(), i_erro);
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
