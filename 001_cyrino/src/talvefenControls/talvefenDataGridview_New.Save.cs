/*
 * Writes one document, a header row plus optional detail grid rows, to SQL Server inside one named
 * transaction, and the path it takes depends on the __is_edit mode. New and copied documents first
 * get a number from proc_gendjbh. Their detail rows are then saved through the nxyda adapter, the
 * header row is inserted with a text command, and talvefen_procName runs last. Edits reuse the
 * number in talvefen_zs_djbs and save through nxyda_edit and nxyds_edit, while drafts only run
 * talvefen_procName. A successful path ends in SaveOk after the commit; a failing one ends in a
 * rollback and message boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace cyrino.talvefenControls
{
    //保存单据
    internal partial class talvefenDataGridview_New : UserControl
    {
        /// <summary>
        /// Reads __is_edit once: 0 is a new document, 2 is new after copy, 1 is an edit, 3 is a
        /// draft, and any other value only shows a message. The method returns nothing. Success
        /// shows only as a call to SaveOk and failure as message boxes, so a caller cannot tell the
        /// outcome from the call itself. Each database branch opens its own SqlConnection and
        /// closes it in a finally block. Exceptions raised outside the inner try blocks reach the
        /// outer catch at the end.
        /// </summary>
        public void talvefen_dj_save()
        {
            // Declared above every branch so each catch block can put it into its error text. It
            // stays 0 until talvefen_procName returns, so an error raised earlier, for example in
            // proc_gendjbh, the detail update or the header insert, is reported with 0.
            int retcode_proc = 0;
            try
            {
                // Mode 0 validates the grid, generates a number, writes the detail and header
                // rows, and then calls talvefen_procName, all on one connection and one
                // transaction.
                if (__is_edit == 0)   //新增
                {
                    #region 新增
                    if (_is_mx)
                    {
                        // Clearing CurrentCell makes the grid leave edit mode, so a value still
                        // being typed is committed to its row before the rows are counted and
                        // checked. ____talvefen_hj is called right after the count, before the
                        // empty check and before __hjje is copied into the header.
                        talvefenDataGridView_Enter1.CurrentCell = null;
                        __jlx = talvefenDataGridView_Enter1.Rows.Count;
                        ____talvefen_hj();
                        // Rows.Count normally includes the new-row placeholder while
                        // AllowUserToAddRows is true, so this test catches an empty grid only when
                        // adding is turned off. Adding is switched back on before returning so the
                        // user can enter rows and save again.
                        if (talvefenDataGridView_Enter1.Rows.Count < 1)
                        {
                            nxytab.talvefenMessageBoxShow("明细表没有记录不能保存！");
                            talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            return;
                        }
                    }
                    // danmj_xz is the block flag: 0 lets the save go on and 1 means a row failed a
                    // check. Only the stock check sets it, so when _is_mx is false or
                    // talvefen_islj is not "是", nothing blocks the save at this stage.
                    int danmj_xz = 0;
                    if (_is_mx)
                    {
                        // The stock check runs only when talvefen_islj equals "是". Any other value
                        // skips it entirely.
                        if (talvefen_islj == "是")
                        {
                            // One checker is built from the shared connection string and reused
                            // for every row of the loop.
                            nxybcce.nxykclj kclj = new nxybcce.nxykclj(nxytab.nxyconn);
                            // Rows are checked in grid order. The loop stops at the first row that
                            // fails, so each save attempt reports at most one problem row.
                            for (int iii = 0; iii < talvefenDataGridView_Enter1.Rows.Count; iii++)
                            {
                                // A row goes to the stock check only when its talvefen_wzhdm, "ck"
                                // and talvefen_shl cells are non-blank and it is not the new-row
                                // placeholder. Every other row, the placeholder included when
                                // adding is enabled, goes to the else branch and blocks the save.
                                // Each cell Value is read with ToString, so a cell whose Value is
                                // null raises an exception that ends in the outer catch.
                                if (talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Cells["ck"].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_shl].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Index != talvefenDataGridView_Enter1.NewRowIndex)
                                {
                                    // nxyiskc receives the "ck" text, the talvefen_wzhdm value
                                    // turned into a decimal by talvefenStringToDecimal, the
                                    // quantity text, the "phdm" and "pc_big" texts and _is_ft. In
                                    // this mode phdm and pc_big are trimmed before they are
                                    // passed. Only the exact string "OK" lets the row pass; any
                                    // other returned text is shown to the user as the reason.
                                    string yue = kclj.nxyiskc(talvefenDataGridView_Enter1.Rows[iii].Cells["ck"].Value.ToString(), talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm].Value), talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_shl].Value.ToString(), talvefenDataGridView_Enter1.Rows[iii].Cells["phdm"].Value.ToString().Trim(), talvefenDataGridView_Enter1.Rows[iii].Cells["pc_big"].Value.ToString().Trim(), _is_ft);
                                    if (yue != "OK")
                                        {
                                            // CurrentCell moves to the failing row's
                                            // talvefen_wzhdm cell, so the focus lands where the
                                            // entry has to be corrected. Adding rows is re-enabled
                                            // so the user can go on editing.
                                            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm];
                                            danmj_xz = 1;
                                            System.Windows.Forms.MessageBox.Show(yue, "库存不足", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                            break;
                                        }
                                    }
                                   else
                                    {
                                        // A row with a blank key cell blocks the whole save. The
                                        // focus moves to that row's "sl" cell, not to the
                                        // talvefen_shl column that was tested.
                                        talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[iii].Cells["sl"];
                                        danmj_xz = 1;
                                        System.Windows.Forms.MessageBox.Show("该行数据异常，不予保存！", "数据异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                                // Needed because the else branch sets the flag without breaking.
                                // This check stops the loop after the first malformed row.
                                if (danmj_xz != 0)
                                    break;
                            }
                        }
                    }

                    // Database work starts only when no row was blocked. Otherwise the method ends
                    // after the message box without opening a connection.
                    if (danmj_xz == 0)
                    {
                        SqlConnection conn = new SqlConnection(nxytab.nxyconn);
                        conn.Open();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The transaction is named "TRANSACTION", and a savepoint with the same
                        // name is taken at once; every later Rollback passes that name. Every
                        // command run on conn below, the adapter commands included, must carry
                        // tran. SqlClient refuses to execute a command on a connection that has a
                        // pending local transaction when the command's Transaction is unset.
                        SqlTransaction tran = conn.BeginTransaction("TRANSACTION");
                        cmd.Transaction = tran;
                        tran.Save("TRANSACTION");
                        try
                        {
                            //生成单据编号
                            cmd.CommandText = "proc_gendjbh";
                            // @dj_type is Char(3), so talvefen_zs_djbs is sent padded or cut to 3
                            // characters.
                            cmd.Parameters.Add(new SqlParameter("@dj_type", SqlDbType.Char, 3));  //单据编码
                            cmd.Parameters["@dj_type"].Value = talvefen_zs_djbs;
                            // The generated number comes back through the @dj_id output parameter,
                            // up to 50 characters long. The procedure's RETURN value comes back
                            // through retcode.
                            cmd.Parameters.Add(new SqlParameter("@dj_id", SqlDbType.VarChar, 50)); //最终的单据编码
                            cmd.Parameters["@dj_id"].Direction = ParameterDirection.Output;
                            // retcode is recognised by its ReturnValue direction, so the name
                            // "retcode" is only the key used to read it back after execution.
                            cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int));
                            cmd.Parameters["retcode"].Direction = ParameterDirection.ReturnValue;

                            //执行过程
                            cmd.ExecuteNonQuery();

                            int retcode = (int)cmd.Parameters["retcode"].Value;  //返回代码
                            // If the procedure leaves @dj_id NULL, Value is DBNull and ToString
                            // yields an empty string. The check below then treats it as a failure
                            // instead of throwing.
                            string message = cmd.Parameters["@dj_id"].Value.ToString();


                            //返回代码为0 表示获取单据编码成功
                            if (retcode == 0 && message.Trim().Length > 0)
                            {
                                // From here on __djbh holds the generated number. It keeps that
                                // value even if a later step fails and the transaction is rolled
                                // back.
                                __djbh = message;//单据号赋值
                                if (_is_mx)
                                {
                                    //读取明细表的 列名 和 参数名
                                    talvefenDataGridView_Enter1.RowsRemoved -= new DataGridViewRowsRemovedEventHandler(talvefenDataGridView_Enter1_RowsRemoved);
                                    talvefenDataGridView_Enter1.UserAddedRow -= new DataGridViewRowEventHandler(talvefenDataGridView_Enter1_UserAddedRow);
                                    string list_col = "";
                                    string list_col_parameter = "";
                                    string list_col_update_where = "";
                                    // The foreach casts every grid column to
                                    // talvefenDataGridViewTextBoxColumn, so any other column type
                                    // raises InvalidCastException and the save is rolled back.
                                    // Only columns with _isBind set take part. For bound columns
                                    // dj_num and sl, the three lists end as "dj_num,sl",
                                    // "@dj_num,@sl" and "dj_num=@dj_num,sl=@sl" once the trailing
                                    // comma is cut.
                                    foreach (talvefenDataGridViewTextBoxColumn c in talvefenDataGridView_Enter1.Columns)
                                    {
                                        if (c._isBind)
                                        {
                                            list_col = list_col + c.DataPropertyName + ",";
                                            list_col_parameter = list_col_parameter + "@" + c.DataPropertyName + ",";
                                            list_col_update_where = list_col_update_where + c.DataPropertyName + "=@" + c.DataPropertyName + ",";
                                        }
                                    }
                                    // Dropping the last character removes the trailing comma. If
                                    // no column has _isBind set, the string is empty, Substring(0,
                                    // -1) throws ArgumentOutOfRangeException, and the catch rolls
                                    // the transaction back.
                                    list_col = list_col.Substring(0, list_col.Length - 1);                      //去除最后一个逗号 【，】
                                    list_col_parameter = list_col_parameter.Substring(0, list_col_parameter.Length - 1);
                                    list_col_update_where = list_col_update_where.Substring(0, list_col_update_where.Length - 1);//去除最后一个逗号 【，】
                                    //创建明细表 sqladapter
                                    //设置selectcommand
                                    nxyda.SelectCommand = new SqlCommand("select * from " + talvefen_table_mx + " where dj_num = @where_dj_num", conn);
                                    // AddWithValue infers the parameter type from the .NET string,
                                    // so the number is sent as an nvarchar value.
                                    nxyda.SelectCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    nxyda.InsertCommand = new SqlCommand("insert into " + talvefen_table_mx + "(" + list_col + ") values(" + list_col_parameter + ")", conn);
                                    nxyda.UpdateCommand = new SqlCommand("update " + talvefen_table_mx + " set " + list_col_update_where + " where dj_num=@where_dj_num", conn);
                                    nxyda.UpdateCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    nxyda.DeleteCommand = new SqlCommand("delete from " + talvefen_table_mx + " where dj_num = @where_dj_num", conn);
                                    nxyda.DeleteCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    foreach (talvefenDataGridViewTextBoxColumn c in talvefenDataGridView_Enter1.Columns)
                                    {
                                        if (c._isBind)
                                        {
                                            // Insert and update parameters take their type from
                                            // each column's _Type and their size from _Zd_Dk.
                                            // Their SourceColumn is the DataPropertyName, so the
                                            // adapter fills each parameter from that column of the
                                            // row being written. The parameters line up with the
                                            // column lists because both loops walk the same
                                            // columns in the same order.
                                            nxyda.InsertCommand.Parameters.Add(new SqlParameter("@" + c.DataPropertyName, c._Type, c._Zd_Dk, c.DataPropertyName));
                                            nxyda.UpdateCommand.Parameters.Add(new SqlParameter("@" + c.DataPropertyName, c._Type, c._Zd_Dk, c.DataPropertyName));
                                        }
                                    }

                                    // The delete command gets three extra parameters bound to the
                                    // proc_xgdjbh, lastoperatorip and ck columns, sized Char 12,
                                    // Int 4 and Char 12. Its SQL text refers only to
                                    // @where_dj_num.
                                    foreach (SqlParameter zsa in new SqlParameter[] { new SqlParameter("@odjbh", SqlDbType.Char, 12, "proc_xgdjbh"), new SqlParameter("@OLDLASTOPERATORIP", SqlDbType.Int, 4, "lastoperatorip"), new SqlParameter("@FLD_OLD_VALUE", SqlDbType.Char, 12, "ck") })
                                    {
                                        nxyda.DeleteCommand.Parameters.Add(zsa);
                                    }
                                    // With UpdateRowSource.None, nothing these commands return is
                                    // copied back into the rows being saved, so each row keeps the
                                    // values it sent.
                                    nxyda.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;  //不接受本表格的任何更新
                                    nxyda.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
                                    nxyda.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
                                    // The adapter commands share tran, so the detail writes commit
                                    // or roll back together with the generated number and the
                                    // header row.
                                    nxyda.UpdateCommand.Transaction = tran;
                                    nxyda.InsertCommand.Transaction = tran;
                                    nxyda.DeleteCommand.Transaction = tran;

                                    //公式列清空
                                    DataTable dt = nxyds.Tables[nxytab._dj_mx_tab_name].Clone();
                                    // Clone copies the detail schema, expression columns included,
                                    // but no rows. Setting every Expression to null turns computed
                                    // columns into ordinary ones. Merge can then copy their
                                    // current values in as plain data that the adapter can bind to
                                    // parameters.
                                    for (int i = 0; i < dt.Columns.Count; i++)
                                    {
                                        dt.Columns[i].Expression = null;
                                    }
                                    // Merge keeps each row's RowState. Update then runs
                                    // InsertCommand for Added rows, UpdateCommand for Modified
                                    // rows and DeleteCommand for Deleted rows, and leaves
                                    // Unchanged rows alone.
                                    dt.Merge(nxyds.Tables[nxytab._dj_mx_tab_name]);
                                    // Update accepts the changes only on the copy, so the rows in
                                    // nxyds keep their pending states after the save. dt is
                                    // disposed right away because nothing else uses it.
                                    nxyda.Update(dt);
                                    dt.Dispose();

                                }

                                //单据编码
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("proc_xgdjbh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["proc_xgdjbh"] = proc_xgdjbh;
                                //合计金额
                                if (_is_mx)
                                {
                                    // With detail rows, the header's hjje is overwritten from
                                    // __hjje. Every header field here is written only when its
                                    // column exists, so a header table without one of these
                                    // columns just skips it.
                                    if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("hjje"))
                                        nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["hjje"] = __hjje;
                                }
                                else
                                {
                                    // Without detail rows the header is the source, and its hjje
                                    // is read back into __hjje, with DBNull read as 0. This way
                                    // @hjje later always gets a decimal.
                                    if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("hjje"))
                                        __hjje = Convert.IsDBNull(nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["hjje"]) ? 0 : Convert.ToDecimal(nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["hjje"]);
                                }

                                //单位编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("dwbh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["dwbh"] = __dwbh;
                                //部门编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("bmbh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["bmbh"] = __bm;
                                //业务员编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("ywy"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["ywy"] = __ywy;
                                //操作员编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("czybh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["czybh"] = talvefen_System_Publice.user_Bh;
                                //制单日期
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("kprq"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["kprq"] = __kprq;
                                // All of these writes go to Rows[0], so the header table must hold
                                // at least one row; an empty table throws and the save is rolled
                                // back. dj_status takes __djbs.
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("dj_status"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["dj_status"] = __djbs;
                                // djlx is taken from nxythis.__cyrino_djlx.
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("djlx"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["djlx"] = nxythis.__cyrino_djlx;
                                // Unlike the detail lists, every header column is included, with
                                // no binding filter, in DataTable column order. The parameter
                                // loops below follow the same order.
                                string list_col_ = "";
                                string list_col_parameter_ = "";
                                string list_col_update_where_ = "";
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    list_col_ = list_col_ + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                    list_col_parameter_ = list_col_parameter_ + "@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                    list_col_update_where_ = list_col_update_where_ + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + "=@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                }
                                list_col_ = list_col_.Substring(0, list_col_.Length - 1);                            //去除最后一个逗号 【，】
                                list_col_parameter_ = list_col_parameter_.Substring(0, list_col_parameter_.Length - 1);
                                list_col_update_where_ = list_col_update_where_.Substring(0, list_col_update_where_.Length - 1);//去除最后一个逗号 【，】
                                // The header insert and update texts use the same comma lists. The
                                // update filters on dj_num equal to the generated number.
                                nxyda.InsertCommand = new SqlCommand("insert into " + talvefen_table_hz + "(" + list_col_ + ") values(" + list_col_parameter_ + ")", conn);
                                nxyda.UpdateCommand = new SqlCommand("update " + talvefen_table_hz + " set " + list_col_update_where_ + " where dj_num = @where_dj_num", conn);
                                nxyda.UpdateCommand.Parameters.AddWithValue("@where_dj_num", message);
                                //增加对应参数
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    // Each column's SQL type is looked up by name in _sqldata_type
                                    // and converted by talvefenSqlTypeString2SqlType. A name
                                    // missing from the dictionary falls back to "varchar". The
                                    // size is the DataColumn's MaxLength, which is -1 for columns
                                    // with no length limit.
                                    nxyda.InsertCommand.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(_sqldata_type.ContainsKey(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName) ? _sqldata_type[nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName].ToString() : "varchar"), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                    nxyda.UpdateCommand.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(_sqldata_type.ContainsKey(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName) ? _sqldata_type[nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName].ToString() : "varchar"), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                }

                                //不接受表格的任何更新
                                nxyda.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
                                nxyda.InsertCommand.UpdatedRowSource = UpdateRowSource.None;

                                //换到绑定主表的事务
                                nxyda.UpdateCommand.Transaction = tran;
                                // Setting the transaction keeps these commands usable on conn
                                // while tran is pending.
                                nxyda.InsertCommand.Transaction = tran;

                                //提交保存
                                _dj_hz_tab.EndEdit();
                                // _dj_hz_tab.EndEdit and Rows[0].EndEdit close any open edit, so
                                // the header row's values are final before they are copied into
                                // parameters.
                                nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0].EndEdit();

                                // The same cmd, still bound to conn and tran, is reused. Clearing
                                // the proc_gendjbh parameters and switching to CommandType.Text
                                // lets it run the header insert text built for
                                // nxyda.InsertCommand.
                                cmd.Parameters.Clear();

                                cmd.CommandText = nxyda.InsertCommand.CommandText;

                                cmd.CommandType = CommandType.Text;

                                
                                // Each header column becomes a parameter named after it and typed
                                // as above. Its Value is taken from Rows[0] by position, so the
                                // insert writes exactly one header row. A DBNull cell is sent as
                                // SQL NULL.
                                for (int kkkk = 0; kkkk < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; kkkk++)
                                {
                                    cmd.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[kkkk].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(_sqldata_type.ContainsKey(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[kkkk].ColumnName) ? _sqldata_type[nxyds.Tables[nxytab._dj_hz_tab_name].Columns[kkkk].ColumnName].ToString() : "varchar"), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[kkkk].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[kkkk].ColumnName);
                                    cmd.Parameters["@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[kkkk].ColumnName].Value = nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0][kkkk];
                                }
                                // Any SQL error here, such as a key conflict, throws. The catch
                                // then rolls back the detail rows already written in the same
                                // transaction.
                                cmd.ExecuteNonQuery();

                                cmd.Parameters.Clear();
                                cmd.CommandType = CommandType.StoredProcedure;
                                // The follow-up procedure is named by talvefen_procName. It
                                // receives the new number, the header fields, the user number and
                                // both table names, and its RETURN value decides between commit
                                // and rollback.
                                cmd.CommandText = talvefen_procName;
                                // Parameter order and names must match talvefen_procName exactly.
                                // @odjbh receives the number generated at line 92.
                                cmd.Parameters.Add(new SqlParameter("@proc_xgdjbh", SqlDbType.VarChar, 50) { Value = proc_xgdjbh });
                                cmd.Parameters.Add(new SqlParameter("@odjbh", SqlDbType.VarChar, 50) { Value = message });
                                cmd.Parameters.Add(new SqlParameter("@dwbh", SqlDbType.VarChar, 50) { Value = __dwbh });
                                cmd.Parameters.Add(new SqlParameter("@bmbh", SqlDbType.VarChar, 20) { Value = __bm });
                                cmd.Parameters.Add(new SqlParameter("@ywy", SqlDbType.VarChar, 20) { Value = __ywy });
                                cmd.Parameters.Add(new SqlParameter("@hjje", SqlDbType.Decimal, 18) { Value = __hjje });
                                cmd.Parameters.Add(new SqlParameter("@czybh", SqlDbType.VarChar, 20) { Value = talvefen_System_Publice.user_Bh });
                                cmd.Parameters.Add(new SqlParameter("@kprq", SqlDbType.VarChar, 50) { Value = __kprq });
                                cmd.Parameters.Add(new SqlParameter("@proctype", SqlDbType.VarChar, 50) { Value = talvefen_proctype });
                                cmd.Parameters.Add(new SqlParameter("@zs_djbs", SqlDbType.VarChar, 50) { Value = __djbs });
                                cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                                cmd.Parameters.Add(new SqlParameter("@dj_hz_table", SqlDbType.VarChar, 50) { Value = talvefen_table_hz });
                                cmd.Parameters.Add(new SqlParameter("@dj_mx_table", SqlDbType.VarChar, 50) { Value = talvefen_table_mx });
                                // @sfstrk receives _is_ft, the same flag the stock check used, and
                                // @sfsh receives _is_sh. @enddjzl receives __danjlx.
                                cmd.Parameters.Add(new SqlParameter("@sfstrk", SqlDbType.VarChar, 50) { Value = _is_ft });
                                cmd.Parameters.Add(new SqlParameter("@enddjzl", SqlDbType.VarChar, 50) { Value = __danjlx });
                                cmd.Parameters.Add(new SqlParameter("@sfsh", SqlDbType.VarChar, 50) { Value = _is_sh });

                                cmd.ExecuteNonQuery();
                                // retcode_proc now holds the procedure's RETURN value, so any
                                // error box shown after this point reports the real code.
                                retcode_proc = (int)cmd.Parameters["retcode"].Value;
                                // A nonzero code counts as failure without an exception. The user
                                // is told the code, the transaction is rolled back by name, and
                                // the grid is opened for editing again. The finally block still
                                // closes the connection.
                                if (retcode_proc != 0)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow("Proc_SalesOrder 返回值为" + retcode_proc.ToString() + "，保存失败！");

                                    //回滚本次提交
                                    //调用事务对象的回滚方法
                                    try
                                    {
                                        tran.Rollback("TRANSACTION");   //必须说明回滚到哪个点

                                        __talvefenPublice.talvefenMessageBoxShow("回滚成功！");


                                        //判断是否已经允许添加行
                                        if (_is_mx)
                                        {
                                            talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                            talvefenDataGridView_Enter1.Focus();  //新行获得焦点
                                        }

                                    }
                                    catch (Exception ex1)
                                    {
                                        // SqlTransaction.Connection becomes null once the
                                        // transaction has completed. A rollback failure on a
                                        // transaction that is already finished is therefore not
                                        // reported; only a failure on a live transaction shows an
                                        // error.
                                        if (tran.Connection != null)
                                        {
                                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1, "事务回滚失败");
                                        }

                                    }

                                }
                                else
                                {
                                    // Commit comes before SaveOk, so whatever SaveOk does runs
                                    // outside the transaction. If SaveOk throws, the catch tries
                                    // to roll back a committed transaction, that rollback fails
                                    // with Connection already null, and only the original error is
                                    // shown.
                                    tran.Commit();
                                    // The finally block closes conn again; Close on a
                                    // SqlConnection that is already closed does nothing.
                                    conn.Close();
                                    SaveOk();
                                }



                            }
                            else
                            {
                                // Reached when proc_gendjbh returned nonzero or an empty number.
                                // The throw hands control to the catch below, so the user sees
                                // this message and then an error box that reports retcode_proc as
                                // 0.
                                if (_is_mx)
                                {
                                    talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                    talvefenDataGridView_Enter1.Focus();  //新行获得焦点
                                }
                                nxytab.talvefenMessageBoxShow("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                                throw new Exception("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                            }

                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // Rolls back by the name used for both the transaction and its
                                // savepoint. Anything cmd or the adapter wrote before the failure
                                // is undone with it.
                                tran.Rollback("TRANSACTION");                  //必须说明回滚到哪个点
                            }
                            catch (Exception ex1)
                            {
                                if (tran.Connection != null)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow_Error(ex1, "回滚失败");
                                }
                            }

                            // Adding rows is re-enabled so the user can correct the data and save
                            // again.
                            if (_is_mx) talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex, "执行过程出错：" + retcode_proc.ToString());

                        }
                        finally
                        {
                            // Runs after success, rollback or exception alike. The grid events are
                            // live again whatever the outcome, and conn is closed in every case.
                            if (_is_mx)
                            {
                                //明细表行删除,用户手工增加行时触发事件
                                talvefenDataGridView_Enter1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(talvefenDataGridView_Enter1_RowsRemoved);
                                talvefenDataGridView_Enter1.UserAddedRow += new DataGridViewRowEventHandler(talvefenDataGridView_Enter1_UserAddedRow);
                            }

                            //关闭连接
                            conn.Close();
                        }
                    }
                    #endregion
                }
                else if (__is_edit == 2)   //复制后新增
                {
                    #region 复制后新增
                    // Mode 2 saves a copied document as a new one and repeats mode 0's steps with
                    // some differences. ____talvefen_hj is not called, and __jlx is set even
                    // without detail rows. A stock failure leaves adding unchanged, and the grid
                    // handlers are not detached. Success also reports proc_xgdjbh through
                    // nxyinsboot.
                    if (_is_mx) talvefenDataGridView_Enter1.CurrentCell = null;
                    __jlx = talvefenDataGridView_Enter1.Rows.Count;

                    int danmj_xz = 0;
                    if (_is_mx)
                    {
                        // Same empty-grid test as mode 0, but it sits inside the _is_mx check, so
                        // a document without detail rows never meets it.
                        if (talvefenDataGridView_Enter1.Rows.Count < 1)
                        {
                            nxytab.talvefenMessageBoxShow("明细表没有记录不能保存！");
                            talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            return;
                        }
                        if (talvefen_islj == "是")
                        {
                            nxybcce.nxykclj kclj = new nxybcce.nxykclj(nxytab.nxyconn);
                            for (int iii = 0; iii < talvefenDataGridView_Enter1.Rows.Count; iii++)
                            {
                                if (talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Cells["ck"].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_shl].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Index != talvefenDataGridView_Enter1.NewRowIndex)
                                {
                                    // Same rules as mode 0, but "phdm" and "pc_big" are passed
                                    // without trimming.
                                    string yue = kclj.nxyiskc(talvefenDataGridView_Enter1.Rows[iii].Cells["ck"].Value.ToString(), talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm].Value), talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_shl].Value.ToString(), talvefenDataGridView_Enter1.Rows[iii].Cells["phdm"].Value.ToString(), talvefenDataGridView_Enter1.Rows[iii].Cells["pc_big"].Value.ToString(), _is_ft);
                                    if (yue != "OK")
                                    {
                                        talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm];
                                        danmj_xz = 1;
                                        System.Windows.Forms.MessageBox.Show(yue, "库存不足", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        // Unlike modes 0 and 1, a stock failure here does not
                                        // re-enable AllowUserToAddRows before breaking.
                                        break;
                                    }
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[iii].Cells["sl"];
                                    danmj_xz = 1;
                                    System.Windows.Forms.MessageBox.Show("该行数据异常，不予保存！", "数据异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                if (danmj_xz != 0)
                                    break;
                            }
                        }
                    }
                    // As in mode 0, a blocked row ends the method without opening a connection.
                    if (danmj_xz == 0)
                    {
                        SqlConnection conn = new SqlConnection(nxytab.nxyconn);
                        conn.Open();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Same connection, named transaction and savepoint setup as mode 0. The
                        // number again comes from proc_gendjbh with talvefen_zs_djbs as the type.
                        SqlTransaction tran = conn.BeginTransaction("TRANSACTION");
                        cmd.Transaction = tran;
                        tran.Save("TRANSACTION");
                        try
                        {
                            //生成单据编号
                            cmd.CommandText = "proc_gendjbh";
                            cmd.Parameters.Add(new SqlParameter("@dj_type", SqlDbType.Char, 3));  //单据编码
                            cmd.Parameters["@dj_type"].Value = talvefen_zs_djbs;
                            cmd.Parameters.Add(new SqlParameter("@dj_id", SqlDbType.VarChar, 50)); //最终的单据编码
                            cmd.Parameters["@dj_id"].Direction = ParameterDirection.Output;
                            cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int));
                            cmd.Parameters["retcode"].Direction = ParameterDirection.ReturnValue;

                            //执行过程
                            cmd.ExecuteNonQuery();

                            int retcode = (int)cmd.Parameters["retcode"].Value;  //返回代码
                            string message = cmd.Parameters["@dj_id"].Value.ToString();


                            //返回代码为0 表示获取单据编码成功
                            if (retcode == 0 && message.Trim().Length > 0)
                            {
                                __djbh = message;//单据号赋值
                                // Handlers stay attached in this mode, so RowsRemoved and
                                // UserAddedRow stay live during the detail update below.
                                if (_is_mx)
                                {
                                    //读取明细表的 列名 和 参数名
                                    string list_col = "";
                                    string list_col_parameter = "";
                                    string list_col_update_where = "";
                                    foreach (talvefenDataGridViewTextBoxColumn c in talvefenDataGridView_Enter1.Columns)
                                    {
                                        if (c._isBind)
                                        {
                                            list_col = list_col + c.DataPropertyName + ",";
                                            list_col_parameter = list_col_parameter + "@" + c.DataPropertyName + ",";
                                            list_col_update_where = list_col_update_where + c.DataPropertyName + "=@" + c.DataPropertyName + ",";
                                        }
                                    }
                                    list_col = list_col.Substring(0, list_col.Length - 1);                            //去除最后一个逗号 【，】
                                    list_col_parameter = list_col_parameter.Substring(0, list_col_parameter.Length - 1);
                                    list_col_update_where = list_col_update_where.Substring(0, list_col_update_where.Length - 1);//去除最后一个逗号 【，】
                                    //创建明细表 sqladapter
                                    //设置selectcommand
                                    nxyda.SelectCommand = new SqlCommand("select * from " + talvefen_table_mx + " where dj_num = @where_dj_num", conn);
                                    nxyda.SelectCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    nxyda.InsertCommand = new SqlCommand("insert into " + talvefen_table_mx + "(" + list_col + ") values(" + list_col_parameter + ")", conn);
                                    nxyda.UpdateCommand = new SqlCommand("update " + talvefen_table_mx + " set " + list_col_update_where + " where dj_num=@where_dj_num", conn);
                                    nxyda.UpdateCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    nxyda.DeleteCommand = new SqlCommand("delete from " + talvefen_table_mx + " where dj_num = @where_dj_num", conn);
                                    nxyda.DeleteCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    foreach (talvefenDataGridViewTextBoxColumn c in talvefenDataGridView_Enter1.Columns)
                                    {
                                        if (c._isBind)
                                        {
                                            nxyda.InsertCommand.Parameters.Add(new SqlParameter("@" + c.DataPropertyName, c._Type, c._Zd_Dk, c.DataPropertyName));
                                            nxyda.UpdateCommand.Parameters.Add(new SqlParameter("@" + c.DataPropertyName, c._Type, c._Zd_Dk, c.DataPropertyName));
                                        }
                                    }

                                    // Same three delete extras as mode 0, with the same Char 12,
                                    // Int 4 and Char 12 sizes.
                                    foreach (SqlParameter zsa in new SqlParameter[] { new SqlParameter("@odjbh", SqlDbType.Char, 12, "proc_xgdjbh"), new SqlParameter("@OLDLASTOPERATORIP", SqlDbType.Int, 4, "lastoperatorip"), new SqlParameter("@FLD_OLD_VALUE", SqlDbType.Char, 12, "ck") })
                                    {
                                        nxyda.DeleteCommand.Parameters.Add(zsa);
                                    }
                                    nxyda.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;  //不接受本表格的任何更新
                                    nxyda.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
                                    nxyda.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
                                    nxyda.UpdateCommand.Transaction = tran;
                                    nxyda.InsertCommand.Transaction = tran;
                                    nxyda.DeleteCommand.Transaction = tran;

                                    //公式列清空
                                    DataTable dt = nxyds.Tables[nxytab._dj_mx_tab_name].Clone();
                                    for (int i = 0; i < dt.Columns.Count; i++)
                                    {
                                        dt.Columns[i].Expression = null;
                                    }
                                    dt.Merge(nxyds.Tables[nxytab._dj_mx_tab_name]);
                                    // Same expression-free copy as mode 0: row states carry over,
                                    // and only the copy has its changes accepted.
                                    nxyda.Update(dt);
                                    dt.Dispose();

                                }

                                //单据编码
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("proc_xgdjbh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["proc_xgdjbh"] = proc_xgdjbh;
                                //合计金额
                                if (_is_mx)
                                {
                                    if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("hjje"))
                                        nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["hjje"] = __hjje;
                                }
                                else
                                {
                                    if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("hjje"))
                                        __hjje = Convert.IsDBNull(nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["hjje"]) ? 0 : Convert.ToDecimal(nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["hjje"]);
                                }

                                //单位编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("dwbh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["dwbh"] = __dwbh;
                                //部门编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("bmbh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["bmbh"] = __bm;
                                //业务员编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("ywy"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["ywy"] = __ywy;
                                //操作员编号
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("czybh"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["czybh"] = talvefen_System_Publice.user_Bh;
                                //制单日期
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("kprq"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["kprq"] = __kprq;
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("dj_status"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["dj_status"] = __djbs;
                                if (nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Contains("djlx"))
                                    nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0]["djlx"] = nxythis.__cyrino_djlx;
                                string list_col_ = "";
                                string list_col_parameter_ = "";
                                string list_col_update_where_ = "";
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    list_col_ = list_col_ + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                    list_col_parameter_ = list_col_parameter_ + "@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                    list_col_update_where_ = list_col_update_where_ + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + "=@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                }
                                list_col_ = list_col_.Substring(0, list_col_.Length - 1);                            //去除最后一个逗号 【，】
                                list_col_parameter_ = list_col_parameter_.Substring(0, list_col_parameter_.Length - 1);
                                list_col_update_where_ = list_col_update_where_.Substring(0, list_col_update_where_.Length - 1);//去除最后一个逗号 【，】
                                // From here on nxyda holds the header insert and update commands
                                // in place of the detail ones.
                                nxyda.InsertCommand = new SqlCommand("insert into " + talvefen_table_hz + "(" + list_col_ + ") values(" + list_col_parameter_ + ")", conn);
                                nxyda.UpdateCommand = new SqlCommand("update " + talvefen_table_hz + " set " + list_col_update_where_ + " where dj_num = @where_dj_num", conn);
                                nxyda.UpdateCommand.Parameters.AddWithValue("@where_dj_num", message);
                                //增加对应参数
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    nxyda.InsertCommand.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(_sqldata_type.ContainsKey(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName) ? _sqldata_type[nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName].ToString() : "varchar"), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                    nxyda.UpdateCommand.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(_sqldata_type.ContainsKey(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName) ? _sqldata_type[nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName].ToString() : "varchar"), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                }

                                //不接受表格的任何更新
                                nxyda.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
                                nxyda.InsertCommand.UpdatedRowSource = UpdateRowSource.None;

                                //换到绑定主表的事务
                                nxyda.UpdateCommand.Transaction = tran;
                                nxyda.InsertCommand.Transaction = tran;

                                //提交保存
                                _dj_hz_tab.EndEdit();
                                nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0].EndEdit();

                                cmd.Parameters.Clear();

                                cmd.CommandText = nxyda.InsertCommand.CommandText;

                                cmd.CommandType = CommandType.Text;
                                // The header insert runs through cmd as in mode 0, with parameter
                                // values taken by position from Rows[0].
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    cmd.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(_sqldata_type.ContainsKey(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName) ? _sqldata_type[nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName].ToString() : "varchar"), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                    cmd.Parameters["@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName].Value = nxyds.Tables[nxytab._dj_hz_tab_name].Rows[0][i];
                                }
                                // Any SQL error raised by the header insert reaches the catch
                                // below and rolls back the detail rows written earlier in tran.
                                cmd.ExecuteNonQuery();

                                cmd.Parameters.Clear();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = talvefen_procName;
                                cmd.Parameters.Add(new SqlParameter("@proc_xgdjbh", SqlDbType.VarChar, 50) { Value = proc_xgdjbh });
                                cmd.Parameters.Add(new SqlParameter("@odjbh", SqlDbType.VarChar, 50) { Value = message });
                                cmd.Parameters.Add(new SqlParameter("@dwbh", SqlDbType.VarChar, 50) { Value = __dwbh });
                                cmd.Parameters.Add(new SqlParameter("@bmbh", SqlDbType.VarChar, 20) { Value = __bm });
                                cmd.Parameters.Add(new SqlParameter("@ywy", SqlDbType.VarChar, 20) { Value = __ywy });
                                cmd.Parameters.Add(new SqlParameter("@hjje", SqlDbType.Decimal, 18) { Value = __hjje });
                                cmd.Parameters.Add(new SqlParameter("@czybh", SqlDbType.VarChar, 20) { Value = talvefen_System_Publice.user_Bh });
                                cmd.Parameters.Add(new SqlParameter("@kprq", SqlDbType.VarChar, 50) { Value = __kprq });
                                cmd.Parameters.Add(new SqlParameter("@proctype", SqlDbType.VarChar, 50) { Value = talvefen_proctype });
                                cmd.Parameters.Add(new SqlParameter("@zs_djbs", SqlDbType.VarChar, 50) { Value = __djbs });
                                cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                                cmd.Parameters.Add(new SqlParameter("@dj_hz_table", SqlDbType.VarChar, 50) { Value = talvefen_table_hz });
                                cmd.Parameters.Add(new SqlParameter("@dj_mx_table", SqlDbType.VarChar, 50) { Value = talvefen_table_mx });
                                cmd.Parameters.Add(new SqlParameter("@sfstrk", SqlDbType.VarChar, 50) { Value = _is_ft });
                                cmd.Parameters.Add(new SqlParameter("@enddjzl", SqlDbType.VarChar, 50) { Value = __danjlx });
                                cmd.Parameters.Add(new SqlParameter("@sfsh", SqlDbType.VarChar, 50) { Value = _is_sh });

                                cmd.ExecuteNonQuery();
                                // retcode_proc takes the RETURN value of talvefen_procName and is
                                // shown in the error box if a later step throws.
                                retcode_proc = (int)cmd.Parameters["retcode"].Value;
                                if (retcode_proc != 0)
                                {
                                    // A nonzero code rolls back and shows its messages, but this
                                    // branch leaves AllowUserToAddRows unchanged.
                                    __talvefenPublice.talvefenMessageBoxShow("Proc_SalesOrder 返回值为" + retcode_proc.ToString() + "，保存失败！");

                                    //回滚本次提交
                                    //调用事务对象的回滚方法
                                    try
                                    {
                                        tran.Rollback("TRANSACTION");   //必须说明回滚到哪个点

                                        __talvefenPublice.talvefenMessageBoxShow("回滚成功！");
                                    }
                                    catch (Exception ex1)
                                    {
                                        if (tran.Connection != null)
                                        {
                                            // This branch passes ex1.ToString() to the error
                                            // helper instead of the exception object.
                                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1.ToString(), "事务回滚失败");
                                        }
                                    }


                                }
                                else
                                {
                                    // nxyinsboot runs before Commit. If Commit then throws, the
                                    // catch below still rolls back and reports the error.
                                    nxytab.nxyinsboot("唯一号： " + proc_xgdjbh + " 单据保存成功！");

                                    tran.Commit();
                                    conn.Close();
                                    SaveOk();
                                }



                            }
                            else
                            {
                                if (_is_mx)
                                {
                                    talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                    talvefenDataGridView_Enter1.Focus();  //新行获得焦点
                                }
                                nxytab.talvefenMessageBoxShow("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                                throw new Exception("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                            }

                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                tran.Rollback("TRANSACTION");                  //必须说明回滚到哪个点
                            }
                            catch (Exception ex1)
                            {
                                if (tran.Connection != null)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow_Error(ex1.ToString(), "事务回滚失败");
                                }
                            }

                            if (_is_mx) talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex, "执行过程出错：" + retcode_proc.ToString());

                        }
                        finally
                        {
                            //关闭连接
                            conn.Close();
                        }
                    }
                    #endregion
                }
                else if (__is_edit == 1)      //修改
                {
                    #region 修改
                    //检查单据是否能编辑
                    nxybcce._list_dj_tj tj = nxytab._List_Dj_Tj(talvefen_table_hz, talvefen_table_mx, talvefen_zs_djbs);
                    // _List_Dj_Tj gets both table names and talvefen_zs_djbs. Any _is_zx other
                    // than "OK" shows _out_text and returns before any grid or database work.
                    if (tj._is_zx != "OK")
                    {
                        nxytab.talvefenMessageBoxShow(tj._out_text, "单据不能修改！" + tj._is_zx + ")");
                        return;
                    }

                    int danmj_xz = 0;
                    if (_is_mx)
                    {
                        // Same preparation as mode 0, including the ____talvefen_hj call before
                        // the empty-grid check.
                        talvefenDataGridView_Enter1.CurrentCell = null;

                        __jlx = talvefenDataGridView_Enter1.Rows.Count;
                        ____talvefen_hj();

                        if (talvefenDataGridView_Enter1.Rows.Count < 1)
                        {
                            nxytab.talvefenMessageBoxShow("明细表没有记录不能保存！");
                            talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            return;
                        }
                        if (talvefen_islj == "是")
                        {
                            nxybcce.nxykclj kclj = new nxybcce.nxykclj(nxytab.nxyconn);
                            for (int iii = 0; iii < talvefenDataGridView_Enter1.Rows.Count; iii++)
                            {
                                // Same row filter as the other modes: a blank key cell or the
                                // new-row placeholder blocks the save.
                                if (talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Cells["ck"].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_shl].Value.ToString().Trim() != "" && talvefenDataGridView_Enter1.Rows[iii].Index != talvefenDataGridView_Enter1.NewRowIndex)
                                {
                                    // As in mode 2, "phdm" and "pc_big" are passed untrimmed.
                                    string yue = kclj.nxyiskc(talvefenDataGridView_Enter1.Rows[iii].Cells["ck"].Value.ToString(), talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm].Value), talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_shl].Value.ToString(), talvefenDataGridView_Enter1.Rows[iii].Cells["phdm"].Value.ToString(), talvefenDataGridView_Enter1.Rows[iii].Cells["pc_big"].Value.ToString(), _is_ft);
                                    if (yue != "OK")
                                    {
                                        talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[iii].Cells[talvefen_wzhdm];
                                        danmj_xz = 1;
                                        System.Windows.Forms.MessageBox.Show(yue, "库存不足", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[iii].Cells["sl"];
                                    danmj_xz = 1;
                                    System.Windows.Forms.MessageBox.Show("该行数据异常，不予保存！", "数据异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                if (danmj_xz != 0)
                                    break;
                            }
                        }
                    }

                    if (danmj_xz == 0)
                    {
                        // Mode 1 opens its own connection and named transaction. No number is
                        // generated, so the transaction covers only the detail and header writes.
                        SqlConnection conn = new SqlConnection(nxytab.nxyconn);
                        conn.Open();

                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        SqlTransaction tran = conn.BeginTransaction("TRANSACTION");

                        cmd.Transaction = tran;

                        tran.Save("TRANSACTION");
                        try
                        {
                            // The edit branch does not generate a number. The existing number is
                            // taken from talvefen_zs_djbs, and a blank value goes to the throw at
                            // line 879, which is then rolled back.
                            string message = talvefen_zs_djbs;
                            if (message.Trim().Length > 0)
                            {
                                __djbh = message;//单据号赋值
                                if (_is_mx)
                                {
                                    //读取明细表的 列名 和 参数名
                                    string list_col = "";
                                    string list_col_parameter = "";
                                    string list_col_update_where = "";
                                    foreach (talvefenDataGridViewTextBoxColumn c in talvefenDataGridView_Enter1.Columns)
                                    {
                                        if (c._isBind)
                                        {
                                            list_col = list_col + c.DataPropertyName + ",";
                                            list_col_parameter = list_col_parameter + "@" + c.DataPropertyName + ",";
                                            list_col_update_where = list_col_update_where + c.DataPropertyName + "=@" + c.DataPropertyName + ",";
                                        }
                                    }
                                    list_col = list_col.Substring(0, list_col.Length - 1);                            //去除最后一个逗号 【，】
                                    list_col_parameter = list_col_parameter.Substring(0, list_col_parameter.Length - 1);
                                    list_col_update_where = list_col_update_where.Substring(0, list_col_update_where.Length - 1);//去除最后一个逗号 【，】
                                    //创建明细表 sqladapter
                                    //设置selectcommand
                                    nxyda_edit.SelectCommand = new SqlCommand("select * from " + talvefen_table_mx + " where dj_num = @where_dj_num", conn);
                                    nxyda_edit.SelectCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    nxyda_edit.InsertCommand = new SqlCommand("insert into " + talvefen_table_mx + "(" + list_col + ") values(" + list_col_parameter + ")", conn);
                                    nxyda_edit.UpdateCommand = new SqlCommand("update " + talvefen_table_mx + " set " + list_col_update_where + " where dj_num=@where_dj_num", conn);
                                    nxyda_edit.UpdateCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    nxyda_edit.DeleteCommand = new SqlCommand("delete from " + talvefen_table_mx + " where dj_num = @where_dj_num", conn);
                                    nxyda_edit.DeleteCommand.Parameters.AddWithValue("@where_dj_num", message);
                                    foreach (talvefenDataGridViewTextBoxColumn c in talvefenDataGridView_Enter1.Columns)
                                    {
                                        if (c._isBind)
                                        {
                                            nxyda_edit.InsertCommand.Parameters.Add(new SqlParameter("@" + c.DataPropertyName, c._Type, c._Zd_Dk, c.DataPropertyName));
                                            nxyda_edit.UpdateCommand.Parameters.Add(new SqlParameter("@" + c.DataPropertyName, c._Type, c._Zd_Dk, c.DataPropertyName));
                                        }
                                    }

                                    // Here the delete extras are VarChar 50 rather than the Char
                                    // 12 used in modes 0 and 2.
                                    foreach (SqlParameter zsa in new SqlParameter[] { new SqlParameter("@odjbh", SqlDbType.VarChar, 50, "proc_xgdjbh"), new SqlParameter("@OLDLASTOPERATORIP", SqlDbType.Int, 4, "lastoperatorip"), new SqlParameter("@FLD_OLD_VALUE", SqlDbType.VarChar, 50, "ck") })
                                    {
                                        nxyda_edit.DeleteCommand.Parameters.Add(zsa);
                                    }
                                    nxyda_edit.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;  //不接受本表格的任何更新
                                    nxyda_edit.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
                                    nxyda_edit.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;
                                    nxyda_edit.UpdateCommand.Transaction = tran;
                                    nxyda_edit.InsertCommand.Transaction = tran;
                                    nxyda_edit.DeleteCommand.Transaction = tran;

                                    //update之前删除行事件
                                    talvefenDataGridView_Enter1.RowsRemoved -= new DataGridViewRowsRemovedEventHandler(talvefenDataGridView_Enter1_RowsRemoved);
                                    talvefenDataGridView_Enter1.UserAddedRow -= new DataGridViewRowEventHandler(talvefenDataGridView_Enter1_UserAddedRow);

                                    //公式列清空
                                    DataTable dt = nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Clone();
                                    // Same expression-clearing copy as in mode 0. The update then
                                    // writes the Added, Modified and Deleted detail rows of the
                                    // edited document.
                                    for (int i = 0; i < dt.Columns.Count; i++)
                                    {
                                        dt.Columns[i].Expression = null;
                                    }
                                    dt.Merge(nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit]);
                                    nxyda_edit.Update(dt);
                                }
                                //合计金额
                                if (_is_mx)
                                {
                                    // The header fields are written into nxyds_edit's header
                                    // table, which is the table the adapter saves below.
                                    if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("hjje"))
                                        nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["hjje"] = __hjje;
                                }
                                else
                                {
                                    if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("hjje"))
                                        __hjje = Convert.IsDBNull(nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["hjje"]) ? 0 : Convert.ToDecimal(nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["hjje"]);
                                }

                                //单位编号
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("dwbh"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["dwbh"] = __dwbh;
                                //部门编号
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("bmbh"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["bmbh"] = __bm;
                                //业务员编号
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("ywy"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["ywy"] = __ywy;
                                //操作员编号
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("czybh"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["czybh"] = talvefen_System_Publice.user_Bh;
                                //制单日期
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("kprq"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["kprq"] = __kprq;
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("dj_status"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["dj_status"] = __djbs;
                                if (nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Columns.Contains("djlx"))
                                    nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit].Rows[0]["djlx"] = nxythis.__cyrino_djlx;
                                string list_col_ = "";
                                string list_col_parameter_ = "";
                                string list_col_update_where_ = "";
                                // The column lists and parameters are built from nxyds's header
                                // table, while the adapter later saves nxyds_edit's header table.
                                // Parameters find their values by SourceColumn name, so both
                                // header tables need matching column names for the update to bind.
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    list_col_ = list_col_ + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                    list_col_parameter_ = list_col_parameter_ + "@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                    list_col_update_where_ = list_col_update_where_ + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + "=@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName + ",";
                                }
                                list_col_ = list_col_.Substring(0, list_col_.Length - 1);                            //去除最后一个逗号 【，】
                                list_col_parameter_ = list_col_parameter_.Substring(0, list_col_parameter_.Length - 1);
                                list_col_update_where_ = list_col_update_where_.Substring(0, list_col_update_where_.Length - 1);//去除最后一个逗号 【，】
                                // The header insert command is replaced only when _is_mx is set.
                                // The update command is always rebuilt and filters on dj_num equal
                                // to the existing number.
                                if (_is_mx)
                                    nxyda_edit.InsertCommand = new SqlCommand("insert into " + talvefen_table_hz + "(" + list_col_ + ") values(" + list_col_parameter_ + ")", conn);
                                nxyda_edit.UpdateCommand = new SqlCommand("update " + talvefen_table_hz + " set " + list_col_update_where_ + " where dj_num = @where_dj_num", conn);
                                nxyda_edit.UpdateCommand.Parameters.AddWithValue("@where_dj_num", message);
                                //增加对应参数
                                for (int i = 0; i < nxyds.Tables[nxytab._dj_hz_tab_name].Columns.Count; i++)
                                {
                                    // Here the SQL type comes from the column's .NET DataType
                                    // passed to talvefenSqlTypeString2SqlType, not from
                                    // _sqldata_type as in modes 0 and 2.
                                    if (_is_mx)
                                        nxyda_edit.InsertCommand.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].DataType), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                    nxyda_edit.UpdateCommand.Parameters.Add("@" + nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName, talvefenConvert_.talvefenSqlTypeString2SqlType(nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].DataType), nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].MaxLength, nxyds.Tables[nxytab._dj_hz_tab_name].Columns[i].ColumnName);
                                }

                                //不接受表格的任何更新
                                nxyda_edit.UpdateCommand.UpdatedRowSource = UpdateRowSource.None;
                                // InsertCommand and DeleteCommand are touched only when _is_mx is
                                // set, because only then were they created in this call.
                                if (_is_mx)
                                {
                                    nxyda_edit.InsertCommand.UpdatedRowSource = UpdateRowSource.None;

                                    nxyda_edit.DeleteCommand.UpdatedRowSource = UpdateRowSource.None;

                                    //换到绑定主表的事务
                                    nxyda_edit.InsertCommand.Transaction = tran;

                                    nxyda_edit.DeleteCommand.Transaction = tran;
                                }

                                nxyda_edit.UpdateCommand.Transaction = tran;

                                //提交保存
                                _dj_hz_tab.EndEdit();

                                // In this mode the header row is saved through the adapter. Update
                                // sends it with UpdateCommand when its RowState is Modified and
                                // skips it when it is Unchanged. talvefen_procName is not called
                                // in this mode.
                                nxyda_edit.Update(nxyds_edit.Tables[nxytab._dj_hz_tab_name_edit]);

                                // Commit comes before the disposals and SaveOk. If a later step
                                // throws, the catch sees a finished transaction, and its rollback
                                // fails silently because Connection is null.
                                tran.Commit();
                                conn.Close();
                                // Both nxyda_edit and nxyds_edit are disposed after a successful
                                // commit.
                                nxyda_edit.Dispose();
                                nxyds_edit.Dispose();
                                nxytab.nxyinsboot("唯一号： " + message + " 单据保存成功！");
                                // talvefen_zs_djbs is overwritten with __djbs only after a
                                // successful commit.
                                talvefen_zs_djbs = __djbs;
                                SaveOk();
                            }
                            else
                            {
                                // Reached only when talvefen_zs_djbs is blank after trimming. Here
                                // the grid is touched without checking _is_mx, and the throw sends
                                // control to the rollback in the catch.
                                talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                talvefenDataGridView_Enter1.Focus();  //新行获得焦点
                                nxytab.talvefenMessageBoxShow("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                                throw new Exception("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                            }

                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                tran.Rollback("TRANSACTION");                  //必须说明回滚到哪个点
                            }
                            catch (Exception ex1)
                            {
                                if (tran.Connection != null)
                                {
                                    __talvefenPublice.talvefenMessageBoxShow_Error(ex1.ToString(), "事务回滚失败");
                                }
                            }

                            if (_is_mx) talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            // retcode_proc is never assigned in mode 1, so this message always
                            // ends with 0.
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex, "执行过程出错：" + retcode_proc);
                        }
                        finally
                        {
                            if (_is_mx)
                            {
                                //明细表行删除,用户手工增加行时触发事件
                                talvefenDataGridView_Enter1.RowsRemoved += new DataGridViewRowsRemovedEventHandler(talvefenDataGridView_Enter1_RowsRemoved);
                                talvefenDataGridView_Enter1.UserAddedRow += new DataGridViewRowEventHandler(talvefenDataGridView_Enter1_UserAddedRow);
                            }

                            //关闭连接
                            conn.Close();
                        }
                    }
                    #endregion
                }
                else if (__is_edit == 3)   //草稿单保存
                {
                    #region 草稿单保存
                    //草稿保存也需要 检查
                    if (_is_mx)
                    {
                        // Mode 3 saves a draft. Only the empty-grid check runs: there is no
                        // ____talvefen_hj call and no stock check. No rows are written by this
                        // method itself; talvefen_procName is called with the "_TEMP" variant of
                        // talvefen_proctype.
                        talvefenDataGridView_Enter1.CurrentCell = null;

                        __jlx = talvefenDataGridView_Enter1.Rows.Count;

                        if (talvefenDataGridView_Enter1.Rows.Count < 1)
                        {
                            nxytab.talvefenMessageBoxShow("明细表没有记录不能保存！");
                            talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                            return;
                        }
                    }
                    // No block flag guards the connection here, so a draft reaches the database
                    // without any stock check.
                    SqlConnection conn = new SqlConnection(nxytab.nxyconn);
                    conn.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlTransaction tran = conn.BeginTransaction("TRANSACTION");
                    cmd.Transaction = tran;
                    tran.Save("TRANSACTION");
                    try
                    {
                        // The existing number in __djbh must be at least 12 characters long after
                        // trimming: an 11-character value fails and a 12-character one passes. A
                        // shorter value leads to the throw below and a rollback. A null __djbh
                        // throws NullReferenceException, which the same catch handles.
                        if (__djbh.Trim().Length >= 12)
                        {

                            cmd.Parameters.Clear();
                            cmd.CommandText = talvefen_procName;
                            cmd.Parameters.Add(new SqlParameter("@proc_xgdjbh", SqlDbType.VarChar, 50) { Value = proc_xgdjbh });
                            cmd.Parameters.Add(new SqlParameter("@odjbh", SqlDbType.VarChar, 50) { Value = __djbh });
                            cmd.Parameters.Add(new SqlParameter("@dwbh", SqlDbType.VarChar, 50) { Value = __dwbh });
                            cmd.Parameters.Add(new SqlParameter("@bmbh", SqlDbType.VarChar, 20) { Value = __bm });
                            cmd.Parameters.Add(new SqlParameter("@ywy", SqlDbType.VarChar, 20) { Value = __ywy });
                            cmd.Parameters.Add(new SqlParameter("@hjje", SqlDbType.Decimal, 18) { Value = __hjje });
                            cmd.Parameters.Add(new SqlParameter("@czybh", SqlDbType.VarChar, 20) { Value = talvefen_System_Publice.user_Bh });
                            cmd.Parameters.Add(new SqlParameter("@kprq", SqlDbType.VarChar, 50) { Value = __kprq });
                            // "_TEMP" is appended to @proctype, so a talvefen_proctype of "ABC"
                            // reaches the procedure as "ABC_TEMP". The other parameters match
                            // modes 0 and 2, except that @odjbh carries __djbh.
                            cmd.Parameters.Add(new SqlParameter("@proctype", SqlDbType.VarChar, 50) { Value = talvefen_proctype + "_TEMP" });
                            cmd.Parameters.Add(new SqlParameter("@zs_djbs", SqlDbType.VarChar, 50) { Value = __djbs });
                            cmd.Parameters.Add(new SqlParameter("retcode", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                            cmd.Parameters.Add(new SqlParameter("@dj_hz_table", SqlDbType.VarChar, 50) { Value = talvefen_table_hz });
                            cmd.Parameters.Add(new SqlParameter("@dj_mx_table", SqlDbType.VarChar, 50) { Value = talvefen_table_mx });
                            cmd.Parameters.Add(new SqlParameter("@sfstrk", SqlDbType.VarChar, 50) { Value = _is_ft });
                            cmd.Parameters.Add(new SqlParameter("@enddjzl", SqlDbType.VarChar, 50) { Value = __danjlx });
                            cmd.Parameters.Add(new SqlParameter("@sfsh", SqlDbType.VarChar, 50) { Value = _is_sh });

                            cmd.ExecuteNonQuery();
                            retcode_proc = (int)cmd.Parameters["retcode"].Value;  //返回代码
                            // On a nonzero code the user gets up to three boxes: the failure code,
                            // the rollback result and a closing note with the code. The return
                            // inside try still runs finally, so conn is closed.
                            if (retcode_proc != 0)
                            {
                                __talvefenPublice.talvefenMessageBoxShow("Proc_SalesOrder 返回值为" + retcode_proc.ToString() + "，保存失败！");

                                //回滚本次提交
                                try
                                {
                                    tran.Rollback("TRANSACTION");

                                    __talvefenPublice.talvefenMessageBoxShow("回滚成功！");
                                }
                                catch (Exception ex1)
                                {
                                    if (tran.Connection != null)
                                    {
                                        __talvefenPublice.talvefenMessageBoxShow_Error(ex1.ToString(), "事务回滚失败");
                                    }
                                }

                                __talvefenPublice.talvefenMessageBoxShow("更新草稿单据表头表身状态值！", "调用更新主表与明细表的过程返回值为 " + retcode_proc.ToString());
                                return;
                            }
                            else
                            {
                                // Commit, close and SaveOk follow the same order as in modes 0 and
                                // 2.
                                tran.Commit();
                                conn.Close();
                                SaveOk();
                            }
                        }
                        else
                        {
                            if (_is_mx)
                            {
                                talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                                talvefenDataGridView_Enter1.Focus();  //新行获得焦点
                            }
                            nxytab.talvefenMessageBoxShow("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                            // The throw moves to the catch, which rolls back and shows a second
                            // box with retcode_proc still 0.
                            throw new Exception("调用生成" + talvefen_zs_djbs + "单号过程不能成功!");
                        }

                    }
                    catch (Exception ex)
                    {
                        //调用事务对象的回滚方法
                        try
                        {
                            tran.Rollback("TRANSACTION");                  //必须说明回滚到哪个点
                        }
                        catch (Exception ex1)
                        {
                            if (tran.Connection != null)
                            {
                                // This catch calls MessageBox.Show directly rather than the
                                // __talvefenPublice helpers used in the other modes.
                                System.Windows.Forms.MessageBox.Show(ex1.ToString(), "事务回滚失败");
                            }
                        }

                        if (_is_mx) talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                        __talvefenPublice.talvefenMessageBoxShow_Error(ex, "执行过程出错：" + retcode_proc.ToString());

                    }
                    finally
                    {
                        //关闭连接
                        conn.Close();
                    }
                    #endregion  
                }
                else
                {
                    // Any __is_edit value outside 0 to 3 only shows this message. No connection is
                    // opened and nothing is saved.
                    __talvefenPublice.talvefenMessageBoxShow("  __is_edit  值不在1,2,3,0范围内, 不知道是保存什么类型的单据。");
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions raised outside the inner try blocks, such as a null cell
                // Value in a stock loop, a failing conn.Open or BeginTransaction, or the Rows[0]
                // reads in mode 0. It re-enables adding rows and shows the full exception text
                // with the exception's method and source.
                if (_is_mx) talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                System.Windows.Forms.MessageBox.Show(
                    "错误信息: " + ex.ToString()
                + "\n" + "错误方法: " + ex.TargetSite.ToString()
                + "\n" + "错误的对象或应用程序的名称: " + ex.Source
                , "保存单据出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
