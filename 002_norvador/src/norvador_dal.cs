/*
 * Writes a header record and its line records to the database named by
 * norvador_publice_setting._server_Current, either separately or together in one transaction, and
 * has a parallel set of methods that use other command text for header and temporary line records.
 * It also checks a login through a stored procedure and bulk-copies DataTables to the server.
 * Every insert method follows one pattern: open a fresh connection, begin a named transaction and
 * a savepoint, bind values through cyrino_SqlParameter keyed by Strings.Get entries, execute, and
 * commit. On failure an insert method shows a message box, rolls back by name and returns -1.
 * Apart from the DbConnectionBase field, no state is kept between calls; connection strings,
 * timeouts and the identifiers built into command text are read from norvador_publice_setting at
 * call time. Failure reaches callers in three ways: -1 from the inserts, an error string from the
 * two-table bulk copy, and a rethrown exception from the single-table bulk copy.
 */
using cyrino;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using static norvador.DataAccess;
using System.Windows.Forms;
using MessageText;
namespace norvador
{
    public class norvador_dal
    {
        /// <summary>
        /// Helper created once per norvador_dal instance. _Login uses it to transform the password
        /// before sending it, and ReleaseUserBill uses it to run its command text.
        /// </summary>
        DbConnectionBase nxyjxctab = new DbConnectionBase();

