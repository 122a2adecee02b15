using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace norvador
{
    partial class DataAccess
    {
        internal partial class DbUpdater : DbConnectionBase
        {
            /// <summary>
            ///  打开指定的表，更新数据 适配器
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource nxytable_UP_BindingSource(string nxysql)
            {
                // Each call replaces the shared adapter, table and binding source, so a later
                // talvefenDbUpdate writes back only the table from the most recent call.
                talvefenBindSource = new System.Windows.Forms.BindingSource();
                dataTable = new System.Data.DataTable();
                dataAdapter = new System.Data.SqlClient.SqlDataAdapter(nxysql, nxyconn);
                // The builder attaches itself to the adapter and supplies the insert, update and
                // delete commands when Update runs. The select must read one table and return its
                // primary or unique key, or Update throws.
                System.Data.SqlClient.SqlCommandBuilder nxysallcb = new System.Data.SqlClient.SqlCommandBuilder(dataAdapter);
                // Fill opens the connection itself when it is closed and closes it again
                // afterwards.
                dataAdapter.Fill(dataTable);
                talvefenBindSource.DataSource = dataTable;
                return talvefenBindSource;
            }
            /// <summary>
            /// 查询与更新 适配器
            /// </summary>
            /// <param name="nxysql"> 查询与更新 语句</param>
            /// <param name="_sqlParameter"> 传参数  </param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource nxytable_UP_BindingSource(string nxysql, SqlParameter[] _sqlParameter)
            {
                // The command gets its own connection built from nxyconn, which Fill opens and
                // closes.
                System.Data.SqlClient.SqlCommand nxysqlcmd = new System.Data.SqlClient.SqlCommand(nxysql, new System.Data.SqlClient.SqlConnection(nxyconn));
                // Parameters must be on the command before Fill runs, because the adapter reuses
                // this command as its select.
                _SqlParameter_Add(nxysqlcmd, _sqlParameter);

                talvefenBindSource = new System.Windows.Forms.BindingSource();
                dataTable = new System.Data.DataTable();
                dataAdapter = new System.Data.SqlClient.SqlDataAdapter(nxysqlcmd);
                System.Data.SqlClient.SqlCommandBuilder nxysallcb = new System.Data.SqlClient.SqlCommandBuilder(dataAdapter);
                dataAdapter.Fill(dataTable);

                talvefenBindSource.DataSource = dataTable;
                return talvefenBindSource;
            }
            /// <summary>
            ///  打开指定的表，更新数据 适配器
            /// </summary>
            /// <param name="nxysql">  语句</param>
            /// <param name="nxysqlconn"> conn语句</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource nxytable_UP_BindingSource(string nxysql, string nxysqlconn)
            {
                // Same as the first overload, but the connection string is supplied by the caller
                // instead of nxyconn.
                talvefenBindSource = new System.Windows.Forms.BindingSource();
                dataTable = new System.Data.DataTable();
                dataAdapter = new System.Data.SqlClient.SqlDataAdapter(nxysql, nxysqlconn);
                System.Data.SqlClient.SqlCommandBuilder nxysallcb = new System.Data.SqlClient.SqlCommandBuilder(dataAdapter);
                dataAdapter.Fill(dataTable);
                talvefenBindSource.DataSource = dataTable;
                return talvefenBindSource;
            }
            /// <summary>
            /// 更新 DataTable 到数据库表
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string talvefenDbUpdate()
            {
                // Failures come back as the exception message instead of being thrown, so callers
                // must compare the result with nxybb_ok.
                try
                {
                    if (dataAdapter != null)
                    {
                        dataAdapter.Update(dataTable);
                        // Clears the row states on the whole table so talvefenDbUpdate_isChanges
                        // returns false afterwards.
                        dataTable.AcceptChanges();
                        return DbConnectionBase.nxybb_ok;
                    }
                    else
                    {
                        // Reached when no nxytable_UP_BindingSource overload has run yet on this
                        // instance.
                        return DbConnectionBase.nxybb_false;
                    }
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            /// <summary>
            ///  更新 dgv绑定表 到数据库表
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string talvefenDbUpdate_BindingSource()
            {
                try
                {
                    if (dataAdapter != null)
                    {
                        // Pushes the grid row still being edited into the table; without this it
                        // would be left out of GetChanges.
                        talvefenBindSource.EndEdit();
                        // 将 更改过的保存用来更新数据库
                        if (dataTable.GetChanges() != null)
                        {
                            // Update runs on the GetChanges copy, so only the copy's rows are
                            // accepted here. The original table still needs the AcceptChanges
                            // below.
                            dataAdapter.Update(dataTable.GetChanges());
                        }
                        dataTable.AcceptChanges();
                        return DbConnectionBase.nxybb_ok;
                    }
                    else
                    {
                        return DbConnectionBase.nxybb_bindingsource_no_source;
                    }
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            /// <summary>
            /// 是否有修改 绑定的 nxybinding
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool  talvefenDbUpdate_isChanges()
            {
                // GetChanges returns null when no row is Added, Modified or Deleted.
                if (dataTable.GetChanges() != null)
                {
                    if (dataTable.GetChanges().Rows.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            /// <summary>
            ///  传入 查询表 ，是否有修改
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool talvefenDbUpdate_isChanges(System.Data.DataTable __tab)
            {
                // Any row that is not Unchanged counts, including rows marked Deleted. Detached
                // rows are not in Rows and are never seen.
                bool nxybb = false;
                for (int i = 0; i < __tab.Rows.Count; i++)
                {
                    if (__tab.Rows[i].RowState != System.Data.DataRowState.Unchanged)
                    {
                        nxybb = true;
                        break;
                    }
                }
                return nxybb;
            }
            /// <summary>
            /// 查询 SqlDataReader
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource talvefenBindingSource_SqlDataReader(string str_sql)
            {
                // The returned binding source is still created when the query fails, so callers
                // get an empty source after the message box.
                System.Windows.Forms.BindingSource talvefenBind = new System.Windows.Forms.BindingSource();
                System.Data.SqlClient.SqlConnection nxyaa = new System.Data.SqlClient.SqlConnection(DbConnectionBase.nxyconn);
                try
                {
                    nxyaa.Open();
                    System.Data.SqlClient.SqlCommand nxybb = new System.Data.SqlClient.SqlCommand(str_sql, nxyaa);
                    System.Data.SqlClient.SqlDataReader nxyxx = nxybb.ExecuteReader();
                    talvefenBind.DataSource = nxyxx;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally
                {
                    // The connection is closed on both the success path and the error path.
                    nxyaa.Close();
                }
                return talvefenBind;

            }
            /// <summary>
            /// 查询 SqlDataReader
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource talvefenBindingSource_SqlDataReader(string str_sql, string sqlconn_)
            {
                System.Windows.Forms.BindingSource talvefenBind = new System.Windows.Forms.BindingSource();
                System.Data.SqlClient.SqlConnection nxyaa = new System.Data.SqlClient.SqlConnection(sqlconn_);
                try
                {
                    nxyaa.Open();
                    System.Data.SqlClient.SqlCommand nxybb = new System.Data.SqlClient.SqlCommand(str_sql, nxyaa);
                    System.Data.SqlClient.SqlDataReader nxyxx = nxybb.ExecuteReader();
                    talvefenBind.DataSource = nxyxx;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                finally
                {
                    nxyaa.Close();
                }
                return talvefenBind;
            }
            /// <summary>
            /// 查询返回 BindingSource
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource nxytable_UP_BindingSource_CX(string nxysql)
            {
                // This is a read-only query. No command builder is attached and the adapter is not
                // kept, so talvefenDbUpdate does not save these rows.
                System.Windows.Forms.BindingSource talvefenBind = new System.Windows.Forms.BindingSource();
                System.Data.DataTable nxydd = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter nxycc = new System.Data.SqlClient.SqlDataAdapter(nxysql, DbConnectionBase.nxyconn);
                nxycc.Fill(nxydd);
                talvefenBind.DataSource = nxydd;
                return talvefenBind;
            }
            /// <summary>
            /// 查询 代参数  返回 BindingSource
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource nxytable_UP_BindingSource_CX(string nxysql, SqlParameter[] _sqlparameter)
            {
                // The using block disposes only the command when the method returns. The table has
                // been filled by then.
                using (System.Data.SqlClient.SqlCommand nxysqlcmd = new System.Data.SqlClient.SqlCommand(nxysql, new System.Data.SqlClient.SqlConnection(DbConnectionBase.nxyconn)))
                {
                    System.Windows.Forms.BindingSource talvefenBind = new System.Windows.Forms.BindingSource();
                    System.Data.DataTable nxydt = new System.Data.DataTable();

                    _SqlParameter_Add(nxysqlcmd, _sqlparameter);

                    System.Data.SqlClient.SqlDataAdapter nxyda = new System.Data.SqlClient.SqlDataAdapter(nxysqlcmd);
                    nxyda.Fill(nxydt);

                    talvefenBind.DataSource = nxydt;
                    return talvefenBind;
                }

            }

            /// <summary>
            /// 查询返回 BindingSource
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Windows.Forms.BindingSource nxytable_UP_BindingSource_CX(string nxysql, string nxysqlconn)
            {
                // Read-only like the other _CX overloads, against the caller's connection string.
                System.Windows.Forms.BindingSource talvefenBind = new System.Windows.Forms.BindingSource();
                System.Data.DataTable nxydd = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter nxycc = new System.Data.SqlClient.SqlDataAdapter(nxysql, nxysqlconn);
                nxycc.Fill(nxydd);
                talvefenBind.DataSource = nxydd;
                return talvefenBind;
            }
        }
    }
}
