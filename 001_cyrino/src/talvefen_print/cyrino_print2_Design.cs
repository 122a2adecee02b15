/*
 * Hosts a Stimulsoft ribbon report designer in a maximized form that loads a print layout from the
 * database and writes it back when the designer saves. The caller sets the public properties
 * before showing the form. On Load, the data set is registered with a new report, a stored layout
 * is fetched by print id, and the process-wide designer save and close events are hooked. Each
 * designer save runs cyrino_Report_Save. That method sends the serialized layout to a stored
 * procedure, with a flag that marks the layout as new or existing, and shows the result in a
 * message box.
 */
namespace cyrino.talvefen_print
{
    using static cyrino.nxybcce;
    using cyrino;
    using cyrino.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class cyrino_print2_Design : Form
    {
        private IContainer components = null;
        private Stimulsoft.Report.Design.StiRibbonDesignerControl stiRibbonDesignerControl1;
        private bool is_new_Report = false;
        private nxydll nxyjxctab = new nxydll();
        /// <summary>
        /// Empty means no stored layout yet; the first save replaces it with a new GUID string, so
        /// later saves in the same session are sent as modifications.
        /// </summary>
        private string print_id = "";
        private string djlx = "";
        private string djmc = "";
        private DataTable ___mchk;
        private DataSet ds = new DataSet();
        private string ___print_name = "";
        /// <summary>
        /// Return code of the last save; it is reset to 0 when a save starts and changes only when
        /// the stored procedure returns a negative value.
        /// </summary>
        private int i_erro = 0;
        /// <summary>
        /// Set once the designer reports that it is closing; after that, save events no longer
        /// write to the database.
        /// </summary>
        private bool _form_clos = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public cyrino_print2_Design()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // These designer events are static, so without removing the handlers a disposed form
            // would still be called by saves and closes from later designer instances.
            Stimulsoft.Report.StiOptions.Engine.GlobalEvents.SavingReportInDesigner -= new Stimulsoft.Report.Design.StiSavingObjectEventHandler(this.GlobalEvents_SavingReportInDesigner);
            Stimulsoft.Report.StiOptions.Engine.GlobalEvents.ClosingDesigner -= new CancelEventHandler(this.GlobalEvents_ClosingDesigner);
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GlobalEvents_ClosingDesigner(object sender, CancelEventArgs e)
        {
            this._form_clos = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GlobalEvents_SavingReportInDesigner(object sender, Stimulsoft.Report.Design.StiSavingObjectEventArgs e)
        {
            try
            {
                if (!this._form_clos)
                {
                    this.cyrino_Report_Save();
                }
            }
            catch (Exception exception)
            {
                // Failures in the save, including a print id that is not a GUID, are shown as an
                // error message instead of propagating into the designer.
                __talvefenPublice.talvefenMessageBoxShow_Error(exception);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.stiRibbonDesignerControl1 = new Stimulsoft.Report.Design.StiRibbonDesignerControl();
            base.SuspendLayout();
            this.stiRibbonDesignerControl1.BackColor = Color.White;
            this.stiRibbonDesignerControl1.Dock = DockStyle.Fill;
            this.stiRibbonDesignerControl1.Location = new Point(0, 0);
            this.stiRibbonDesignerControl1.Name = "stiRibbonDesignerControl1";
            this.stiRibbonDesignerControl1.ShowCaption = false;
            this.stiRibbonDesignerControl1.ShowMainMenuReportOpenFromGoogleDocs = false;
            this.stiRibbonDesignerControl1.ShowMainMenuReportSaveAsToGoogleDocs = false;
            this.stiRibbonDesignerControl1.Size = new Size(0x36f, 0x242);
            this.stiRibbonDesignerControl1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36f, 0x242);
            base.Controls.Add(this.stiRibbonDesignerControl1);
            base.Name = "cyrino_print2_Design";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "cyrino_print2_Design";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.cyrino_print2_Design_Load);
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cyrino_print2_Design_Load(object sender, EventArgs e)
        {
            try
            {
                base.Icon = new Icon(Resources.config, 25, 0x19);
                // Designer saves go to the database through cyrino_Report_Save.
                Stimulsoft.Report.StiOptions.Engine.GlobalEvents.SavingReportInDesigner += new Stimulsoft.Report.Design.StiSavingObjectEventHandler(this.GlobalEvents_SavingReportInDesigner);
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                // Whatever data set is held at Load time is registered under this name so the
                // layout can bind to it.
                report.RegData("数据字典", this.ds);
                if (this.print_id != "")
                {
                    cyrino_SqlParameter parameter = new cyrino_SqlParameter("打印ID", this.print_id);
                    // A row from the design query means a stored layout exists, and its stream is
                    // loaded into the report; the same parameter object is reused for both calls.
                    if (this.nxyjxctab.nxytable("获取打印报表流设计", parameter._SqlParameter()).Rows.Count > 0)
                    {
                        report.Load(this.nxyjxctab._stream("获取打印报表流", parameter._SqlParameter()));
                    }
                    else
                    {
                        // With no stored row, the document type is added to the parameter before
                        // the other procedure runs; the report is not loaded in this branch and
                        // stays blank.
                        parameter._Add("单据类型", this.djlx);
                        this.nxyjxctab.nxyinstr("获得本页的报表模块打印用", parameter._SqlParameter());
                    }
                }
                // Assigned after loading so the designer opens with the fetched layout or an empty
                // one.
                this.stiRibbonDesignerControl1.Report = report;
                this.Text = "工作室表格报表设计 -> 功能:" + this.djmc + "  打印ID 为 :" + this.print_id + "  打印ID 为 :" + this.___print_name;
                // Registered last, so an exception earlier in Load skips this registration.
                Stimulsoft.Report.StiOptions.Engine.GlobalEvents.ClosingDesigner += new CancelEventHandler(this.GlobalEvents_ClosingDesigner);
            }
            catch (Exception exception)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(exception);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cyrino_Report_Save()
        {
            int num;
            this.i_erro = 0;
            if (this.print_id != "")
            {
                // 1 tells the procedure the layout already exists; 0 marks a new one, whose id is
                // the freshly generated GUID.
                num = 1;
            }
            else
            {
                num = 0;
                Guid guid = Guid.NewGuid();
                this.print_id = guid.ToString();
            }
            using (SqlConnection connection = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
            {
                connection.Open();
                SqlCommand command = new SqlCommand("修改_打印报表流设计", connection);
                command.CommandType = CommandType.StoredProcedure;
                // The designer's current layout is serialized to a string and stored as UTF-8
                // bytes.
                command.Parameters.Add("模块流", SqlDbType.Image).Value = Encoding.UTF8.GetBytes(this.stiRibbonDesignerControl1.Report.SaveToString());
                command.Parameters.Add("单据类型", SqlDbType.VarChar).Value = this.djlx;
                command.Parameters.Add("模块名称", SqlDbType.VarChar).Value = this.___print_name;
                // The date is sent as text in the current culture's format.
                command.Parameters.Add("日期", SqlDbType.VarChar).Value = DateTime.Now.ToString();
                command.Parameters.Add("是否修改", SqlDbType.Int).Value = num;
                // Guid.Parse throws on a print id that is not a GUID string, which ends the save
                // before the command runs.
                command.Parameters.Add("打印ID", SqlDbType.UniqueIdentifier).Value = Guid.Parse(this.print_id);
                // Declared as the return value so the procedure's RETURN code can be read after
                // execution.
                command.Parameters.Add("变量", SqlDbType.Int);
                command.Parameters["变量"].Direction = ParameterDirection.ReturnValue;
                command.ExecuteScalar();
                int num2 = Convert.ToInt32(command.Parameters["变量"].Value);
                // Only negative codes count as failure: a return of -3 leaves i_erro at -3 and the
                // message shows error code -3, while 0 or any positive value reports success.
                if (num2 < 0)
                {
                    this.i_erro = num2;
                }
                connection.Close();
            }
            if (this.i_erro == 0)
            {
                this.nxyjxctab.talvefenMessageBoxShow("模块流报表保存成功 !");
            }
            else
            {
                this.nxyjxctab.talvefenMessageBoxShow("模块流报表保存失败 !\r\n 错误代码为:" + this.i_erro.ToString(), this.i_erro);
            }
        }

        /// <summary>
        /// Must be set before the form loads, because Load uses it to decide whether to fetch a
        /// stored layout.
        /// </summary>
        public string _print_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.print_id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.print_id = value;
            }
        }

        /// <summary>
        /// The document type is passed to the fallback procedure on Load and to every save.
        /// </summary>
        public string _djlx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.djlx;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.djlx = value;
            }
        }

        /// <summary>
        /// Used only in the window title.
        /// </summary>
        public string _djmc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.djmc;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.djmc = value;
            }
        }

        public DataTable _mchk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.___mchk;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.___mchk = value;
            }
        }

        /// <summary>
        /// Replaces the data set, but only the value present when Load runs is registered with the
        /// report.
        /// </summary>
        public DataSet _ds_data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ds = value;
            }
        }

        /// <summary>
        /// Sent as the layout name on save and shown in the window title.
        /// </summary>
        public string _Print_Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.___print_name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.___print_name = value;
            }
        }
    }
}