        /// <summary>
        /// Inserts one header record in its own transaction and returns the row count reported by
        /// ExecuteNonQuery, or -1 after any failure; for example, an insert that adds one row
        /// returns 1. Errors are shown to the user and not thrown, so callers must test for -1.
        /// </summary>
        public int _Insert_djls(norvador_model_djls _djls)
        {
            int _int = 0;
            // Each call opens its own connection from the current server setting; no connection is
            // held across calls.
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                // The transaction and the savepoint set next share this name, and the catch block
                // rolls back by that same name.
                SqlTransaction trans = conn.BeginTransaction(Strings.Get(3842));
                cmd.Transaction = trans;
                // The savepoint is set before any command runs, so rolling back to it undoes
                // everything this call has written.
                trans.Save(Strings.Get(3842));
                try
                {
                    
                    cmd.CommandText = Strings.Get(3866); 
                    // The helper collects name/value pairs keyed by Strings.Get entries, and its
                    // _SqlParameter() output is copied onto the command below. The keys must
                    // therefore match the parameter names in the command text.
                    cyrino_SqlParameter _cyrino_SqlParameter = new cyrino_SqlParameter();
                    _cyrino_SqlParameter._Add(Strings.Get(4278), _djls._djbh_pos); 
                    _cyrino_SqlParameter._Add(Strings.Get(4300), _djls.JournalNo); 
                    _cyrino_SqlParameter._Add(Strings.Get(4314), _djls.VipCode);
                    _cyrino_SqlParameter._Add(Strings.Get(4330), _djls.PaymentMethod);
                    _cyrino_SqlParameter._Add(Strings.Get(4344), _djls.Amount);
                    _cyrino_SqlParameter._Add(Strings.Get(4354), _djls._je_vip);
                    _cyrino_SqlParameter._Add(Strings.Get(4372), _djls._sshje);
                    _cyrino_SqlParameter._Add(Strings.Get(4388), _djls.ChangeAmount);
                    _cyrino_SqlParameter._Add(Strings.Get(4404), _djls._moling);
                    _cyrino_SqlParameter._Add(Strings.Get(4422), _djls._clientid);
                    _cyrino_SqlParameter._Add(Strings.Get(4444), _djls.SettledFlag);
                    _cyrino_SqlParameter._Add(Strings.Get(4460), _djls.Remark);
                    _cyrino_SqlParameter._Add(Strings.Get(1376), _djls.StoreId);
                    _cyrino_SqlParameter._Add(Strings.Get(4470), _djls._dj_Guid);
                    foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                    {
                        cmd.Parameters.Add(_SqlParameter);
                    }
                    _int= cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // Failure path: the error is shown, the result becomes -1 and a rollback is
                    // tried. The exception is not rethrown.
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    _int = -1;
                    try
                    {
                        trans.Rollback(Strings.Get(3842));
                        // The message at Strings.Get(4484) is shown only when the rollback itself
                        // completes without throwing.
                        __talvefenPublice.talvefenMessageBoxShow(Strings.Get(4484));
                    }
                    catch (Exception ex1)
                    {
                        // A second error is shown only while the transaction is still bound to a
                        // connection; otherwise the rollback failure passes silently.
                        if (trans.Connection != null)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1,Strings.Get(4500));
                        }
                    }
                }
                finally
                {
                    // Runs on both success and failure; the using block then disposes the
                    // connection as well.
                    conn.Close();
                }
            }
            return _int;
        }
        /// <summary>
        /// Inserts every line of the list in one transaction, reusing one command. The returned
        /// value is the count from the last ExecuteNonQuery only, not a total: three lines that
        /// each add one row return 1. An empty list runs no insert, commits and returns 0. A
        /// failure on any line rolls back all earlier lines of the call and returns -1.
        /// </summary>
        public int _Insert_djmx(List<norvador_model_djmx> _List_djmx)
        {
            int _int = 0;
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                // Line-only methods use the name at Strings.Get(4512), while header and combined
                // methods use Strings.Get(3842). The catch block must roll back by the same name
                // passed here.
                SqlTransaction trans = conn.BeginTransaction(Strings.Get(4512));
                cmd.Transaction = trans;
                trans.Save(Strings.Get(4512));
                try
                {
                    
                    cmd.CommandText = Strings.Get(4536); 
                    cyrino_SqlParameter _cyrino_SqlParameter = new cyrino_SqlParameter();
                    foreach (norvador_model_djmx _norvador_model_djmx in _List_djmx)
                    {
                        
                        // Both collections are cleared for each line because the command is
                        // reused. Otherwise the previous line's parameters would stay attached and
                        // clash by name with the new ones.
                        _cyrino_SqlParameter.Clear();
                        
                        cmd.Parameters.Clear();
                        _cyrino_SqlParameter._Add(Strings.Get(4278), _norvador_model_djmx._djbh_pos); 
                        _cyrino_SqlParameter._Add(Strings.Get(4300), _norvador_model_djmx.JournalNo);
                        _cyrino_SqlParameter._Add(Strings.Get(4846), _norvador_model_djmx.SequenceNo);
                        _cyrino_SqlParameter._Add(Strings.Get(4858), _norvador_model_djmx.ProductId);
                        _cyrino_SqlParameter._Add(Strings.Get(4872), _norvador_model_djmx.Quantity);
                        _cyrino_SqlParameter._Add(Strings.Get(4884), _norvador_model_djmx.UnitPrice);
                        _cyrino_SqlParameter._Add(Strings.Get(4344), _norvador_model_djmx.Amount);
                        _cyrino_SqlParameter._Add(Strings.Get(4444), _norvador_model_djmx.SettledFlag);
                        _cyrino_SqlParameter._Add(Strings.Get(4422), _norvador_model_djmx._clientid);
                        _cyrino_SqlParameter._Add(Strings.Get(1376), _norvador_model_djmx.StoreId);
                        _cyrino_SqlParameter._Add(Strings.Get(4470), _norvador_model_djmx._dj_Guid);
                        foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                        {
                            cmd.Parameters.Add(_SqlParameter);
                        }
                        // Overwritten on every pass, so only the last line's count survives to the
                        // return.
                        _int= cmd.ExecuteNonQuery();
                    }
                    // Because the whole loop runs inside one transaction, the lines are committed
                    // all together or not at all.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    _int = -1;
                    try
                    {
                        trans.Rollback(Strings.Get(4512));
                        __talvefenPublice.talvefenMessageBoxShow(Strings.Get(4484));
                    }
                    catch (Exception ex1)
                    {
                        if (trans.Connection != null)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1,Strings.Get(4500));
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            return _int;
        }
        /// <summary>
        /// Writes the header and then all its lines in one transaction, so a failure on any line
        /// also undoes the header. The return value is the count of the last statement run: the
        /// header's count when the list is empty, or -1 on failure.
        /// </summary>
        public int _Insert_djls_djmx(norvador_model_djls _djls, List<norvador_model_djmx> _List_djmx)
        {
            int _int = 0;
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                SqlTransaction trans = conn.BeginTransaction(Strings.Get(3842));
                cmd.Transaction = trans;
                trans.Save(Strings.Get(3842));
                try
                {
                    
                    cmd.CommandText = Strings.Get(3866); 
                    cyrino_SqlParameter _cyrino_SqlParameter = new cyrino_SqlParameter();
                    _cyrino_SqlParameter._Add(Strings.Get(4278), _djls._djbh_pos); 
                    _cyrino_SqlParameter._Add(Strings.Get(4300), _djls.JournalNo); 
                    _cyrino_SqlParameter._Add(Strings.Get(4314), _djls.VipCode);
                    _cyrino_SqlParameter._Add(Strings.Get(4330), _djls.PaymentMethod);
                    _cyrino_SqlParameter._Add(Strings.Get(4344), _djls.Amount);
                    _cyrino_SqlParameter._Add(Strings.Get(4354), _djls._je_vip);
                    _cyrino_SqlParameter._Add(Strings.Get(4372), _djls._sshje);
                    _cyrino_SqlParameter._Add(Strings.Get(4388), _djls.ChangeAmount);
                    _cyrino_SqlParameter._Add(Strings.Get(4404), _djls._moling);
                    _cyrino_SqlParameter._Add(Strings.Get(4422), _djls._clientid);
                    _cyrino_SqlParameter._Add(Strings.Get(4444), _djls.SettledFlag);
                    _cyrino_SqlParameter._Add(Strings.Get(4460), _djls.Remark);
                    _cyrino_SqlParameter._Add(Strings.Get(1376), _djls.StoreId);
                    _cyrino_SqlParameter._Add(Strings.Get(4470), _djls._dj_Guid);
                    foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                    {
                        cmd.Parameters.Add(_SqlParameter);
                    }
                    // The header parameters stay on the command until the first loop pass clears
                    // them. The command text is swapped before that, so every line runs the line
                    // statement.
                    _int= cmd.ExecuteNonQuery();
                    
                    // The same command and parameter helper are reused for the lines; only the
                    // text changes.
                    cmd.CommandText = Strings.Get(4536); 
                    
                    foreach (norvador_model_djmx _norvador_model_djmx in _List_djmx)
                    {
                        
                        _cyrino_SqlParameter.Clear();
                        
                        cmd.Parameters.Clear();
                        _cyrino_SqlParameter._Add(Strings.Get(4278), _norvador_model_djmx._djbh_pos); 
                        _cyrino_SqlParameter._Add(Strings.Get(4300), _norvador_model_djmx.JournalNo);
                        _cyrino_SqlParameter._Add(Strings.Get(4846), _norvador_model_djmx.SequenceNo);
                        _cyrino_SqlParameter._Add(Strings.Get(4858), _norvador_model_djmx.ProductId);
                        _cyrino_SqlParameter._Add(Strings.Get(4872), _norvador_model_djmx.Quantity);
                        _cyrino_SqlParameter._Add(Strings.Get(4884), _norvador_model_djmx.UnitPrice);
                        _cyrino_SqlParameter._Add(Strings.Get(4344), _norvador_model_djmx.Amount);
                        _cyrino_SqlParameter._Add(Strings.Get(4444), _norvador_model_djmx.SettledFlag);
                        _cyrino_SqlParameter._Add(Strings.Get(4422), _norvador_model_djmx._clientid);
                        _cyrino_SqlParameter._Add(Strings.Get(1376), _norvador_model_djmx.StoreId);
                        _cyrino_SqlParameter._Add(Strings.Get(4470), _norvador_model_djmx._dj_Guid);
                        foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                        {
                            cmd.Parameters.Add(_SqlParameter);
                        }
                        
                        _int= cmd.ExecuteNonQuery();
                    }
                    // Commit happens only after the header and every line have executed.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    _int = -1;
                    try
                    {
                        trans.Rollback(Strings.Get(3842));
                        __talvefenPublice.talvefenMessageBoxShow(Strings.Get(4484));
                    }
                    catch (Exception ex1)
                    {
                        if (trans.Connection != null)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1,Strings.Get(4500));
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            return _int;
        }
        /// <summary>
        /// Same flow as _Insert_djls but with the command text at Strings.Get(4894). It binds the
        /// same fourteen values, so that statement must accept the same parameter names.
        /// </summary>
        public int _Insert_djls_temp(norvador_model_djls _djls)
        {
            int _int = 0;
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                SqlTransaction trans = conn.BeginTransaction(Strings.Get(3842));
                cmd.Transaction = trans;
                trans.Save(Strings.Get(3842));
                try
                {
                    
                    cmd.CommandText = Strings.Get(4894);  
                    cyrino_SqlParameter _cyrino_SqlParameter = new cyrino_SqlParameter();
                    _cyrino_SqlParameter._Add(Strings.Get(4278), _djls._djbh_pos); 
                    _cyrino_SqlParameter._Add(Strings.Get(4300), _djls.JournalNo); 
                    _cyrino_SqlParameter._Add(Strings.Get(4314), _djls.VipCode);
                    _cyrino_SqlParameter._Add(Strings.Get(4330), _djls.PaymentMethod);
                    _cyrino_SqlParameter._Add(Strings.Get(4344), _djls.Amount);
                    _cyrino_SqlParameter._Add(Strings.Get(4354), _djls._je_vip);
                    _cyrino_SqlParameter._Add(Strings.Get(4372), _djls._sshje);
                    _cyrino_SqlParameter._Add(Strings.Get(4388), _djls.ChangeAmount);
                    _cyrino_SqlParameter._Add(Strings.Get(4404), _djls._moling);
                    _cyrino_SqlParameter._Add(Strings.Get(4422), _djls._clientid);
                    _cyrino_SqlParameter._Add(Strings.Get(4444), _djls.SettledFlag);
                    _cyrino_SqlParameter._Add(Strings.Get(4460), _djls.Remark);
                    _cyrino_SqlParameter._Add(Strings.Get(1376), _djls.StoreId);
                    _cyrino_SqlParameter._Add(Strings.Get(4470), _djls._dj_Guid);
                    foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                    {
                        cmd.Parameters.Add(_SqlParameter);
                    }
                    _int= cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    _int = -1;
                    try
                    {
                        trans.Rollback(Strings.Get(3842));
                        __talvefenPublice.talvefenMessageBoxShow(Strings.Get(4484));
                    }
                    catch (Exception ex1)
                    {
                        if (trans.Connection != null)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1,Strings.Get(4500));
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            return _int;
        }
        /// <summary>
        /// Inserts the temporary line records in one transaction, with the same reuse, last-count
        /// return and -1 failure rules as _Insert_djmx. Each line binds only three values: the two
        /// document keys it shares with the header, and _dj_value.
        /// </summary>
        public int _Insert_djmx_temp(List<norvador_model_djmx_temp> _List_djmx_temp)
        {
            int _int = 0;
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                SqlTransaction trans = conn.BeginTransaction(Strings.Get(4512));
                cmd.Transaction = trans;
                trans.Save(Strings.Get(4512));
                try
                {
                    
                    cmd.CommandText = Strings.Get(5316);  
                    cyrino_SqlParameter _cyrino_SqlParameter = new cyrino_SqlParameter();
                    foreach (norvador_model_djmx_temp _norvador_model_djmx_temp in _List_djmx_temp)
                    {
                        
                        // Cleared for each line for the same reason as in _Insert_djmx: the
                        // command object is reused across lines.
                        _cyrino_SqlParameter.Clear();
                        
                        cmd.Parameters.Clear();
                        _cyrino_SqlParameter._Add(Strings.Get(4278), _norvador_model_djmx_temp._djbh_pos); 
                        _cyrino_SqlParameter._Add(Strings.Get(4300), _norvador_model_djmx_temp.JournalNo);
                        _cyrino_SqlParameter._Add(Strings.Get(5484), _norvador_model_djmx_temp._dj_value);
                        foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                        {
                            cmd.Parameters.Add(_SqlParameter);
                        }
                        _int= cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    _int = -1;
                    try
                    {
                        trans.Rollback(Strings.Get(4512));
                        __talvefenPublice.talvefenMessageBoxShow(Strings.Get(4484));
                    }
                    catch (Exception ex1)
                    {
                        if (trans.Connection != null)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1,Strings.Get(4500));
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            return _int;
        }
        /// <summary>
        /// Header plus temporary lines in one transaction, pairing the Strings.Get(4894) header
        /// statement with the Strings.Get(5316) line statement. A failure anywhere undoes both and
        /// returns -1.
        /// </summary>
        public int _Insert_djls_djmx_temp(norvador_model_djls _djls, List<norvador_model_djmx_temp> _List_djmx_temp)
        {
            int _int = 0;
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                SqlTransaction trans = conn.BeginTransaction(Strings.Get(3842));
                cmd.Transaction = trans;
                trans.Save(Strings.Get(3842));
                try
                {
                    
                    cmd.CommandText = Strings.Get(4894);  
                    cyrino_SqlParameter _cyrino_SqlParameter = new cyrino_SqlParameter();
                    _cyrino_SqlParameter._Add(Strings.Get(4278), _djls._djbh_pos); 
                    _cyrino_SqlParameter._Add(Strings.Get(4300), _djls.JournalNo); 
                    _cyrino_SqlParameter._Add(Strings.Get(4314), _djls.VipCode);
                    _cyrino_SqlParameter._Add(Strings.Get(4330), _djls.PaymentMethod);
                    _cyrino_SqlParameter._Add(Strings.Get(4344), _djls.Amount);
                    _cyrino_SqlParameter._Add(Strings.Get(4354), _djls._je_vip);
                    _cyrino_SqlParameter._Add(Strings.Get(4372), _djls._sshje);
                    _cyrino_SqlParameter._Add(Strings.Get(4388), _djls.ChangeAmount);
                    _cyrino_SqlParameter._Add(Strings.Get(4404), _djls._moling);
                    _cyrino_SqlParameter._Add(Strings.Get(4422), _djls._clientid);
                    _cyrino_SqlParameter._Add(Strings.Get(4444), _djls.SettledFlag);
                    _cyrino_SqlParameter._Add(Strings.Get(4460), _djls.Remark);
                    _cyrino_SqlParameter._Add(Strings.Get(1376), _djls.StoreId);
                    _cyrino_SqlParameter._Add(Strings.Get(4470), _djls._dj_Guid);
                    foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                    {
                        cmd.Parameters.Add(_SqlParameter);
                    }
                    _int= cmd.ExecuteNonQuery();
                    
                    // Switches to the line statement after the header has run; the first Clear in
                    // the loop drops the header's parameters.
                    cmd.CommandText = Strings.Get(5316);  
                    
                    foreach (norvador_model_djmx_temp _norvador_model_djmx_temp in _List_djmx_temp)
                    {
                        
                        _cyrino_SqlParameter.Clear();
                        
                        cmd.Parameters.Clear();
                        _cyrino_SqlParameter._Add(Strings.Get(4278), _norvador_model_djmx_temp._djbh_pos); 
                        _cyrino_SqlParameter._Add(Strings.Get(4300), _norvador_model_djmx_temp.JournalNo);
                        _cyrino_SqlParameter._Add(Strings.Get(5484), _norvador_model_djmx_temp._dj_value);
                        foreach (SqlParameter _SqlParameter in _cyrino_SqlParameter._SqlParameter())
                        {
                            cmd.Parameters.Add(_SqlParameter);
                        }
                        
                        _int= cmd.ExecuteNonQuery();
                    }
                    // Reached only when the header and every temporary line have executed.
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    _int = -1;
                    try
                    {
                        trans.Rollback(Strings.Get(3842));
                        __talvefenPublice.talvefenMessageBoxShow(Strings.Get(4484));
                    }
                    catch (Exception ex1)
                    {
                        if (trans.Connection != null)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex1,Strings.Get(4500));
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            return _int;
        }

        /// <summary>
        /// Checks credentials through a stored procedure and returns true only when its output
        /// parameter equals 1; any other integer gives false. Unlike the insert methods it has no
        /// catch, so connection or execution errors reach the caller. An output value that is not
        /// an int makes the cast throw.
        /// </summary>
        public bool _Login(string nid, string pass)
        {
            int _int = 0;
            using (SqlConnection conn = new SqlConnection(norvador_publice_setting._server_Current))
            {
                SqlCommand cmd = new SqlCommand(Strings.Get(1348), conn); 
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter(Strings.Get(1376), SqlDbType.VarChar,50),
                    new SqlParameter(Strings.Get(1388), SqlDbType.VarChar,500),
                    new SqlParameter(Strings.Get(1402), SqlDbType.Int)
                };
                parameters[0].Value = nid;
                // The password passes through nxyjxctab.nxypassjm before it is sent; the raw
                // argument is never placed on the command.
                parameters[1].Value = nxyjxctab.nxypassjm(pass);
                // With output direction the procedure fills this value, and it is read only after
                // ExecuteNonQuery returns.
                parameters[2].Direction = ParameterDirection.Output;
                cmd.Parameters.Add(parameters[0]);
                cmd.Parameters.Add(parameters[1]);
                cmd.Parameters.Add(parameters[2]);
                conn.Open();
                cmd.ExecuteNonQuery();
                // Read by name rather than through parameters[2]; both refer to the same parameter
                // object.
                _int = (int)cmd.Parameters[Strings.Get(1402)].Value;
                if (_int == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
        }

        /// <summary>
        /// Runs a statement formed from Strings.Get(3532) and the target table name, then
        /// bulk-copies dt into that table. Both happen in one transaction, so they commit or roll
        /// back together. On failure the error is shown, the transaction is rolled back if still
        /// attached, and the exception is rethrown to the caller. The connection string comes from
        /// the caller rather than from settings.
        /// </summary>
        public void norvaDor_djls_mx_BulkCopy(string connString, string Target_Table_Name, string Source_Table_Name, DataTable dt)
        {
            using (SqlConnection cn = new SqlConnection(connString))
            {
                cn.Open();
                using (SqlTransaction trans = cn.BeginTransaction())
                {
                    using (SqlBulkCopy sqlbulkcopy = new SqlBulkCopy(cn, SqlBulkCopyOptions.Default, trans))
                    {
                        // The table name is appended directly to the text, so it must be a valid
                        // table name exactly as written.
                        SqlCommand cmd = new SqlCommand(Strings.Get(3532) + Target_Table_Name, cn);
                        cmd.Transaction = trans;
                        cmd.CommandTimeout = norvador_publice_setting._SqlTimeOut;
                        cmd.ExecuteNonQuery();
                        // Rows go to the server in batches of 2000, all inside the one
                        // transaction; 5000 rows are sent as 2000, 2000 and 1000.
                        sqlbulkcopy.BatchSize = 2000;
                        sqlbulkcopy.BulkCopyTimeout = norvador_publice_setting._SqlTimeOut;
                        sqlbulkcopy.DestinationTableName = Target_Table_Name;
                        try
                        {
                            // Each source column maps to a target column with the same name, so
                            // every column in dt must exist under that name in the target table.
                            // Column order does not matter.
                            foreach (DataColumn dataColumn in dt.Columns)
                            {
                                sqlbulkcopy.ColumnMappings.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                            }
                            sqlbulkcopy.WriteToServer(dt);
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                            // Rollback is attempted only while the transaction still has a
                            // connection, since the failure may already have ended it.
                            if (trans.Connection != null)
                                trans.Rollback();
                            throw ex;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bulk-copies a header table and a detail table to the server in _server_s, optionally
        /// runs a further statement there, then runs follow-up statements on _server_Current under
        /// a second transaction. Returns an empty string on success and the exception message on
        /// failure. It throws nothing from inside its try blocks and shows no message box.
        /// </summary>
        public string norvaDor_djls_mx_BulkCopy(DataTable _Source_Table_hz, DataTable _Source_Table_mx, bool _is_jb_bool)
        {
            string _str = "";
            using (SqlConnection cn = new SqlConnection(norvador_publice_setting._server_s))
            {
                cn.Open();
                using (SqlTransaction trans = cn.BeginTransaction())
                {
                    using (SqlBulkCopy sqlbulkcopy = new SqlBulkCopy(cn, SqlBulkCopyOptions.Default, trans))
                    {
                        
                        sqlbulkcopy.BatchSize = 2000;
                        
                        sqlbulkcopy.BulkCopyTimeout = norvador_publice_setting._SqlTimeOut;
                        try
                        {
                            
                            // Both tables must have rows for either one to be copied; if one is
                            // empty, neither is written, but the statements after this block still
                            // run.
                            if (_Source_Table_hz.Rows.Count > 0 && _Source_Table_mx.Rows.Count > 0)
                            {
                                
                                // The header table is copied first and the detail table second,
                                // through the same SqlBulkCopy and transaction.
                                sqlbulkcopy.DestinationTableName = Strings.Get(5506); 
                                
                                foreach (DataColumn dataColumn in _Source_Table_hz.Columns)
                                {
                                    sqlbulkcopy.ColumnMappings.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                                }
                                sqlbulkcopy.WriteToServer(_Source_Table_hz);
                                // The header mappings are cleared so the detail copy does not try
                                // to map header columns the detail table lacks.
                                sqlbulkcopy.ColumnMappings.Clear();
                                sqlbulkcopy.DestinationTableName = Strings.Get(5532);
                                foreach (DataColumn dataColumn in _Source_Table_mx.Columns)
                                {
                                    sqlbulkcopy.ColumnMappings.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                                }
                                sqlbulkcopy.WriteToServer(_Source_Table_mx);
                                
                            }
                            
                            // When the flag is set, a statement built from _usernid, _djbh_pos,
                            // _ClientID and _dj_Guid in settings, separated by Strings.Get(1632),
                            // runs in the same transaction as the bulk copies.
                            if (_is_jb_bool)
                            {
                                SqlCommand _SqlCommand_djls_jbr = new SqlCommand();
                                _SqlCommand_djls_jbr.Connection = cn;
                                _SqlCommand_djls_jbr.Transaction = trans;
                                _SqlCommand_djls_jbr.CommandType = CommandType.Text;
                                _SqlCommand_djls_jbr.CommandText = 
                                Strings.Get(5558) + norvador_publice_setting._usernid + Strings.Get(1632) + norvador_publice_setting._djbh_pos + Strings.Get(1632) + norvador_publice_setting._ClientID + Strings.Get(1632) + norvador_publice_setting._dj_Guid + Strings.Get(1642) ;
                                 _SqlCommand_djls_jbr.ExecuteNonQuery();
                                }
                                
                                
                                
                                // A second connection with its own named transaction on
                                // _server_Current. Opening it happens inside the outer try, so a
                                // failure here goes to the outer catch, which rolls back only the
                                // first transaction.
                                SqlConnection con_Update_Stock_Floor = new SqlConnection(norvador_publice_setting._server_Current);
                                con_Update_Stock_Floor.Open();
                                SqlTransaction trans_Update_Stock_Floor = con_Update_Stock_Floor.BeginTransaction(Strings.Get(5688));
                                SqlCommand cmd_Update_Stock_Floor = new SqlCommand();
                                cmd_Update_Stock_Floor.Connection = con_Update_Stock_Floor;
                                cmd_Update_Stock_Floor.Transaction = trans_Update_Stock_Floor;
                                trans_Update_Stock_Floor.Save(Strings.Get(5688));
                                cmd_Update_Stock_Floor.CommandType = CommandType.Text;
                                try
                                {
                                   
                                    // Two statements keyed by _djbh_pos from settings run here.
                                    // When the flag is set, a third follows, keyed by _usernid,
                                    // whose text is the same one ReleaseUserBill runs.
                                    cmd_Update_Stock_Floor.CommandText = Strings.Get(5704) + norvador_publice_setting._djbh_pos + Strings.Get(1526); 
                                    cmd_Update_Stock_Floor.ExecuteNonQuery();

                                    
                                    cmd_Update_Stock_Floor.CommandText = Strings.Get(5772) + norvador_publice_setting._djbh_pos + Strings.Get(1526); 
                                    cmd_Update_Stock_Floor.ExecuteNonQuery();
                                    if (_is_jb_bool)
                                    {
                                        
                                        
                                        cmd_Update_Stock_Floor.CommandText = Strings.Get(5840) + norvador_publice_setting._usernid + Strings.Get(1526);
                                        cmd_Update_Stock_Floor.ExecuteNonQuery();
                                    }
                                    // The first transaction commits before the second. Neither
                                    // commit happens until every statement on both connections has
                                    // run.
                                    trans.Commit();
                                    trans_Update_Stock_Floor.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // A failure in the second phase rolls back each transaction
                                    // that is still attached, the second by its savepoint name.
                                    // Its message becomes the return value.
                                    if (trans.Connection != null)
                                        trans.Rollback();
                                    if (trans_Update_Stock_Floor.Connection != null)
                                        trans_Update_Stock_Floor.Rollback(Strings.Get(5688));
                                    _str = ex.Message;
                                }
                                finally
                                {
                                    // Only the second connection is closed here; the outer finally
                                    // closes the first.
                                    con_Update_Stock_Floor.Close();
                                }

                            }
                            catch (Exception ex)
                            {
                                // Reached by failures in the bulk copies, the flagged statement,
                                // or opening the second connection. Only the first transaction is
                                // rolled back.
                                if (trans.Connection != null)
                                    trans.Rollback();
                                _str = ex.Message;
                            }
                            finally
                            {
                                cn.Close();
                            }
                            
                            // An empty string means every step succeeded; otherwise it holds the
                            // message of the first failure caught.
                            return _str;
                        }
                    }
                }
            }


        /// <summary>
        /// Sends the same text as the flagged third statement of the two-table bulk copy, keyed by
        /// _usernid, to nxyjxctab.nxyinstr. It runs outside any transaction opened in this class.
        /// </summary>
        public void ReleaseUserBill()
        {
            nxyjxctab.nxyinstr(Strings.Get(5840) + norvador_publice_setting._usernid + Strings.Get(1526));
        }
    }




}
