/*
 * Checks inventory by calling the SQL Server stored procedure talvefen_jxc_iskcfull and returning
 * the text of its @return output parameter. One overload passes product id, quantity, location,
 * batch, shelf-life and is_ft over the connection string given to the constructor. The other
 * passes only product id and quantity over a connection string supplied per call. Both return a
 * fixed message for empty inputs and the exception message on any failure, so every outcome
 * reaches the caller as a string.
 */
using System;
using System.Data.SqlClient;

namespace cyrino
{
    internal partial class nxybcce
    {
        //进销存库存检查
        internal class nxykclj
        {
            /// <summary>
            /// Connection string used by the seven-parameter overload; the three-parameter overload
            /// ignores it.
            /// </summary>
            string sqlConn;
            /// <summary>
            /// 进销存库存检查构造函数
            /// </summary>
            /// <param name="sqlconn">连接字符串</param>
            public nxykclj(string sqlconn)
            {
                sqlConn = "";
                sqlConn = sqlconn;
            }

            /// <summary>
            /// 进销存库存检查
            /// </summary>
            /// <param name="spid">商品id</param>
            /// <param name="sl">数量</param>
            /// <param name="hw">货位</param>
            /// <param name="pihao">批号</param>
            /// <param name="baozhiqi">保质期</param>
            /// <param name="is_ft">是否释放</param>
            /// <returns>成功返回1，失败返回具体信息</returns>
            public string nxyiskc(string spid, decimal sl, string hw, string pihao, string baozhiqi, string is_ft)
            {
                // Returns the procedure's @return text, which the summary describes as "1" on
                // success. Validation and exception messages come back through the same string.
                try
                {
                    // A quantity of 0, an empty product id or an empty location is rejected before
                    // any connection opens; pihao, baozhiqi and is_ft may be empty.
                    if (spid != ""  && sl != 0 && hw != "")
                    {
                        using (SqlConnection sqlconn = new SqlConnection(sqlConn))
                        {
                            sqlconn.Open();
                            SqlCommand comm = new SqlCommand("talvefen_jxc_iskcfull");
                            comm.CommandType = System.Data.CommandType.StoredProcedure;
                            comm.Connection = sqlconn;

                            SqlParameter[] spm = new SqlParameter[7];
                            spm[0] = new SqlParameter("@shangpin_id", System.Data.SqlDbType.VarChar, 50);
                            spm[0].Value = spid;

                            spm[1] = new SqlParameter("@sl", System.Data.SqlDbType.Decimal, 18);
                            spm[1].Value = sl;

                            spm[2] = new SqlParameter("@huowei", System.Data.SqlDbType.VarChar, 50);
                            spm[2].Value = hw;

                            spm[3] = new SqlParameter("@pihao", System.Data.SqlDbType.VarChar, 100);
                            spm[3].Value = pihao;

                            spm[4] = new SqlParameter("@baozhiqi", System.Data.SqlDbType.VarChar, 100);
                            spm[4].Value = baozhiqi;

                            // Output-only parameter whose Value the server fills once
                            // ExecuteNonQuery completes, so it is read only after that call.
                            spm[5] = new SqlParameter("@return", System.Data.SqlDbType.VarChar, 500);
                            spm[5].Direction = System.Data.ParameterDirection.Output;

                            spm[6] = new SqlParameter("@is_ft", System.Data.SqlDbType.VarChar, 50);
                            spm[6].Value = is_ft;

                            foreach (SqlParameter sqlpm in spm)
                            {
                                comm.Parameters.Add(sqlpm);
                            }
                            comm.ExecuteNonQuery();
                            comm.Dispose();
                            sqlconn.Close();

                            // A DBNull output becomes an empty string through ToString.
                            return spm[5].Value.ToString();
                        }
                    }
                    else
                    {
                        return "请确认库存数据是否包含空值";
                    }
                }
                catch (Exception x)
                {
                    // Any failure, such as a refused connection or an error raised by the
                    // procedure, returns its message text instead of throwing.
                    return x.Message;
                }
            }

            /// <summary>
            /// 进销存库存检查
            /// </summary>
            /// <param name="spid">商品id</param>
            /// <param name="sl">数量</param>
            /// <param name="strconn">连接字符串</param>
            /// <returns>成功返回1，失败返回具体信息</returns>
            public string nxyiskc(string spid, decimal sl,string strconn)
            {
                // Calls the same procedure with only product id, quantity and @return, over the
                // connection string passed in rather than the one from the constructor. Location,
                // batch, shelf-life and is_ft are not sent.
                try
                {
                    // Only product id and quantity are checked here.
                    if (spid != "" && sl != 0 )
                    {
                        using (SqlConnection sqlconn = new SqlConnection(strconn))
                        {
                            sqlconn.Open();
                            SqlCommand comm = new SqlCommand("talvefen_jxc_iskcfull");
                            comm.CommandType = System.Data.CommandType.StoredProcedure;
                            comm.Connection = sqlconn;

                            SqlParameter[] spm = new SqlParameter[3];
                            spm[0] = new SqlParameter("@shangpin_id", System.Data.SqlDbType.VarChar, 50);
                            spm[0].Value = spid;

                            spm[1] = new SqlParameter("@sl", System.Data.SqlDbType.Decimal, 18);
                            spm[1].Value = sl;

                            spm[2] = new SqlParameter("@return", System.Data.SqlDbType.VarChar, 500);
                            spm[2].Direction = System.Data.ParameterDirection.Output;

                            foreach (SqlParameter sqlpm in spm)
                            {
                                comm.Parameters.Add(sqlpm);
                            }
                            comm.ExecuteNonQuery();
                            comm.Dispose();
                            sqlconn.Close();

                            // spm[2] is @return in this overload, read after execution as in the
                            // other overload.
                            return spm[2].Value.ToString();
                        }
                    }
                    else
                    {
                        return "请确认是否有参数为空";
                    }
                }
                catch (Exception x)
                {
                    return x.Message;
                }
            }
        }
    }
}
