/*
 * Runs SQL Server stored procedures for inventory documents and returns every outcome to the
 * caller as a string. talvefen_jxdj_add checks that its instance values are non-empty, binds them
 * as eleven input parameters to the procedure named by dj_add_type, and returns that procedure's
 * return value. Both talvefenProcKcUpdate methods call talvefen_jxc_update_tc with a document
 * number and type. On success they return its integer return value as text; on failure they show
 * the exception in a message box and return its text. Each call opens its own connection and
 * closes it before returning.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace cyrino
{
    internal partial class nxybcce
    {
        //存储过程的参数类
        internal partial class talvefen_proc
        {
            /// <summary>
            /// 进销存单据添加
            /// </summary>
            /// <param name="strconn">连接字符串</param>
            /// <returns></returns>
            public string talvefen_jxdj_add(string strconn)
            {
                // Exceptions from opening the connection through executing the procedure are
                // caught below, so the caller receives text in every case: the procedure's return
                // value, the fixed message for empty input, or an exception message.
                try
                { 
                    // The procedure name dj_add_type and most bound values must be non-empty; je,
                    // kprq and danwbh take no part in this check and are bound as they are.
                    if (strconn != "" && xgdjbh != "" && djbh != "" && dwbh != "" & dwmc != "" && bm != "" && ywy != "" && user != "" && dj_add_type != "" && nxytype != "")
                    {
                        using (var jl = new SqlConnection(strconn))
                        using (var jlc = new SqlCommand())
                        {
                        jl.Open();
                        // The command text is the procedure name held in dj_add_type, so this one
                        // method serves whichever add procedure the caller selected.
                        jlc.CommandText = dj_add_type;
                        jlc.CommandType = System.Data.CommandType.StoredProcedure;
                        jlc.Connection = jl;
                        SqlParameter[] jlcd = new SqlParameter[12];
                        jlcd[0] = new SqlParameter("@xgdjbh", System.Data.SqlDbType.VarChar, 50);
                        jlcd[0].Value = xgdjbh;

                        jlcd[1] = new SqlParameter("@djbh", System.Data.SqlDbType.VarChar, 50);
                        jlcd[1].Value = djbh;

                        jlcd[2] = new SqlParameter("@dwbh", System.Data.SqlDbType.VarChar, 50);
                        jlcd[2].Value = dwbh;

                        jlcd[3] = new SqlParameter("@dwmc", System.Data.SqlDbType.VarChar, 50);
                        jlcd[3].Value = dwmc;

                        // The parameter name and its source value differ here: @fzr is filled from
                        // bm, and further down @ywymc is filled from user.
                        jlcd[4] = new SqlParameter("@fzr", System.Data.SqlDbType.VarChar, 10);
                        jlcd[4].Value = bm;

                        jlcd[5] = new SqlParameter("@ywy", System.Data.SqlDbType.VarChar, 20);
                        jlcd[5].Value = ywy;

                        jlcd[6] = new SqlParameter("@je", System.Data.SqlDbType.Decimal, 18);
                        jlcd[6].Value = je;

                        jlcd[7] = new SqlParameter("@ywymc", System.Data.SqlDbType.VarChar, 20);
                        jlcd[7].Value = user;

                        jlcd[8] = new SqlParameter("@kprq", System.Data.SqlDbType.VarChar, 50);
                        jlcd[8].Value = kprq;

                        jlcd[9] = new SqlParameter("@danwbh", System.Data.SqlDbType.VarChar, 20);
                        jlcd[9].Value = danwbh;

                        jlcd[10] = new SqlParameter("@type", System.Data.SqlDbType.VarChar, 50);
                        jlcd[10].Value = nxytype;

                        // This slot sends nothing; with ReturnValue direction it receives the
                        // integer the procedure returns, and that value is read after execution.
                        jlcd[11] = new SqlParameter("@return", System.Data.SqlDbType.VarChar, 10);
                        jlcd[11].Direction = System.Data.ParameterDirection.ReturnValue;

                        foreach (SqlParameter sqlpm in jlcd)
                        {
                            jlc.Parameters.Add(sqlpm);
                        }

                        // ExecuteNonQuery fits because only the return value is used, not any rows
                        // the procedure produces.
                        jlc.ExecuteNonQuery();
                        jlc.Dispose();
                        jl.Close();

                        // The return value stays in the parameter object after the command is
                        // disposed and the connection closed, so it can still be read here.
                        return jlcd[11].Value.ToString();
                        }

                    }
                    else
                    {

                        return "参数包含空数据,请联系技术人员...";
                    }
                }
                catch (Exception e)
                {

                    return e.Message;
                }

            }

            //单据库存回退
            public string talvefenProcKcUpdate(string djbh, string type, string strconn)
            {
                    // The connection is created outside the try so the finally block can reach it
                    // and close it on both the success and failure paths.
                    var sqlconn = new SqlConnection(strconn);
                    try
                { 
                        sqlconn.Open();
                        SqlCommand comm = new SqlCommand("talvefen_jxc_update_tc");
                        comm.CommandType = System.Data.CommandType.StoredProcedure;
                        comm.Connection = sqlconn;

                        comm.Parameters.Add(new SqlParameter("@djbh", System.Data.SqlDbType.VarChar, 50));
                        comm.Parameters["@djbh"].Value = djbh;

                        comm.Parameters.Add(new SqlParameter("@djtype", System.Data.SqlDbType.VarChar, 50));
                        comm.Parameters["@djtype"].Value = type;

                        // Declared Int with ReturnValue direction, so after execution it holds the
                        // procedure's return status; its text, e.g. "0", becomes the result, and
                        // ExecuteScalar's own result is discarded.
                        comm.Parameters.Add(new SqlParameter("@return", System.Data.SqlDbType.Int));

                        comm.Parameters["@return"].Direction = System.Data.ParameterDirection.ReturnValue;

                        comm.ExecuteScalar();
                        string strresult = comm.Parameters["@return"].Value.ToString();

                        return strresult;
                    }
                    catch (Exception x)
                    {
                        // A failure is both shown to the user and returned as the full exception
                        // text, so the caller still gets a string.
                        MessageBox.Show("库存操作失败 " + x.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return x.ToString();
                    }
                    finally
                    {
                        sqlconn.Close();
                    }
            }

        }
        //调用单据库存回退的存储过程
        internal class talvefen_proc_kcUpdate_nxydll
        {
            //单据库存回退
            public string talvefenProcKcUpdate(string djbh, string type, string strconn)
            {
                // Makes the same procedure call as talvefen_proc.talvefenProcKcUpdate, but the
                // using block disposes the connection as well as closing it.
                using (var sqlconn = new SqlConnection(strconn))
                {
                    try
                    {
                        sqlconn.Open();
                        SqlCommand comm = new SqlCommand("talvefen_jxc_update_tc");
                        comm.CommandType = System.Data.CommandType.StoredProcedure;
                        comm.Connection = sqlconn;

                        comm.Parameters.Add(new SqlParameter("@djbh", System.Data.SqlDbType.VarChar, 50));
                        comm.Parameters["@djbh"].Value = djbh;

                        comm.Parameters.Add(new SqlParameter("@djtype", System.Data.SqlDbType.VarChar, 50));
                        comm.Parameters["@djtype"].Value = type;

                        comm.Parameters.Add(new SqlParameter("@return", System.Data.SqlDbType.Int));

                        comm.Parameters["@return"].Direction = System.Data.ParameterDirection.ReturnValue;

                        comm.ExecuteScalar();
                        string strresult = comm.Parameters["@return"].Value.ToString();
                       
                        return strresult;
                    }
                    catch (Exception x)
                    {
                        MessageBox.Show("库存操作失败 " + x.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return x.ToString();
                    }
                    finally
                    {
                        sqlconn.Close();
                    }
                }           
            }
        }
    }
}
