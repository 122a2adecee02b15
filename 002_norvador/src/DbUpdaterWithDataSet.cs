using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace norvador
{
    partial class DataAccess
    {
        /// <summary>
        /// All tables share one DataSet, but only the adapter from the latest nxytable_Db2 call is
        /// kept for saving.
        /// </summary>
        internal class DbUpdaterWithDataSet : DbUpdater
        {
            private System.Data.SqlClient.SqlDataAdapter talvefenSqlDataAdapter;
            private System.Data.DataSet talvefenDataSet;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public DbUpdaterWithDataSet()
            {
                talvefenDataSet = new System.Data.DataSet();
            }
            /// <summary>
            /// 更新表
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Data.DataTable nxytable_Db2(string nxysql, string Table_Name)
            {
                // SqlDataAdapter类 - 公开代表一组数据命令和数据库连接，这些命令和连接用于填充 DataSet 和更新 SQL Server 数据库。
                talvefenSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(nxysql, nxyconn);
                // SqlCommandBuilder类 - 自动生成单表命令，用于协调使用单个表对 DataSet 所做的更改和相关 SQL Server 数据库的更改。
                System.Data.SqlClient.SqlCommandBuilder nxysqlcb1 = new System.Data.SqlClient.SqlCommandBuilder(talvefenSqlDataAdapter);

                // A table name that already exists is emptied first, so its rows are not added twice.
                if (talvefenDataSet.Tables.Contains(Table_Name)) talvefenDataSet.Tables[Table_Name].Clear();
                talvefenSqlDataAdapter.Fill(talvefenDataSet, Table_Name);
                return talvefenDataSet.Tables[Table_Name];
            }
            /// <summary>
            ///  获取 一张数据 库 返回的表
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Data.DataTable nxytable_Db2(string nxysql, string Table_Name, string conn)
            {
                // Same as the overload above, on the caller's connection string.
                talvefenSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(nxysql, conn);
                System.Data.SqlClient.SqlCommandBuilder nxysqlcb1 = new System.Data.SqlClient.SqlCommandBuilder(talvefenSqlDataAdapter);
                if (talvefenDataSet.Tables.Contains(Table_Name)) talvefenDataSet.Tables[Table_Name].Clear();
                talvefenSqlDataAdapter.Fill(talvefenDataSet, Table_Name);
                return talvefenDataSet.Tables[Table_Name];
            }

            /// <summary>
            /// 更新 表到数据库
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string nxytable_Update2(string Table_Name)
            {
                try
                {
                    if (talvefenSqlDataAdapter != null)
                    {
                        // Returns the failure text with the table name appended, so the caller can
                        // see which name was missing.
                        if (!talvefenDataSet.Tables.Contains(Table_Name))
                        {
                            return DbConnectionBase.nxybb_false_需要更新的表 + Table_Name;
                        }
                        // 将 更改过的保存用来更新数据库
                        talvefenSqlDataAdapter.Update(talvefenDataSet.Tables[Table_Name]);
                        // Update is run with the latest adapter, so Table_Name should be the table
                        // that adapter filled.
                        talvefenDataSet.Tables[Table_Name].AcceptChanges();
                        return DbConnectionBase.nxybb_ok;
                    }
                    else
                    {
                        return DbConnectionBase.nxybb_false;
                    }
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
        }
    }
}
