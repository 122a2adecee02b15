/*
 * Gets the next document number from the database through stored procedures: one for the fixed
 * type "JHD", and one for a type the caller passes in. Each method opens its own connection and
 * starts a transaction named "x" with a savepoint "x". It runs the procedure and reads the number
 * from the output parameter @_djbh. It commits only when the result passes its check, and shows a
 * message box otherwise. Every failure path returns an empty string, so callers must treat "" as
 * "no number", and the finally block closes the connection on every path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cyrino;
using static cyrino.nxybcce;
namespace cyrino.cyrino_data_get
{
    class cyrino_get_djbh
    {
        /// <summary>
        /// Succeeds only when the procedure returns 0 and a non-blank number; otherwise it shows
        /// the return value in a message and returns "".
        /// </summary>
        public string _get_djbh()
        {
            SqlConnection Conn = new SqlConnection(talvefen_System_Publice.talvefen_strconn);
            Conn.Open();
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;
            Comm.CommandType = CommandType.StoredProcedure;
            // The catch block rolls back to savepoint "x", so the transaction and savepoint must
            // be created before anything inside try can fail.
            SqlTransaction Trans = Conn.BeginTransaction("x");
            Comm.Transaction = Trans;
            Trans.Save("x");
            try
            {
                Comm.CommandText = "_jxc_getpro_sys_Djtxh";
                Comm.Parameters.Add(new SqlParameter("@_Djlx", SqlDbType.Char, 3));
                Comm.Parameters["@_Djlx"].Value = "JHD";
                Comm.Parameters.Add(new SqlParameter("@_djbh", SqlDbType.VarChar, 50));
                Comm.Parameters["@_djbh"].Direction = ParameterDirection.Output;
                // The procedure's integer return code arrives here; a nonzero value is treated as
                // failure even if a number was produced.
                Comm.Parameters.Add(new SqlParameter("Return_Value", SqlDbType.Int));
                Comm.Parameters["Return_Value"].Direction = ParameterDirection.ReturnValue;
                Comm.ExecuteNonQuery();
                int returnValue = (int)Comm.Parameters["Return_Value"].Value;
                string djbh = Comm.Parameters["@_djbh"].Value.ToString();
                // A number of only spaces counts as missing because it is trimmed before the
                // length test.
                if (returnValue == 0 && djbh.Trim().Length > 0)
                {
                    Trans.Commit();
                    Conn.Close();
                    return djbh;
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("获取单据编号出错!-RETUEN_VALUE:" + returnValue.ToString());
                    return "";
                }
            }
            catch (Exception ex)
            {
                try
                {
                    Trans.Rollback("x");
                }
                catch (Exception ex1)
                {
                    // SqlTransaction.Connection becomes null once the transaction is no longer
                    // usable, so the rollback error is reported only while it still is.
                    if (Trans.Connection != null)
                    {
                        __talvefenPublice.talvefenMessageBoxShow_Error(ex1, "回滚事务出错");
                    }
                }
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                return "";
            }
            finally
            {
                Conn.Close();
            }
        }
        public string _get_djbh_date(string _djbs)
        {
            SqlConnection Conn = new SqlConnection(talvefen_System_Publice.talvefen_strconn);
            Conn.Open();
            SqlCommand Comm = new SqlCommand();
            Comm.Connection = Conn;
            Comm.CommandType = CommandType.StoredProcedure;
            SqlTransaction Trans = Conn.BeginTransaction("x");
            Comm.Transaction = Trans;
            Trans.Save("x");
            try
            {
                Comm.CommandText = "_jxc_getpro_sys_Djtxh_Date";
                Comm.Parameters.Add(new SqlParameter("@_djbs", SqlDbType.VarChar, 50));
                Comm.Parameters["@_djbs"].Value = _djbs;
                Comm.Parameters.Add(new SqlParameter("@_djbh", SqlDbType.VarChar, 50));
                Comm.Parameters["@_djbh"].Direction = ParameterDirection.Output;
                Comm.ExecuteNonQuery();
                string djbh = Comm.Parameters["@_djbh"].Value.ToString();
                if (djbh.Trim().Length > 0)
                {
                    Trans.Commit();
                    Conn.Close();
                    return djbh;
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("获取单据编号出错!-RETUEN_VALUE:_jxc_getpro_sys_gsdwpz");
                    return "";
                }
            }
            catch (Exception ex)
            {
                try
                {
                    Trans.Rollback("x");
                }
                catch (Exception ex1)
                {
                    if (Trans.Connection != null)
                    {
                        __talvefenPublice.talvefenMessageBoxShow_Error(ex1, "回滚事务出错");
                    }
                }
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                return "";
            }
            finally
            {
                Conn.Close();
            }
        }
    }

}
