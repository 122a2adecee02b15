/*
 * Lets the user pick a posted document and reopen it for change in the entry grid, by one of two
 * paths chosen by the grid's _Is_Mx flag: a detail path and a summary path. Each path runs a
 * search, using the menu item's own SQL when it has one and otherwise a lookup of the current
 * number in the header table, and shows the results in nxy_单据修改. On OK, the path re-reads the
 * chosen number, checks its accounting month and its change record through stored procedures, then
 * binds it into talvefenDataGridview_New1. The grid's talvefen_ZS_djbs and __Is_Edit record which
 * number is open; the change record of the previous number is deleted before a new one is written.
 * Strings spliced into EXEC text pass through __sql_str.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using cyrino.sys_set;


namespace cyrino.talvefen_dj
{
    partial class talvefen__进销单据_New : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the EXEC strings
        /// below; for example, a'b becomes a''b. Null comes back as null, and concatenation then
        /// writes it as an empty literal.
        /// </summary>
        private static string __sql_str(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 开票单据修改ToolStripMenuItem_Click(object sender, EventArgs e)

        /// <summary>
        /// 开票单据修改ToolStripMenuItem_Click(object sender, EventArgs e)
        /// </summary>
        private void 开票单据修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every failure below ends at the catch at the bottom, which shows it. This includes
            // the query errors rethrown by the inner catches, so nothing escapes the handler.
            try
            {
                // A posted document is opened for change only in the entry window ("否"), not while
                // a number is replayed.
                if (talvefenDataGridview_New1.nxyis_ZX != "否")
                {
                    MessageBox.Show("请先保存或取消当前单据的修改操作，再进行此操作", "单据修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The sender is read as the custom menu item: _talvefen_cs holds optional search
                // SQL and _talvefen_cs2 optional detail SQL. Any other sender leaves item null,
                // and the first use throws into the outer catch.
                var item = sender as cyrino.talvefenControls.telroZoStripMenuItem;
                // True picks the detail path, which reads lines from __mx_tab_Name; false picks
                // the summary path below, which takes everything from the header row.
                if (talvefenDataGridview_New1._Is_Mx)
                {
                    // A true result from the grid's row check ends the handler before any query
                    // runs.
                    if (talvefenDataGridview_New1._talvefen_is_RowValidating()) return;

                    #region 明细版本
                    var dt1 = new System.Data.DataTable();
                    var _sql = "";
                    var _para2 = new cyrino_SqlParameter();
                    // Both parameters are always sent, so custom SQL can refer to the user and the
                    // document type without a placeholder check.
                    _para2._Add("@cyrino_User_Code", talvefen_System_Publice.user_Bh);
                    _para2._Add("@cyrino_djlx", __cyrino_djlx_);

                    // Custom SQL gets a parameter only for each placeholder whose text it
                    // contains. The test is a plain substring match, so SQL containing @bmxx also
                    // receives @bm.
                    if (item._talvefen_cs.Trim().Length > 0)
                    {
                        _sql = item._talvefen_cs;
                        if (_sql.Contains("@djbh")) _para2._Add("@djbh", talvefenDataGridview_New1.__Djbs);
                        if (_sql.Contains("@djlx")) _para2._Add("@djlx", __cyrino_djlx_);
                        if (_sql.Contains("@czy")) _para2._Add("@czy", talvefen_System_Publice.user_Bh);
                        if (_sql.Contains("@dwbh")) _para2._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                        if (_sql.Contains("@bm")) _para2._Add("@bm", talvefenDataGridview_New1.__Bm);
                        if (_sql.Contains("@ywy")) _para2._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                    }
                    else
                    {
                        // The default search returns the header rows for the grid's current number
                        // and this window's document type. The table name is spliced in; the
                        // values go in as parameters.
                        _sql = " select * from [" + __hz_tab_Name + "] where [djbh] = @djbh and [djlx] = @djlx ";
                        _para2._Add("@djbh", talvefenDataGridview_New1.__Djbs);
                        _para2._Add("@djlx", __cyrino_djlx_);
                    }

                    try
                    {
                        dt1 = nxytab.nxytable(_sql, _para2._SqlParameter());
                    }
                    catch (Exception ex)
                    {
                        // The error and the failing SQL are shown here and then rethrown, so the
                        // outer catch shows a second message.
                        __talvefenPublice.talvefenMessageBoxShow(ex.Message + "\r\n" + _sql, "单据查询错误");
                        throw ex;
                    }

                    if (dt1.Rows.Count > 0)
                    {
                        // The dialog gets the rows, the SQL and the parameter table; _Ismx tells
                        // it whether detail lines are used.
                        var form = new nxy_单据修改();
                        if (item._talvefen_cs.Trim().Length > 0)
                        {
                            form.Text += "[ ]";
                        }
                        // Custom SQL with detail SQL sets _Ismx true and fills nxy_SQL_mx. Custom
                        // SQL without detail SQL sets it false. The default search sets it true,
                        // with only _Djmxb set.
                        if (item._talvefen_cs.Trim().Length > 0)
                        {
                            if (item._talvefen_cs2.Trim().Length > 0)
                            {
                                form._Ismx = true;
                                form.nxy_SQL_mx = item._talvefen_cs2.Trim();
                            }
                            else
                            {
                                form._Ismx = false;
                            }
                        }
                        else
                        {
                            form._Ismx = true;
                        }
                        form._HashTable = _para2.__Hashtable;
                        form._Djmxb = __mx_tab_Name;
                        form.nxy_tab = dt1;
                        form.nxy_SQL = _sql;

                        form.ShowDialog();
                        if (form.DialogResult == DialogResult.OK)
                        {
                            // The header row is read again for the number chosen in the dialog,
                            // not the number the search started from.
                            var _para1 = new cyrino_SqlParameter("@cyrino_djbh", form.nxy_DJBH);
                            var _dt1 = new System.Data.DataTable();
                            _dt1 = nxytab.nxytable("select * from [" + __hz_tab_Name + "] where [djbh]=@cyrino_djbh", _para1._SqlParameter());
                            if (_dt1.Rows.Count > 0)
                            {
                                // Accounting month 3 blocks the change; any other value goes on to
                                // the change-record check.
                                if (talvefenConvert_.talvefen_to_int32(_dt1.Rows[0]["会计月"]) == 3)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow("第三月，不能修改！");
                                    return;
                                }
                                else if (!nxytab.nxyjls("exec cyrino_DJxgjsy @cyrino_djbh", _para1._SqlParameter()) && talvefenDataGridview_New1.talvefen_ZS_djbs != form.nxy_DJBH)
                                {
                                    // Reached when cyrino_DJxgjsy returns false for a number other
                                    // than the one already open. The rewrite procedure is tried
                                    // with this machine's MAC, the type tag and the user. A false
                                    // result deletes the number's change record so a retry can
                                    // open it; a true result is reported as a conflict. Either
                                    // way, the number is not bound.
                                    _para1._Add("@cyrino_Mac", talvefen_System_Publice.talvefen_MacAddress);
                                    _para1._Add("@cyrino_User_Code", talvefen_System_Publice.user_Bh);
                                    // The type tag is the document type, a dash, and the first
                                    // three characters of __cyrino_cglx. A value shorter than
                                    // three characters throws here, and the outer catch handles
                                    // it.
                                    _para1._Add("@cyrino_djlx", __cyrino_djlx_ + "-" + __cyrino_cglx.Substring(0, 3));
                                    if (!nxytab.nxyjls("exec cyrino_DJxgjlsetRewrite '" + __sql_str(form.nxy_DJBH) + "',@cyrino_Mac,@cyrino_djlx,@cyrino_User_Code", _para1._SqlParameter()))
                                    {
                                        nxytab.nxyinsboot("exec cyrino_DJxgjlsetDelete '" + __sql_str(form.nxy_DJBH) + "'");
                                        nxytab.talvefenMessageBoxShow("已自动删除该单据的修改记录，你可重新修改");
                                    }
                                    else
                                    {
                                        nxytab.talvefenMessageBoxShow("存在冲突，端口修改数据，请重启软件后在修改");
                                    }
                                    return;
                                }
                                else
                                {
                                    // The first detail row's djbh, trimmed, becomes the key passed
                                    // to talvefenDataBind_edit together with the chosen number.
                                    var _dt2 = nxytab.nxytable("select [djbh] as [cyrino_djbh] from [" + __mx_tab_Name + "] where [djbh]=@cyrino_djbh", _para1._SqlParameter());
                                    // The number must have lines in the detail table (one row a
                                    // line); none is reported as a missing number.
                                    if (_dt2.Rows.Count > 0)
                                    {
                                        // Before another number is bound, the change record of the
                                        // number currently open is deleted, so this window leaves
                                        // one record at a time.
                                        if (talvefenDataGridview_New1.__Is_Edit == 1) nxytab.nxyinsboot("exec cyrino_DJxgjlsetDelete '" + __sql_str(talvefenDataGridview_New1.talvefen_ZS_djbs) + "'");
                                        var cyrino_djbh = _dt2.Rows[0][0].ToString().Trim();
                                        talvefenDataGridview_New1.talvefenDataBind_edit(cyrino_djbh, form.nxy_DJBH);

                                        // These two values mark the grid as holding a number for
                                        // change; the same-number check and the delete above read
                                        // them on the next call.
                                        talvefenDataGridview_New1.talvefen_ZS_djbs = form.nxy_DJBH;
                                        talvefenDataGridview_New1.__Is_Edit = 1;
                                        // Only direct children of the form are scanned, the type
                                        // must match exactly (subclasses are skipped), and only
                                        // the field named talvefenBZ is filled.
                                        foreach (Control a in this.Controls)
                                        {
                                            if (a.GetType() == typeof(cyrino.talvefenControls.talvefenTextBox))
                                            {
                                                var a1 = (cyrino.talvefenControls.talvefenTextBox)a;
                                                var zdmc = a1.zdmc;
                                                if (_dt1.Columns.Contains(zdmc) && zdmc == "talvefenBZ")
                                                {
                                                    a1.Text = _dt1.Rows[0][zdmc].ToString().Trim();
                                                }
                                            }
                                        }

                                        // The header columns the save writes (bmbh, dwbh, ywy, hjje).
                                        talvefenDataGridview_New1.__Bm = _dt1.Rows[0]["bmbh"].ToString().Trim();
                                        talvefenDataGridview_New1.__DwBh = _dt1.Rows[0]["dwbh"].ToString().Trim();
                                        talvefenDataGridview_New1.__Ywy = _dt1.Rows[0]["ywy"].ToString().Trim();
                                        // Convert.ToDecimal throws on an empty or non-numeric
                                        // hjje; the outer catch then reports it after the grid is
                                        // already bound.
                                        talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(_dt1.Rows[0]["hjje"].ToString().Trim());
                                        // Totals are recomputed only after __Hjje is set.
                                        talvefenDataGridview_New1.____talvefen_hj();

                                        // Writes the change record for the chosen number: number,
                                        // type tag, computer name, IP address, login name, user
                                        // code, MAC and 0, each quoted through __sql_str. The tag
                                        // uses the first three characters of __cyrino_cglx, as the
                                        // rewrite call does.
                                        nxytab.nxyinsboot("exec cyrino_DJxgjlsetailInsert '" + __sql_str(form.nxy_DJBH) + "','" + __sql_str(__cyrino_djlx_ + "-" + __cyrino_cglx.Substring(0, 3)) + "'" + ",'" + __sql_str(__talvefenPublice._get_computer_name()) + "','"
                                        + __sql_str(__talvefenPublice._get_computer_ipaddress()) + "','" + __sql_str(__talvefenPublice._get_user_name()) + "','" + __sql_str(talvefen_System_Publice.user_Bh) + "','" + __sql_str(talvefen_System_Publice.talvefen_MacAddress) + "',0");
                                    }
                                    else
                                    {
                                        // With no detail lines, nothing has been bound yet and the
                                        // old number stays open.
                                        nxytab.talvefenMessageBoxShow("请检查账套，编号【" + form.nxy_DJBH + "】不存在！");
                                        return;
                                    }
                                    // Reached only after a successful bind, since the other
                                    // branches return first; it is called directly with a null
                                    // sender and null arguments.
                                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_RowValidated(null, null);
                                }
                            }
                            else
                            {
                                // The chosen number has no header row.
                                nxytab.talvefenMessageBoxShow("请检查账套，编号【" + form.nxy_DJBH + "】不存在" + __hz_tab_Name + " 表中");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // The search returned nothing, so no dialog is shown.
                        nxytab.talvefenMessageBoxShow("没有查询到相关记录");
                    }
                    #endregion
                }
                else
                {
                    // On the summary path only the user parameter is always sent, and the default
                    // search matches the number alone, without the document type.
                    var _para2 = new cyrino_SqlParameter("@cyrino_User_Code", talvefen_System_Publice.user_Bh);
                    string _sql1;
                    if (item._talvefen_cs.Trim().Length > 0)
                    {
                        _sql1 = item._talvefen_cs;
                        if (_sql1.Contains("@djbh")) _para2._Add("@djbh", talvefenDataGridview_New1.__Djbs);
                        if (_sql1.Contains("@djlx")) _para2._Add("@djlx", __cyrino_djlx_);
                        if (_sql1.Contains("@czy")) _para2._Add("@czy", talvefen_System_Publice.user_Bh);
                        if (_sql1.Contains("@dwbh")) _para2._Add("@dwbh", talvefenDataGridview_New1.__DwBh);
                        if (_sql1.Contains("@bm")) _para2._Add("@bm", talvefenDataGridview_New1.__Bm);
                        if (_sql1.Contains("@ywy")) _para2._Add("@ywy", talvefenDataGridview_New1.__Ywy);
                    }
                    else
                    {
                        _sql1 = " select * from [" + __hz_tab_Name + "] where [djbh] = @djbh ";
                        _para2._Add("@djbh", talvefenDataGridview_New1.__Djbs);
                    }
                    var dt1 = new System.Data.DataTable();
                    try
                    {
                        dt1 = nxytab.nxytable(_sql1, _para2._SqlParameter());
                    }
                    catch (Exception ex)
                    {
                        __talvefenPublice.talvefenMessageBoxShow(ex.Message + "\r\n" + _sql1, "单据查询错误");
                        throw ex;
                    }
                    if (dt1.Rows.Count > 0)
                    {
                        var form = new nxy_单据修改();
                        if (item._talvefen_cs.Trim().Length > 0)
                        {
                            form.Text += "[ ]";
                        }
                        // The default search is marked in the title as the summary version; custom
                        // SQL gets the same "[ ]" mark as on the detail path.
                        if (item._talvefen_cs.Trim().Length == 0)
                        {
                            form.Text += " [汇总版本]";
                        }
                        form._HashTable = _para2.__Hashtable;
                        // _Ismx is always false here and _Djmxb is not set, so the dialog gets no
                        // detail table.
                        form._Ismx = false;
                        form.nxy_tab = dt1;
                        form.nxy_SQL = _sql1;

                        form.ShowDialog();

                        if (form.DialogResult == DialogResult.OK)
                        {
                            var _para1 = new cyrino_SqlParameter("@cyrino_djbh", form.nxy_DJBH);
                            // Only header rows with accounting month below 3 are read, so a number
                            // in month 3 or later ends at the not-found message.
                            var _sql3 = "select * from [" + __hz_tab_Name + "] where [djbh]=@cyrino_djbh and [会计月]<3";
                            var _dt1 = new System.Data.DataTable();
                            _dt1 = nxytab.nxytable(_sql3, _para1._SqlParameter());
                            if (_dt1.Rows.Count > 0)
                            {
                                // The same query is run again through nxyjls. Only a false result
                                // lets the change go on; a true result ends with the
                                // accounting-month message.
                                if (!nxytab.nxyjls(_sql3, _para1._SqlParameter()))
                                {
                                    // Unlike the detail path, the first check calls the rewrite
                                    // procedure with the number and 0 instead of cyrino_DJxgjsy.
                                    // The rest of the step matches the detail path, except that
                                    // its conflict message passes 1 as an extra argument.
                                    if (!nxytab.nxyjls("exec cyrino_DJxgjlsetRewrite '" + __sql_str(form.nxy_DJBH) + "',0") && talvefenDataGridview_New1.talvefen_ZS_djbs != form.nxy_DJBH)
                                    {
                                        _para1._Add("@cyrino_Mac", talvefen_System_Publice.talvefen_MacAddress);
                                        _para1._Add("@cyrino_User_Code", talvefen_System_Publice.user_Bh);
                                        _para1._Add("@cyrino_djlx", __cyrino_djlx_ + "-" + __cyrino_cglx.Substring(0, 3));
                                        if (!nxytab.nxyjls("exec cyrino_DJxgjlsetRewrite '" + __sql_str(form.nxy_DJBH) + "',@cyrino_Mac,@cyrino_djlx,@cyrino_User_Code", _para1._SqlParameter()))
                                        {
                                            nxytab.nxyinsboot("exec cyrino_DJxgjlsetDelete '" + __sql_str(form.nxy_DJBH) + "'");
                                            nxytab.talvefenMessageBoxShow("已自动删除该单据的修改记录，你可重新修改");
                                        }
                                        else
                                        {
                                            nxytab.talvefenMessageBoxShow("存在冲突，端口修改数据，请重启软件后在修改", 1);
                                        }
                                        return;
                                    }
                                    // Only a header whose zfbz equals 刷卡 exactly, with no
                                    // trimming, can be opened here.
                                    if (!_dt1.Rows[0]["zfbz"].ToString().Equals("刷卡"))
                                    {
                                        nxytab.talvefenMessageBoxShow("请检查账套，编号【" + form.nxy_DJBH + "】非刷卡");
                                        return;
                                    }
                                    else
                                    {
                                        if (talvefenDataGridview_New1.__Is_Edit == 1) nxytab.nxyinsboot("exec cyrino_DJxgjlsetDelete '" + __sql_str(talvefenDataGridview_New1.talvefen_ZS_djbs) + "'");
                                        // The bind key comes from the header's 零售sktxx表号 column,
                                        // not from a detail table.
                                        var cyrino_djbh = _dt1.Rows[0]["零售sktxx表号"].ToString().Trim();
                                        talvefenDataGridview_New1.talvefenDataBind_edit(cyrino_djbh, form.nxy_DJBH);

                                        talvefenDataGridview_New1.talvefen_ZS_djbs = form.nxy_DJBH;
                                        talvefenDataGridview_New1.__Is_Edit = 1;
                                        foreach (Control a in this.Controls)
                                        {
                                            if (a.GetType() == typeof(cyrino.talvefenControls.talvefenTextBox))
                                            {
                                                var a1 = (cyrino.talvefenControls.talvefenTextBox)a;
                                                var zdmc = a1.zdmc;
                                                if (_dt1.Columns.Contains(zdmc) && zdmc == "talvefenBZ")
                                                {
                                                    a1.Text = _dt1.Rows[0][zdmc].ToString().Trim();
                                                }
                                            }
                                        }
                                        // Each header value is copied only when its column exists,
                                        // so a missing column keeps the grid's previous value
                                        // instead of throwing.
                                        if (_dt1.Columns.Contains("单位部门编号")) talvefenDataGridview_New1.__Bm = _dt1.Rows[0]["单位部门编号"].ToString().Trim();
                                        if (_dt1.Columns.Contains("往来单位、客户编号")) talvefenDataGridview_New1.__DwBh = _dt1.Rows[0]["往来单位、客户编号"].ToString().Trim();
                                        if (_dt1.Columns.Contains("业务员编号")) talvefenDataGridview_New1.__Ywy = _dt1.Rows[0]["业务员编号"].ToString().Trim();
                                        if (_dt1.Columns.Contains("价格汇总")) talvefenDataGridview_New1.__Hjje = Convert.ToDecimal(_dt1.Rows[0]["价格汇总"].ToString().Trim());
                                        talvefenDataGridview_New1.____talvefen_hj();

                                        // Writes the same change record as the detail path.
                                        nxytab.nxyinsboot("exec cyrino_DJxgjlsetailInsert '" + __sql_str(form.nxy_DJBH) + "','" + __sql_str(__cyrino_djlx_ + "-" + __cyrino_cglx.Substring(0, 3)) + "'" + ",'" + __sql_str(__talvefenPublice._get_computer_name()) + "','"
                                        + __sql_str(__talvefenPublice._get_computer_ipaddress()) + "','" + __sql_str(__talvefenPublice._get_user_name()) + "','" + __sql_str(talvefen_System_Publice.user_Bh) + "','" + __sql_str(talvefen_System_Publice.talvefen_MacAddress) + "',0");
                                    }
                                }
                                else
                                {
                                    // Reached when nxyjls returns true for the month query.
                                    nxytab.talvefenMessageBoxShow("请检查账套，编号【" + form.nxy_DJBH + "】已经会计月");
                                    return;
                                }
                            }
                            else
                            {
                                // Reached when no header row with month below 3 exists; nothing
                                // follows, so no return is needed.
                                nxytab.talvefenMessageBoxShow("请检查账套，单据不存在");
                            }
                        }
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("没有查询到相关记录");
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows any exception from either path, including the rethrown query errors and
                // the Substring error for a __cyrino_cglx shorter than three characters.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #endregion

    }
}
