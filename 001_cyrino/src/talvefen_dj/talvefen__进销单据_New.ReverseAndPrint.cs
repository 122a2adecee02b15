/*
 * Adds the bill-entry form's menu handlers for closing, reversing a saved in/out bill and printing
 * it, plus price-history lookups and a paper-size helper. Reversal reads the bill type's
 * configuration row to find its summary and detail table names. It then lets the user pick a bill
 * in a dialog, fills the form's text boxes and the entry grid from those tables, and locks the
 * grid. Printing first checks for an installed printer. Depending on the grid's print scheme, it
 * builds a two-table data set and prints it through FastReport or Stimulsoft, using a template
 * loaded from the database.
 */
using System;
using System.Windows.Forms;
using FastReport;
using cyrino.talvefenControls;
using static cyrino.nxybcce;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using Stimulsoft.Report;
namespace cyrino.talvefen_dj
{
    partial class talvefen__进销单据_New
    {
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 出入库冲红
        /// </summary>
        private void 出入库单据冲红ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reversal is chosen in the entry window ("否", no number replayed); any other status
                // stops here.
                if (talvefenDataGridview_New1.nxyis_ZX != "否")
                {
                    MessageBox.Show("单据状态为没有保存的单据不能冲红!!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A true result from the grid's row validation aborts the reversal before anything
                // is loaded.
                if (talvefenDataGridview_New1._talvefen_is_RowValidating())
                    return;
                DataTable dtzb = new DataTable();
                // Only the first row of the table named by the bill type is used: its 损益区间 and
                // 详细区间 columns name the summary and detail tables. An empty table makes Rows[0]
                // throw, which the catch below reports.
                dtzb = nxytab.nxytable("select * from " + this.__cyrino_djlx_ + " order by ID");
                talvefen_dj.talvefen_进销单据冲红 frmcrkgh = new talvefen_进销单据冲红();
                frmcrkgh.__nxydjlx = talvefenDataGridview_New1.talvefen_ZS_djbs;
                frmcrkgh.__nxydanjlx = talvefenDataGridview_New1.__DanjLx;
                frmcrkgh.__nxyhz = dtzb.Rows[0]["损益区间"].ToString().Trim();
                frmcrkgh.__nxymx = dtzb.Rows[0]["详细区间"].ToString().Trim();
                // The reversal dialog receives the bill markers and both table names. Only an OK
                // result continues, and the chosen bill number comes back in __nxydjbh.
                frmcrkgh.ShowDialog();
                if (frmcrkgh.DialogResult == DialogResult.OK)
                {                    
                    string talvefen_cs = frmcrkgh.__nxydjbh;
                    cyrino_SqlParameter mxcs = new cyrino_SqlParameter("@djbh", talvefen_cs);
                    // Detail rows are matched by LIKE against '0' followed by the chosen number,
                    // so with no wildcard characters, number 123 selects detail rows whose Zb_Dj
                    // is 0123. The summary query below matches the number itself.
                    string nxysql = "select * from " + dtzb.Rows[0]["详细区间"].ToString().Trim() +
                        " where Zb_Dj like '0' + @djbh order by ID";
                    DataTable dtout_jchz = new DataTable();
                    dtout_jchz = nxytab.nxytable(nxysql, mxcs._SqlParameter());
                    DataTable dtin_hucha = new DataTable();
                    cyrino_SqlParameter hzcs = new cyrino_SqlParameter("@djbh", talvefen_cs);
                    dtin_hucha = nxytab.nxytable("select * from " + dtzb.Rows[0]["损益区间"].ToString().Trim() +
                        " where Zb_Dj=@djbh", hzcs._SqlParameter());

                    // Only direct children of the form are visited, and the type test compares the
                    // full type name, so text boxes inside containers or of derived types are
                    // skipped.
                    foreach (System.Windows.Forms.Control ct in this.Controls)
                    {
                        if (ct.GetType().ToString() == "cyrino.talvefenControls.talvefenTextBox")
                        {
                            cyrino.talvefenControls.talvefenTextBox txt = (cyrino.talvefenControls.talvefenTextBox)ct;                            
                            string _zd = txt.zdmc;
                            // Each text box whose zdmc names a summary column takes that column's
                            // value from the first summary row. If no summary row exists, Rows[0]
                            // throws and the catch shows the error.
                            if (dtin_hucha.Columns.Contains(_zd))
                            {
                                txt.Text = dtin_hucha.Rows[0][_zd].ToString().Trim();
                            }
                            // Modified is cleared on every visited text box, including those with
                            // no matching column, so the loaded values read as unedited.
                            txt.Modified = false;

                        }
                    }
                    // The detail table becomes both _nxytab_CrkMx and the grid's data source.
                    // __Is_Edit is then set to 3 before the sort function runs on tab11.
                    talvefenDataGridview_New1._nxytab_CrkMx = dtout_jchz;
                    //冲红时记录冲红前的单据编号
                    talvefenDataGridview_New1.proc_xgdjbh = talvefen_cs;
                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.DataSource = dtout_jchz;
                    talvefenDataGridview_New1.__Is_Edit = 3;
                    this.__nxydj_px(tab11);//调用排序函数
                    //内部编码设置                        
                    talvefenDataGridview_New1.__Bm = dtin_hucha.Rows[0]["Zb_Bm"].ToString().Trim();
                    talvefenDataGridview_New1.__DwBh = dtin_hucha.Rows[0]["Zb_DwBh"].ToString().Trim();
                    talvefenDataGridview_New1.__Ywy = dtin_hucha.Rows[0]["Zb_Ywy"].ToString().Trim();
                    // Convert.ToDecimal throws on a DBNull total, which the catch below reports.
                    talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(dtin_hucha.Rows[0]["Zb_HjJe"]);
                    talvefenDataGridview_New1.__Djbh = dtin_hucha.Rows[0]["Zb_Dj"].ToString().Trim();
                    talvefenDataGridview_New1.__Kprq = dtin_hucha.Rows[0]["Zb_RiQi"].ToString().Trim();
                    // Totals are recalculated only after the header fields are set. The grid is
                    // then made read-only with no new-row line, so the reversed bill's lines
                    // cannot be changed, and RowValidated is called directly with null arguments.
                    talvefenDataGridview_New1.____talvefen_hj();  
                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = false;
                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.ReadOnly = true;
                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_RowValidated(null, null);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
        /// <summary>
        /// 保存当前实销明显
        /// </summary>
        private void 保存当前单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same status test and message as the reversal handler. Otherwise it only
            // shows a prompt asking for the usage code and team; nothing is saved here.
            if (talvefenDataGridview_New1.nxyis_ZX != "否")
            {
                MessageBox.Show("单据状态为没有保存的单据不能冲红!!", "提示!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            __talvefenPublice.talvefenMessageBoxShow("请填写使用代码和使用班组");

        }
        /// <summary>
        /// 获取收货单位对应的门店资料
        /// </summary>
        private DataTable ___print_1_mchk()
        {
            // Returns the store records of the receiving unit held in __DwBh, keeping only rows
            // with a non-empty talvefen_spdm, ordered by ID.
            cyrino_SqlParameter dwcs = new cyrino_SqlParameter("@shdw", talvefenDataGridview_New1.__DwBh);
            return nxytab.nxytable("select * from cyrino_mdzd where cyrino_mdzd.talvefen_spdm is not null and cyrino_mdzd.talvefen_spdm <>'' and cyrino_mdzd.talvefen_shdw=@shdw order by ID", dwcs._SqlParameter());
        }
        /// <summary>
        /// 直接打印
        /// </summary>
        private void cyrino_Print_One()
        {
            // Menus are switched off while printing and switched back on before each return below.
            _talvefenMuneu_wx(false);
            cyrino_SqlParameter mscs = new cyrino_SqlParameter("@_djlx", __cyrino_djlx_);
            DataTable dt = nxytab.nxytable("Select * from cyrino_printcs where DjLx=@_djlx", mscs._SqlParameter());
            // The number of templates registered for this bill type decides the path. None shows a
            // message, several open a chooser, and exactly one is used directly through its
            // talvefen_dybm.
            if (dt.Rows.Count == 0)
            {
                nxytab.talvefenMessageBoxShow("没有该单据的打印模板，不能进行打印");
                _talvefenMuneu_wx(true);
                return;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    talvefen_print.talvefen_打印方案选择 xzform = new talvefen_print.talvefen_打印方案选择();
                    xzform._DjLx = __cyrino_djlx_;
                    // If the chooser is not confirmed, nothing is printed, but menus are still
                    // restored below.
                    if (xzform.ShowDialog() == DialogResult.OK)
                    {
                        FastReport.Report myReport4 = new FastReport.Report();
                        DataSet myDataSet4 = new DataSet();
                        //表头数据和明细数据
                        myDataSet4.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));
                        myDataSet4.Tables[0].TableName = "talvefen_print_hz";
                        myDataSet4.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);
                        myDataSet4.Tables[1].TableName = "talvefen_print_mx";
                        myReport4.RegisterData(myDataSet4);
                        // The parameter object is reused: clearing it drops @_djlx before @dybm,
                        // the chosen template's id, is added for the template stream query.
                        mscs.Clear();
                        mscs._Add("@dybm", xzform._PrintId);
                        myReport4.Load(nxytab._stream("select * from cyrino_printfa where talvefen_bm=@dybm", mscs._SqlParameter()));
                        myReport4.Print();
                    }
                    _talvefenMuneu_wx(true);
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    FastReport.Report myReport4 = new FastReport.Report();
                    DataSet myDataSet4 = new DataSet();
                    //表头数据和明细数据
                    myDataSet4.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));
                    myDataSet4.Tables[0].TableName = "talvefen_print_hz";
                    myDataSet4.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);
                    myDataSet4.Tables[1].TableName = "talvefen_print_mx";
                    myReport4.RegisterData(myDataSet4);
                    mscs.Clear();
                    mscs._Add("@dybm", dt.Rows[0]["talvefen_dybm"].ToString());
                    myReport4.Load(nxytab._stream("select * from cyrino_printfa where talvefen_bm=@dybm", mscs._SqlParameter()));
                    myReport4.Print();
                    _talvefenMuneu_wx(true);
                    return;
                }
            }

        }
        /// <summary>
        /// 通用发票打印
        /// </summary>
        private void cyrino_Print_Two()
        {
            _talvefenMuneu_wx(false);
            cyrino_SqlParameter mscs = new cyrino_SqlParameter("@_djlx", __cyrino_djlx_);
            // Unlike the FastReport path, only templates flagged 发票=1 for this bill type are
            // considered.
            DataTable dt = nxytab.nxytable("Select * from cyrino_printcs where DjLx=@_djlx and 发票=1", mscs._SqlParameter());
            if (dt.Rows.Count == 0)
            {
                nxytab.talvefenMessageBoxShow("没有该单据的打印模板，不能进行打印");
                _talvefenMuneu_wx(true);
                return;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    talvefen_print.talvefen_打印方案选择 xzform = new talvefen_print.talvefen_打印方案选择();
                    xzform._DjLx = __cyrino_djlx_;
                    // _is_one is set to false here, while the FastReport path leaves it unchanged.
                    xzform._is_one = false;
                    if (xzform.ShowDialog() == DialogResult.OK)
                    {
                        Stimulsoft.Report.StiReport myReport4 = new Stimulsoft.Report.StiReport();
                        DataSet myDataSet4 = new DataSet();
                        //表头数据和明细数据
                        myDataSet4.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));
                        myDataSet4.Tables[0].TableName = "talvefen_print_hz";
                        myDataSet4.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);
                        myDataSet4.Tables[1].TableName = "talvefen_print_mx";
                        // Stimulsoft receives the whole data set under the single name
                        // "talvefen_jxc", which the templates must use.
                        myReport4.RegData("talvefen_jxc", myDataSet4);

                        mscs.Clear();
                        mscs._Add("@dybm", xzform._PrintId);
                        myReport4.Load(nxytab._stream("select * from cyrino_printfa where talvefen_bm=@dybm", mscs._SqlParameter()));
                        myReport4.Print();
                    }
                    _talvefenMuneu_wx(true);
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    Stimulsoft.Report.StiReport myReport4 = new Stimulsoft.Report.StiReport();
                    DataSet myDataSet4 = new DataSet();
                    //表头数据和明细数据
                    myDataSet4.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));
                    myDataSet4.Tables[0].TableName = "talvefen_print_hz";
                    myDataSet4.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);
                    myDataSet4.Tables[1].TableName = "talvefen_print_mx";
                    myReport4.RegData("talvefen_jxc", myDataSet4);
                    mscs.Clear();
                    mscs._Add("@dybm", dt.Rows[0]["talvefen_dybm"].ToString());
                    myReport4.Load(nxytab._stream("select * from cyrino_printfa where talvefen_bm=@dybm", mscs._SqlParameter()));
                    myReport4.Print();
                    _talvefenMuneu_wx(true);
                    return;
                }
            }
        }
        /// <summary>
        /// 历史进价查询
        /// </summary>
        private void talvefen_历史进价询询()
        {
            telrozo.nxy历史进价查询 fm = new telrozo.nxy历史进价查询();
            // The product id is passed only when the grid has a spid column and a current cell;
            // otherwise the dialog opens without one.
            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("spid") && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell != null)
            {
                fm._Spid = Convert.ToString(talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentRow.Cells["spid"].Value).Trim();
            }
            fm.ShowDialog();
        }
        /// <summary>
        /// 历史售价查询
        /// </summary>
        private void talvefen_历史售价查询()
        {
            telrozo.nxy历史售价查询 fm = new telrozo.nxy历史售价查询();
            // Same rule as the purchase-history lookup: spid comes from the current row only when
            // the column and a current cell exist.
            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("spid") && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell != null)
            {
                fm._Spid = Convert.ToString(talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentRow.Cells["spid"].Value).Trim();
            }
            fm.ShowDialog();
        }
        /// <summary>
        /// 单据打印
        /// </summary>
        public void 单据打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is refused when no local printer is found, and any exception from
                // either print path is shown by the catch.
                if (talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    // EndEdit commits a cell still being edited, so its value reaches the print
                    // data.
                    this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.EndEdit();
                    // Scheme 1 prints through FastReport; any other value uses the Stimulsoft
                    // invoice path.
                    if (talvefenDataGridview_New1.talvefen_Print_Fah == 1)
                    {
                        this.cyrino_Print_One();    //打印一
                    }
                    else
                    {
                        this.cyrino_Print_Two();    //打印二
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("没有安装打印机不能打印此单据!!");
                }
               
            }
            catch (Exception er)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(er);
            }
          
        }
        //获取对应纸张大小
        public static PaperSize GetPaperSize(PrinterSettings ps, PaperKind pk)
        {
            // Returns the first paper size whose Kind equals pk, or null if the printer lists none
            // of that kind. For example, PaperKind.A4 returns the printer's A4 entry.
            foreach (PaperSize p in ps.PaperSizes)
            {
                if (p.Kind == pk)
                {
                    return p;
                }
            }
            return null;
        }
    }
}
