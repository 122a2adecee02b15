using System;
using System.Data;
using System.Data.SqlClient;

namespace cyrino
{
    /// <summary>
    /// 以连接字符串直接执行 Sql 语句或存储过程(每次调用打开并关闭自己的连接)
    /// </summary>
    static class cyrino_SqlHelper
    {
        #region 执行
        /// <summary>
        /// 执行, 返回影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            using (SqlConnection _conn = new SqlConnection(connectionString))
            using (SqlCommand _cmd = cyrino_Command(_conn, commandType, commandText, commandParameters))
            {
                _conn.Open();
                return _cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行, 返回第一个结果集
        /// </summary>
        public static DataTable ExecuteDataTable(string connectionString, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            DataTable _tab = new DataTable();
            using (SqlConnection _conn = new SqlConnection(connectionString))
            using (SqlCommand _cmd = cyrino_Command(_conn, commandType, commandText, commandParameters))
            using (SqlDataAdapter _da = new SqlDataAdapter(_cmd))
            {
                _da.Fill(_tab);
            }
            return _tab;
        }

        /// <summary>
        /// 建立命令; 输入参数的 null 改为 DBNull
        /// </summary>
        static SqlCommand cyrino_Command(SqlConnection conn, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            SqlCommand _cmd = new SqlCommand(commandText, conn);
            _cmd.CommandType = commandType;
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    if (p == null) continue;
                    if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                        p.Value = DBNull.Value;
                    _cmd.Parameters.Add(p);
                }
            }
            return _cmd;
        }
        #endregion
    }
}
