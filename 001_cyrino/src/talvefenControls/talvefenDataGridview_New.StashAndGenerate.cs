/*
 * Stashes the voucher being entered in the grid into the detail and header tables, brings a
 * stashed voucher back into the grid's dataset, and copies lines from another voucher to start a
 * new one. _talvefen_zc_save builds INSERT ... SELECT statements from the bound grid columns and
 * the header table's columns, and runs both inside one transaction. _talvefen_zc_get may call that
 * save first. It then lists stashed headers for the current user and voucher type, loads the
 * chosen lines into nxyds or nxyds_edit, fills the header text boxes, and can delete the stashed
 * rows. _talvefen_scdj copies lines from a voucher picked in a dialog into the same dataset. The
 * flag __is_edit picks the dataset in every method: 0 means nxyds and 1 means nxyds_edit. Quoted
 * SQL values pass through _talvefen_sql_str, and table names read from configuration pass through
 * _talvefen_table_name.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using cyrino.talvefenControls;
using cyrino.telrozo;
using cyrino.talvefen_dj;
using cyrino.sys_set;


namespace cyrino.talvefenControls
{
    partial class talvefenDataGridview_New : UserControl
    {
        /// <summary>
        /// Writes every entered line and one header row under a freshly fetched voucher number. Any
        /// exception, including one rethrown after rollback, is caught at the bottom and shown, so
        /// callers never see it. The grid and datasets are not changed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _talvefen_zc_save()
        {
            try
            {
                // A true result from the row check ends the save before a voucher number is taken
                // or any SQL runs.
                if (_talvefen_is_RowValidating()) return;
                string ziduan1 = "";
                string ziduan2 = "";
                // Every grid column must be a talvefenDataGridViewTextBoxColumn, or the foreach
                // cast throws. Bound columns SPBH and SL, for example, produce "SPBH,SL," and
                // "@SPBH,@SL,".
                foreach (talvefenDataGridViewTextBoxColumn nxycolumn1 in talvefenDataGridView_Enter1.Columns)
                {
                    if (nxycolumn1._isBind)
                    {
                        ziduan1 += nxycolumn1.DataPropertyName + ",";
                        ziduan2 += "@" + nxycolumn1.DataPropertyName + ",";
                    }
                }
                // Dropping the last character removes the trailing comma. If no column is bound
                // the string is empty, Substring(0, -1) throws, and the outer catch shows the
                // error.
                ziduan1 = ziduan1.Substring(0, ziduan1.Length - 1);
                ziduan2 = ziduan2.Substring(0, ziduan2.Length - 1);
                // The number is fetched before the connection opens, so a failed fetch leaves
                // nothing written. The same number goes on every line and on the header.
                string djbh = nxytab.Get_Djbh_New(nxythis.__cyrino_djlx);
                if (djbh.Length < 1)
                {
                    MessageBox.Show("获取单据编号失败，请重新再试！");
                    return;
                }
                // A SELECT with no FROM returns one row built from the parameters, so each
                // execution inserts exactly one line: for example "insert into T(SPBH,SL) select
                // @SPBH,@SL".
                string sql1 = "insert into " + talvefen_table_mx + "("
                       + ziduan1 + ") select "
                       + ziduan2 + " ";

                // The connection is closed in the inner finally and disposed in the outer one,
                // whatever the outcome.
                SqlConnection connection = new SqlConnection(nxytab.nxyconn);
                try
                {
                    connection.Open();
                    // Both the detail command and the header command are created on this
                    // transaction, so they commit or roll back together.
                    SqlTransaction transaction = connection.BeginTransaction();
                    try
                    {
                        //先保存明细数据
                        SqlCommand command = new SqlCommand(sql1, connection, transaction);
                        try
                        {


                            // The break at NewRowIndex keeps the grid's empty entry row out of the
                            // table. Rows before it are saved in grid order.
                            for (int k1 = 0; k1 < talvefenDataGridView_Enter1.Rows.Count; k1++)
                            {
                                if (k1 == talvefenDataGridView_Enter1.NewRowIndex)
                                {
                                    break;
                                }
                                // The SQL names its parameters after DataPropertyName, but values
                                // are bound under the column Name, so each bound column needs the
                                // two to be equal. Unbound columns also get a parameter here.
                                foreach (talvefenDataGridViewTextBoxColumn nxycolumn1 in this.talvefenDataGridView_Enter1.Columns)
                                {
                                    if (nxycolumn1.Name == "DJBH")
                                    {
                                        // Lines take the new voucher number, not whatever the DJBH
                                        // cell holds.
                                        command.Parameters.Add(new SqlParameter("DJBH", djbh));
                                    }
                                    else if (nxycolumn1.Name == "DJBS")
                                    {
                                        // The parked flag, as the header gets it: 提取暂存单据 removes
                                        // the lines by it.
                                        command.Parameters.Add(new SqlParameter("DJBS", __djbs));
                                    }
                                    else
                                    {
                                        // Other columns pass the current row's cell value exactly
                                        // as it is, with no conversion.
                                        command.Parameters.Add(new SqlParameter("@" + nxycolumn1.Name, talvefenDataGridView_Enter1.Rows[k1].Cells[nxycolumn1.Name].Value));
                                    }
                                }

                                // Clearing after each execution lets the one command be reused, so
                                // each line is sent with only its own values.
                                command.ExecuteNonQuery();
                                command.Parameters.Clear();
                            }
                        }
                        finally
                        {
                            command.Dispose();
                        }
                        //在保存汇总数据




                        DataTable dt1 = new DataTable();
                        //增加单据
                        if (__is_edit == 0)
                        {
                            // Header columns that the switch below doesn't map take values from
                            // row 0 of a copy of the header table. The copy leaves the dataset
                            // unchanged. If __is_edit is neither 0 nor 1, dt1 stays empty and the
                            // default case's Rows[0] throws.
                            dt1 = nxyds.Tables[nxytab._dj_hz_tab_name].Copy();

                        }
                        //修改单据
                        if (__is_edit == 1)
                        {
                            dt1 = nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Copy();
                        }


                        string ziduan11 = "";
                        string ziduan12 = "";
                        // The column list always comes from the new-document header table, even when editing. The edit
                        // table must therefore carry every one of these columns.
                        for (int k1 = 0; k1 < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; k1++)
                        {

                            // Same list building as for the lines, giving for example "DJBH,KPRQ"
                            // and "@DJBH,@KPRQ" once the comma is trimmed.
                            ziduan11 += nxyds.Tables[nxytab._dj_hz_tab_name].Columns[k1].ColumnName + ",";
                            ziduan12 += "@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[k1].ColumnName + ",";
                        }

                        ziduan11 = ziduan11.Substring(0, ziduan11.Length - 1);
                        ziduan12 = ziduan12.Substring(0, ziduan12.Length - 1);

                        // The detail lines and the header are inserted by separate commands on one
                        // connection within one transaction. If the header insert fails, the detail
                        // rows already written are rolled back.
                        sql1 = "insert into " + talvefen_table_hz + "("
                                      + ziduan11 + ") select "
                                      + ziduan12 + " ";

                        // A new command replaces the disposed detail one, on the same connection
                        // and transaction.
                        command = new SqlCommand(sql1, connection, transaction);
                        try
                        {
                            for (int k1 = 0; k1 < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; k1++)
                            {
                                string column_name = nxyds.Tables[nxytab._dj_hz_tab_name].Columns[k1].ColumnName;
                                // Seven columns take their values from this control's fields or
                                // the logged-in user, not from the table. These are DJBH, XJHJ,
                                // DWBH, ZDY, KPRQ, DJBS and DJLX. Retrieval filters on ZDY, DJLX
                                // and DJBS, so these values decide whether the stash can be found
                                // again.
                                switch (column_name)
                                {
                                    case "DJBH":
                                        command.Parameters.Add(new SqlParameter(column_name, djbh));
                                        break;
                                    case "XJHJ":
                                        command.Parameters.Add(new SqlParameter(column_name, __hjje));
                                        break;
                                    case "DWBH":
                                        command.Parameters.Add(new SqlParameter(column_name, __dwbh));
                                        break;
                                    case "ZDY":
                                        command.Parameters.Add(new SqlParameter(column_name, talvefen_System_Publice.user_Bh));
                                        break;
                                    case "KPRQ":
                                        command.Parameters.Add(new SqlParameter(column_name, __kprq));
                                        break;
                                    case "DJBS":
                                        command.Parameters.Add(new SqlParameter(column_name, __djbs));
                                        break;
                                    case "DJLX":
                                        command.Parameters.Add(new SqlParameter(column_name, nxythis.__cyrino_djlx));
                                        break;
                                    default:
                                        // Every other column needs a row 0 in dt1 and a column of
                                        // the same name there.
                                        command.Parameters.Add(new SqlParameter("@" + column_name, dt1.Rows[0][column_name]));
                                        break;
                                }

                            }
                            command.ExecuteNonQuery();
                        }
                        finally
                        {
                            command.Dispose();
                        }
                        // Commit runs only after both inserts succeed. Any exception before it
                        // goes to the rollback below.
                        transaction.Commit();


                    }
                    catch
                    {
                        // The transaction is rolled back and the error is rethrown so the outer
                        // catch reports it, after the finally blocks have closed the connection.
                        try { transaction.Rollback(); } catch { }
                        throw;
                    }
                    finally
                    {
                        // Closing here runs after either commit or rollback.
                        connection.Close();// 关闭连接
                    }
                }
                finally
                {
                    connection.Dispose();// 释放连接
                }

                // The success notice is reached only when nothing threw. It shows the voucher type
                // name and the new number.
                __talvefenPublice.talvefenMessageBoxShow("当前操作类型为：" + this.nxythis.__JXC_djName + ",单据编号：" + djbh, "提示：");

            }
            catch (Exception ex1)
            {
                // All failures end here as an error box. Whatever was already written has been
                // rolled back.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex1);
            }


        }

        /// <summary>
        /// Restores a stashed voucher of the current user and voucher type into the grid's dataset,
        /// after clearing the form. The user may first stash lines already entered. The stashed
        /// rows are deleted if the pick dialog asks for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _talvefen_zc_get()
        {
            try
            {
                // A first row that is not the new-row placeholder means lines have been entered.
                // Choosing No cancels the retrieval, while Yes stashes the current one before
                // going on to load the stashed document.
                if (!talvefenDataGridView_Enter1.Rows[0].IsNewRow)
                {
                    // On Yes the current lines are saved first. That save catches and shows its
                    // own errors, so retrieval carries on even if it failed.
                    if (MessageBox.Show("单据已经解锁。\n存在未保存的单据\n是否保存？", "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    _talvefen_zc_save();
                }
                // Only rows with DJBS = 0 are listed. User and type values are escaped, so a'b is
                // sent as 'a''b'.
                DataTable dt1 = nxytab.nxytable("select DJBH,DJBS from "
                                + talvefen_table_hz
                                + " where  ZDY='" + _talvefen_sql_str(talvefen_System_Publice.user_Bh) + "'  AND DJLX= '" + _talvefen_sql_str(this.nxythis.__cyrino_djlx) + "'   AND DJBS = 0        ");
                // With nothing stashed the form is left untouched: no clear, no load.
                if (dt1.Rows.Count == 0)
                {
                    __talvefenPublice.talvefenMessageBoxShow("没有需要调取的单据");
                    return;
                }

                // The dialog gets the list table. On OK it supplies the chosen number in
                // __talvefen_DJBH and the delete choice in __isDel.
                cyrino.telrozo.talvefen_Get_zcdj nxyf_Get_zcdj1 = new cyrino.telrozo.talvefen_Get_zcdj();
                nxyf_Get_zcdj1.__tab = dt1;
                if (nxyf_Get_zcdj1.ShowDialog() == DialogResult.OK)
                {

                    // The form is cleared only after a voucher is chosen, so cancelling keeps the
                    // current entry.
                    this.nxythis.__dj_Clear();
                    string djbh11 = nxyf_Get_zcdj1.__talvefen_DJBH;
                    // Both SELECTs go in one batch, separated by a newline, so the DataSet has the
                    // lines as Tables[0] and the header as Tables[1], in that order.
                    string sql1 = "select * from " + talvefen_table_mx
                        + " where  DJBH= '" + _talvefen_sql_str(djbh11) + "' ";

                    sql1 += Environment.NewLine;
                    sql1 += "select * from " + talvefen_table_hz
                        + " where  DJBH= '" + _talvefen_sql_str(djbh11) + "' ";
                    DataSet ds1 = nxytab.nxytableDataset(sql1);


                    //表格数据交给添加的dataset表格

                    if (__is_edit == 0)
                    {
                        // Columns are copied by name only where both tables have them. Target
                        // columns the source lacks keep their NewRow defaults.
                        for (int k1 = 0; k1 < ds1.Tables[0].Rows.Count; k1++)
                        {
                            DataRow dr1 = nxyds.Tables[nxytab._dj_mx_tab_name].NewRow();
                            foreach (DataColumn dc1 in nxyds.Tables[nxytab._dj_mx_tab_name].Columns)
                            {
                                if (ds1.Tables[0].Columns.Contains(dc1.ColumnName))
                                {
                                    // id, BGSL, Xxsl and the links to the header (统一编号,
                                    // 列关联编号) are not copied, so they keep the defaults that
                                    // NewRow gives them: the lines belong to this window's voucher.
                                    if (dc1.ColumnName != "id"
                                        && dc1.ColumnName != "BGSL"
                                        && dc1.ColumnName != "Xxsl"
                                        && dc1.ColumnName != "统一编号"
                                        && dc1.ColumnName != "列关联编号")
                                    {
                                        dr1[dc1.ColumnName] = ds1.Tables[0].Rows[k1][dc1.ColumnName];
                                    }
                                }
                            }
                            nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Add(dr1);
                        }
                    }
                    //商品资料

                    if (__is_edit == 1)
                    {
                        for (int k1 = 0; k1 < ds1.Tables[0].Rows.Count; k1++)
                        {
                            DataRow dr1 = nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].NewRow();
                            foreach (DataColumn dc1 in nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Columns)
                            {
                                if (ds1.Tables[0].Columns.Contains(dc1.ColumnName))
                                {
                                    // In edit mode only id, BGSL and Xxsl are skipped, so the
                                    // header links are copied from the stashed lines, unlike in
                                    // add mode.
                                    if (dc1.ColumnName != "id"
                                        && dc1.ColumnName != "BGSL"
                                        && dc1.ColumnName != "Xxsl")
                                    {
                                        dr1[dc1.ColumnName] = ds1.Tables[0].Rows[k1][dc1.ColumnName];
                                    }
                                }
                            }
                            nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Rows.Add(dr1);
                        }

                    }





                    // Header fields are filled only when a header row came back. Only the form's
                    // top-level controls are visited, not controls nested inside containers.
                    if (ds1.Tables[1].Rows.Count > 0)
                    {
                        foreach (Control control1 in nxythis.Controls)
                        {
                            if (control1 is talvefenTextBox)
                            {
                                talvefenTextBox talvefen11 = (talvefenTextBox)control1;
                                string line_name = talvefen11.zdmc;
                                if (ds1.Tables[1].Columns.Contains(line_name))
                                {
                                    if (line_name != "id")
                                    {
                                        // Each text box is matched to a header column through its
                                        // zdmc value. The id column is never written into a box.
                                        talvefen11.Text = ds1.Tables[1].Rows[0][line_name].ToString().Trim();
                                    }
                                }
                                // These four reads sit inside the text-box loop and run again for
                                // each talvefenTextBox found. A header lacking KHBM, DWBH, YSJE or
                                // XJHJ throws here.
                                __Bm = ds1.Tables[1].Rows[0]["KHBM"].ToString().Trim();
                                __DwBh = ds1.Tables[1].Rows[0]["DWBH"].ToString().Trim();
                                __Ywy = ds1.Tables[1].Rows[0]["YSJE"].ToString().Trim();
                                __Hjje = Convert.ToDecimal(ds1.Tables[1].Rows[0]["XJHJ"].ToString().Trim());

                            }
                        }
                    }


                    // The grid's RowsRemoved handler is called directly, with null sender and
                    // args, once the loaded lines are in the dataset.
                    talvefenDataGridView_Enter1_RowsRemoved(null, null);



                    //清理调取的单据
                    if (nxyf_Get_zcdj1.__isDel)
                    {
                        // The two deletes are separate calls with no shared transaction. They run
                        // after the data is already in memory and touch only rows with djbs = 0.
                        nxytab.nxyinsboot("delete " + talvefen_table_mx
                                                + "  where DJBH='"
                                                + _talvefen_sql_str(djbh11) + "'  and djbs = 0");
                        nxytab.nxyinsboot("delete " + talvefen_table_hz
                                                 + "  where DJBH='"
                                                 + _talvefen_sql_str(djbh11) + "'  and djbs = 0");
                    }

                }
            }
            catch (Exception ex1)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex1);
            }

        }

        /// <summary>
        /// Works in one of two ways. A non-empty _CS_djlx looks up that voucher type and lets the
        /// user pick a source voucher. Otherwise _Cs_2 names configured queries and the table to
        /// read lines from. Chosen lines are appended to the current dataset without clearing it.
        /// All errors are shown, not thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _talvefen_scdj(string _CS_djlx, string _Cs_2)
        {
            try
            {
                if (_CS_djlx.Trim().Length > 0)
                {
                    // The type row supplies the header table (DJTAB) and the lines table (DJTAB2)
                    // for the pick dialog.
                    DataTable dt1 = nxytab.nxytable("select  * "
                               + " from TALVEFEN_JXC_DJLX "
                               + " where DJLX= '" + _talvefen_sql_str(_CS_djlx) + "' ");

                    if (dt1.Rows.Count == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("没有找到" + _CS_djlx + "对应的单据类型");
                        return;
                    }

                    talvefen_Scjd_select frm_Scjd_select1 = new talvefen_Scjd_select();
                    frm_Scjd_select1._Djlx = _CS_djlx;
                    //获取单据的表名  Cyrino__Djlx
                    frm_Scjd_select1._TabName_Hz = dt1.Rows[0]["DJTAB"].ToString();
                    frm_Scjd_select1._TabName_Mx = dt1.Rows[0]["DJTAB2"].ToString();
                    // This dialog signals acceptance with Yes; the other branch's dialog uses OK.
                    if (frm_Scjd_select1.ShowDialog() == DialogResult.Yes)
                    {

                        // The lines table name is first checked against the database, and an
                        // unknown name throws into the catch at the end.
                        DataTable datatable = nxytab.nxytable("select * from " +
                            _talvefen_table_name(frm_Scjd_select1._TabName_Mx) + "  where  DJBH ='"
                            + _talvefen_sql_str(frm_Scjd_select1._Djbh) + "'");
                        // Lines are added after any already present; nothing is cleared first.
                        if (__is_edit == 0)
                        {
                            for (int k1 = 0; k1 < datatable.Rows.Count; k1++)
                            {
                                DataRow dr1 = nxyds.Tables[nxytab._dj_mx_tab_name].NewRow();
                                foreach (DataColumn dc1 in nxyds.Tables[nxytab._dj_mx_tab_name].Columns)
                                {
                                    if (datatable.Columns.Contains(dc1.ColumnName))
                                    {
                                        if (dc1.ColumnName != "id"
                                            && dc1.ColumnName != "BGSL"
                                            && dc1.ColumnName != "Xxsl")
                                        {
                                            dr1[dc1.ColumnName] = datatable.Rows[k1][dc1.ColumnName];
                                        }
                                    }
                                }
                                nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Add(dr1);
                            }
                        }
                        //商品资料

                        if (__is_edit == 1)
                        {
                            for (int k1 = 0; k1 < datatable.Rows.Count; k1++)
                            {
                                DataRow dr1 = nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].NewRow();
                                foreach (DataColumn dc1 in nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Columns)
                                {
                                    if (datatable.Columns.Contains(dc1.ColumnName))
                                    {
                                        if (dc1.ColumnName != "id"
                                            && dc1.ColumnName != "BGSL"
                                            && dc1.ColumnName != "Xxsl")
                                        {
                                            dr1[dc1.ColumnName] = datatable.Rows[k1][dc1.ColumnName];
                                        }
                                    }
                                }
                                nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Rows.Add(dr1);
                            }
                        }




                    }
                }
                else
                {
                    // _Cs_2 must split on nxyfg into exactly four parts, or the method shows a
                    // message and stops. Part 0 names the header query row, part 1 an optional
                    // detail query row, and part 3 the table the lines are read from.
                    string[] split = _Cs_2.Split(nxyfg);
                    if (split.Length != 4)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("生成下接单据参数有误");
                        return;
                    } 


                    cyrino_单据选择 cyrino_单据选择1 = new cyrino_单据选择();
                    cyrino_单据选择1.Text = cyrino_单据选择1.Text + "查询";


                    // The TALVEFEN_JXC_DJLX_MX row whose Bh equals part 0 gives the dialog its
                    // header query (hz_cxsql) and yc_xm value.
                    DataTable dt1 = nxytab.nxytable("select * from TALVEFEN_JXC_DJLX_MX where Bh ='" + _talvefen_sql_str(split[0]) + "'");

                    if (dt1.Rows.Count > 0)
                    {
                        cyrino_单据选择1._sql_hz = dt1.Rows[0]["hz_cxsql"].ToString();
                        cyrino_单据选择1._sql_yc_1 = dt1.Rows[0]["yc_xm"].ToString();
                    }
                    else
                    {
                        __talvefenPublice.talvefenMessageBoxShow("表：TALVEFEN_JXC_DJLX_MX ,没有编号为：" + split[0] + "的单据");
                        return;
                    }
                    // An empty part 1 skips the detail query. A non-empty one that matches no row
                    // stops with a message before the dialog opens.
                    if (split[1].Trim().Length > 0)
                    { 
                        DataTable dt2 = nxytab.nxytable("select * from TALVEFEN_JXC_DJLX_MX where Bh ='" + _talvefen_sql_str(split[1]) + "'");
                        if (dt2.Rows.Count > 0)
                        { 
                            cyrino_单据选择1._sql_mx = dt2.Rows[0]["hz_cxsql"].ToString();
                            cyrino_单据选择1._sql_yc_2 = dt2.Rows[0]["yc_xm"].ToString();
                        }
                        else
                        {
                            __talvefenPublice.talvefenMessageBoxShow("表：TALVEFEN_JXC_DJLX_MX ,没有编号为：" + split[1] + "的单据");
                            return;
                        }
                    } 
                    

                    // Only OK continues; any other result leaves the dataset unchanged.
                    DialogResult dialogResult1 = cyrino_单据选择1.ShowDialog();  
                    if (dialogResult1 == DialogResult.OK)
                    {
                        DataTable datatable = nxytab.nxytable("select * from " +
                            _talvefen_table_name(split[3]) + "  where  DJBH ='"
                            + _talvefen_sql_str(cyrino_单据选择1.__Djbh) + "'");



                        // A chosen number with no lines in the part-3 table shows a message and
                        // adds nothing.
                        if (datatable.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没有查询到表："
                                + split[3]
                                + ",下游单据编号："
                                + cyrino_单据选择1.__Djbh 
                                +",对应的明细数据");
                            return;
                        }
                        //增加单据
                        if (__is_edit == 0)
                        {
                            // Copies lines by matching column names. id, BGSL and Xxsl keep the
                            // defaults NewRow gives them.
                            for (int k1 = 0; k1 < datatable.Rows.Count; k1++)
                            {
                                DataRow dr1 = nxyds.Tables[nxytab._dj_mx_tab_name].NewRow();
                                foreach (DataColumn dc1 in nxyds.Tables[nxytab._dj_mx_tab_name].Columns)
                                {
                                    if (datatable.Columns.Contains(dc1.ColumnName))
                                    {
                                        if (dc1.ColumnName != "id"
                                            && dc1.ColumnName != "BGSL"
                                            && dc1.ColumnName != "Xxsl")
                                        {
                                            dr1[dc1.ColumnName] = datatable.Rows[k1][dc1.ColumnName];
                                        }
                                    }
                                }
                                nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Add(dr1);
                            }
                        }
                        //修改单据
                        if (__is_edit == 1)
                        {
                            for (int k1 = 0; k1 < datatable.Rows.Count; k1++)
                            {
                                DataRow dr1 = nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].NewRow();
                                foreach (DataColumn dc1 in nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Columns)
                                {
                                    if (datatable.Columns.Contains(dc1.ColumnName))
                                    {
                                        if (dc1.ColumnName != "id"
                                            && dc1.ColumnName != "BGSL"
                                            && dc1.ColumnName != "Xxsl")
                                        {
                                            dr1[dc1.ColumnName] = datatable.Rows[k1][dc1.ColumnName];
                                        }
                                    }
                                }
                                nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Rows.Add(dr1);
                            }
                        }
                    }


                }
            }
            catch (Exception ex1)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex1);
            }


        }

        /// <summary>
        /// Ignores both arguments; it only shows a notice and returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _nxysc_ccdj(string _Cs_djlx, string _Cs_2)
        {
            __talvefenPublice.talvefenMessageBoxShow("暂时禁用该功能");
            return;
       }

        /// <summary>
        /// 转义拼入SQL字符串的单引号
        /// </summary>
        static string _talvefen_sql_str(object _value)
        {
            // Convert.ToString turns null into an empty string, and each single quote is doubled,
            // so a'b becomes a''b inside a quoted literal.
            return Convert.ToString(_value).Replace("'", "''");
        }

        /// <summary>
        /// 确认表名对应数据库中已有的对象
        /// </summary>
        private string _talvefen_table_name(string _name)
        {
            // Each check opens its own connection, separate from any transaction. OBJECT_ID
            // returns NULL for a name that matches no object, and ExecuteScalar then gives DBNull,
            // which raises the ArgumentException.
            using (SqlConnection connection = new SqlConnection(nxytab.nxyconn))
            using (SqlCommand command = new SqlCommand("select OBJECT_ID(@name)", connection))
            {
                // The trimmed name is looked up, but the name is returned as passed in, untrimmed.
                command.Parameters.Add(new SqlParameter("@name", SqlDbType.NVarChar, 4000) { Value = _name == null ? "" : _name.Trim() });
                connection.Open();
                object id = command.ExecuteScalar();
                if (id == null || id == DBNull.Value)
                {
                    throw new ArgumentException("表名无效：" + _name);
                }
            }
            return _name;
        }

    }
}
