/*
 * Adds menu-tree rows to SQL Server through stored procedures and removes them with direct DELETE
 * statements, all against the connection string nxycon. Each add method opens its own connection,
 * builds a fixed SqlParameter array, runs the procedure, and then reads the return code and output
 * GUID back by array position. The position reads mean that reordering or inserting entries in any
 * array silently changes what is returned. The two user and JXC adds wrap the call in a
 * transaction. Add methods report errors through __talvefenPublice.talvefenMessageBoxShow_Error,
 * while the clear methods return "suc" or the exception text without showing anything.
 */
using System;
using System.Linq;
using System.Windows;
using System.Data;
using System.Data.SqlClient;
namespace cyrino
{
    partial class nxybcce
    {
         internal partial class nxydll
        {
        
            /// <summary>
            /// Inserts one tree node through P_talvefen_treeadd and returns the new row's GUID as
            /// text when the procedure returns 1. Any other return code gives "", and an exception
            /// gives "error", so callers can tell a rejected insert from a failed call.
            /// </summary>
            public string _talvefenTreeAdd(string talvefen_id
                , string talvefen_name
                , string talvefen_id_up
                , string talvefen_text
                , string talvefen_ico
                , string talvefen_address
                , string talvefen_gl
                , string talvefen_cs
                , string talvefen_cs2
                , int talvefen_px
                , int is_zxxs
                , int is_beactive
                , int is_xs)
            {

                try
                {
                    // The using block disposes the connection even when an exception jumps to the
                    // catch, so the explicit Close below is not the only release path.
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        // The command is not disposed here; only the connection is.
                        SqlCommand cmd = new SqlCommand("P_talvefen_treeadd");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        // SQL Server binds stored-procedure parameters by name, so array order
                        // does not matter to the call, but the index reads below depend on it:
                        // @return sits at 12 and @_guid_return at 14, after @_cs2 at 13.
                        SqlParameter[] parm = new SqlParameter[] { 
                            new SqlParameter("@_id",SqlDbType.VarChar,100){Value=talvefen_id},
                            new SqlParameter("@_name",SqlDbType.VarChar,200){Value=talvefen_name},
                            new SqlParameter("@_id_up",SqlDbType.VarChar,200){Value=talvefen_id_up},
                            new SqlParameter("@_text",SqlDbType.VarChar,200){Value=talvefen_text},
                            new SqlParameter("@_ico",SqlDbType.VarChar,200){Value=talvefen_ico},
                            new SqlParameter("@_address",SqlDbType.VarChar,500){Value=talvefen_address},
                            new SqlParameter("@_gl",SqlDbType.VarChar,500){Value=talvefen_gl},
                            new SqlParameter("@_cs",SqlDbType.VarChar,500){Value=talvefen_cs},
                            new SqlParameter("@_px",SqlDbType.Int){Value=talvefen_px},
                            new SqlParameter("@_is_zxxs",SqlDbType.Bit){Value=is_zxxs},
                            new SqlParameter("@_is_beactive",SqlDbType.Bit){Value=is_beactive},
                            new SqlParameter("@is_xs",SqlDbType.Bit){Value=is_xs},
                            new SqlParameter("@return",SqlDbType.VarChar,50){Direction=ParameterDirection.ReturnValue},
                            new SqlParameter("@_cs2",SqlDbType.VarChar,500){Value=talvefen_cs2},
                            new SqlParameter("@_guid_return",SqlDbType.UniqueIdentifier){Direction=ParameterDirection.Output}
                        };
                        foreach (SqlParameter p in parm)
                            cmd.Parameters.Add(p);
                        // Output and return-value parameters are filled once execution finishes,
                        // which is why they can still be read after the connection is closed on
                        // the next line.
                        cmd.ExecuteNonQuery();
                        conn.Close();

                        // The return code is compared with 1. For example, a return of 1 with
                        // output GUID g yields g's string form, and a return of 0 yields "".
                        if ((int)parm[12].Value == 1)
                        {
                            return parm[14].Value.ToString();
                        }
                        else
                            return "";
                    }


                }
                catch (Exception ex)
                {
                    // The error is shown to the user before returning, so this method never lets
                    // an exception reach its caller.
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    return "error";
                }
            }


            /// <summary>
            /// 菜单方法，分版本
            /// 
            /// </summary>
            /// <param name="talvefen_id"></param>
            /// <param name="talvefen_name"></param>
            /// <param name="talvefen_id_up"></param>
            /// <param name="talvefen_text"></param>
            /// <param name="talvefen_ico"></param>
            /// <param name="talvefen_address"></param>
            /// <param name="talvefen_gl"></param>
            /// <param name="talvefen_cs"></param>
            /// <param name="talvefen_px"></param>
            /// <param name="lx">0 标准版，1首页</param>
            /// <returns></returns>
            public string _talvefenTreeAdd_zlfa(string talvefen_id
                , string talvefen_name
                , string talvefen_id_up
                , string talvefen_text
                , string talvefen_ico
                , string talvefen_address
                , string talvefen_gl
                , string talvefen_cs
                , string talvefen_cs2
                , int talvefen_px
                , int is_zxxs
                , int is_beactive
                , int is_xs
                , int lx)
            {

                try
                {
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        // Same node fields as _talvefenTreeAdd plus lx, but sent to
                        // P_talvefen_treeadd_zlfa, which has no output GUID parameter.
                        SqlCommand cmd = new SqlCommand("P_talvefen_treeadd_zlfa");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        // Inserting @lx at index 12 shifts @return to 13. Any index read added
                        // here must account for that shift.
                        SqlParameter[] parm = new SqlParameter[] { 
                            new SqlParameter("@_id",SqlDbType.VarChar,100){Value=talvefen_id},
                            new SqlParameter("@_name",SqlDbType.VarChar,200){Value=talvefen_name},
                            new SqlParameter("@_id_up",SqlDbType.VarChar,200){Value=talvefen_id_up},
                            new SqlParameter("@_text",SqlDbType.VarChar,200){Value=talvefen_text},
                            new SqlParameter("@_ico",SqlDbType.VarChar,200){Value=talvefen_ico},
                            new SqlParameter("@_address",SqlDbType.VarChar,500){Value=talvefen_address},
                            new SqlParameter("@_gl",SqlDbType.VarChar,500){Value=talvefen_gl},
                            new SqlParameter("@_cs",SqlDbType.VarChar,500){Value=talvefen_cs},
                            new SqlParameter("@_px",SqlDbType.Int){Value=talvefen_px},
                            new SqlParameter("@_is_zxxs",SqlDbType.Bit){Value=is_zxxs},
                            new SqlParameter("@_is_beactive",SqlDbType.Bit){Value=is_beactive},
                            new SqlParameter("@is_xs",SqlDbType.Bit){Value=is_xs},
                            new SqlParameter("@lx",SqlDbType.Int){Value=lx},
                            new SqlParameter("@return",SqlDbType.VarChar,50){Direction=ParameterDirection.ReturnValue},
                            new SqlParameter("@_cs2",SqlDbType.VarChar,500){Value=talvefen_cs2}
                        };
                        foreach (SqlParameter p in parm)
                            cmd.Parameters.Add(p);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        // Unlike the other adds, the raw return code is handed back as text, for
                        // example "1" or "0", with no check against 1.
                        return parm[13].Value.ToString();
                    }


                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    // "error" shares the return channel with the procedure's own codes, so callers
                    // must test for it before treating the result as a code.
                    return "error";
                }
            }


            //增加右侧的菜单
            public string _talvefenTree_Right_Add(string talvefen_id
                , string talvefen_name
                , string talvefen_id_up
                , string talvefen_text
                , string talvefen_ico
                , string talvefen_address
                , string talvefen_gl
                , string talvefen_cs
                , string talvefen_cs2
                , int talvefen_px
                , int is_zxxs
                , int is_beactive
                , int is_xs)
            {

                try
                {
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        // Identical to _talvefenTreeAdd in parameters and result handling; only
                        // the procedure name, P_talvefenTree_Right_Add, differs.
                        SqlCommand cmd = new SqlCommand("P_talvefenTree_Right_Add");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        // Same layout as the first add method: @return at 12 and @_guid_return at
                        // 14, which the check below relies on.
                        SqlParameter[] parm = new SqlParameter[] { 
                            new SqlParameter("@_id",SqlDbType.VarChar,100){Value=talvefen_id},
                            new SqlParameter("@_name",SqlDbType.VarChar,200){Value=talvefen_name},
                            new SqlParameter("@_id_up",SqlDbType.VarChar,200){Value=talvefen_id_up},
                            new SqlParameter("@_text",SqlDbType.VarChar,200){Value=talvefen_text},
                            new SqlParameter("@_ico",SqlDbType.VarChar,200){Value=talvefen_ico},
                            new SqlParameter("@_address",SqlDbType.VarChar,500){Value=talvefen_address},
                            new SqlParameter("@_gl",SqlDbType.VarChar,500){Value=talvefen_gl},
                            new SqlParameter("@_cs",SqlDbType.VarChar,500){Value=talvefen_cs},
                            new SqlParameter("@_px",SqlDbType.Int){Value=talvefen_px},
                            new SqlParameter("@_is_zxxs",SqlDbType.Bit){Value=is_zxxs},
                            new SqlParameter("@_is_beactive",SqlDbType.Bit){Value=is_beactive},
                            new SqlParameter("@is_xs",SqlDbType.Bit){Value=is_xs},
                            new SqlParameter("@return",SqlDbType.VarChar,50){Direction=ParameterDirection.ReturnValue},
                            new SqlParameter("@_cs2",SqlDbType.VarChar,500){Value=talvefen_cs2},
                            new SqlParameter("@_guid_return",SqlDbType.UniqueIdentifier){Direction=ParameterDirection.Output}
                        };
                        foreach (SqlParameter p in parm)
                            cmd.Parameters.Add(p);
                        cmd.ExecuteNonQuery();
                        conn.Close();

                        // Return code 1 yields the output GUID string, any other code yields "",
                        // and an exception yields "error" from the outer catch.
                        if ((int)parm[12].Value == 1)
                        {
                            return parm[14].Value.ToString();
                        }
                        else
                            return "";
                    }


                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    return "error";
                }
            }




            public string _talvefenTreeAdd_user(string talvefen_id
                , string talvefen_name
                , string talvefen_id_up
                , string talvefen_text
                , string talvefen_ico
                , string talvefen_address
                , string talvefen_gl
                , string talvefen_cs
                , string talvefen_cs2
                , int talvefen_px
                , string _guid)
            {

                try
                {
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        //添加事务  成功才保存
                        SqlTransaction trans = conn.BeginTransaction();
                        // The command must be given the transaction, since SqlClient refuses to
                        // run a command on a connection with a pending transaction that is not
                        // attached to it.
                        SqlCommand cmd = new SqlCommand("P_talvefen_tree_user_add");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        // Here @return is declared Int at index 10, and @_guid_return is at 12;
                        // both are read by these positions below.
                        SqlParameter[] parm = new SqlParameter[] { 
                            new SqlParameter("@_id",SqlDbType.VarChar,100){Value=talvefen_id},
                            new SqlParameter("@_name",SqlDbType.VarChar,200){Value=talvefen_name},
                            new SqlParameter("@_id_up",SqlDbType.VarChar,100){Value=talvefen_id_up},
                            new SqlParameter("@_text",SqlDbType.VarChar,200){Value=talvefen_text},
                            new SqlParameter("@_ico",SqlDbType.VarChar,200){Value=talvefen_ico},
                            new SqlParameter("@_address",SqlDbType.VarChar,500){Value=talvefen_address},
                            new SqlParameter("@_gl",SqlDbType.VarChar,500){Value=talvefen_gl},
                            new SqlParameter("@_cs",SqlDbType.VarChar,500){Value=talvefen_cs},
                            new SqlParameter("@_px",SqlDbType.Int){Value=talvefen_px},
                            new SqlParameter("@_user",SqlDbType.VarChar,100){Value=_guid},
                            new SqlParameter("@return",SqlDbType.Int){Direction=ParameterDirection.ReturnValue},
                            new SqlParameter("@_cs2",SqlDbType.VarChar,500){Value=talvefen_cs2},
                            new SqlParameter("@_guid_return",SqlDbType.UniqueIdentifier){Direction=ParameterDirection.Output}
                        };
                        foreach (SqlParameter p in parm)
                            cmd.Parameters.Add(p);
                        // The inner try exists only so a failed execution is rolled back before
                        // the exception is passed on to the outer handler.
                        try
                        {
                            cmd.ExecuteNonQuery();
                            trans.Commit();//提交，如果没终止掉的话，这句是必须的。
                            //存储过程里面有try catch，这个是用来防止try catch里面抛出error异常的。
                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes anything the procedure wrote before failing; the
                            // exception is then rethrown so the outer catch reports it.
                            trans.Rollback();
                            throw ex;
                        }


                        conn.Close();

                        // The return code is read after commit. A committed run that returns a
                        // code other than 1 still yields "", exactly like a failure.
                        if ((int)parm[10].Value == 1)
                        {
                            return parm[12].Value.ToString();
                        }
                        else
                            return "";
                    }


                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    // This method returns "" rather than "error" on an exception, so an empty
                    // result cannot distinguish failure from a non-1 return code.
                    return "";
                }
            }




            //增加JXC的菜单

            public string _cyrino_Menu_Add(string uid, string gl_uid
                , string gl_name, string user_nid, string uid_up, int px, int is_sys)
            {

                try
                {
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        //添加事务  成功才保存
                        SqlTransaction trans = conn.BeginTransaction();
                        SqlCommand cmd = new SqlCommand("P_cyrino_Menu_Add");
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        // @return is at index 7 and @_guid_return at 8, the positions read after
                        // commit.
                        SqlParameter[] parm = new SqlParameter[] { 
                            new SqlParameter("@uid",SqlDbType.VarChar,100){Value=uid},
                            new SqlParameter("@gl_uid",SqlDbType.VarChar,100){Value=gl_uid},
                            new SqlParameter("@gl_name",SqlDbType.VarChar,200){Value=gl_name},
                            new SqlParameter("@user_nid",SqlDbType.VarChar,100){Value=user_nid},
                            new SqlParameter("@uid_up",SqlDbType.VarChar,100){Value=uid_up},
                            new SqlParameter("@px",SqlDbType.Int){Value=px},
                            new SqlParameter("@is_sys",SqlDbType.Int){Value=is_sys},
                            new SqlParameter("@return",SqlDbType.Int){Direction=ParameterDirection.ReturnValue},
                            new SqlParameter("@_guid_return",SqlDbType.UniqueIdentifier){Direction=ParameterDirection.Output}
                        };
                        foreach (SqlParameter p in parm)
                            cmd.Parameters.Add(p);
                        // The commit runs only when execution succeeds; any exception from the
                        // procedure rolls back first and then reaches the outer catch.
                        try
                        {
                            cmd.ExecuteNonQuery();
                            trans.Commit();//提交，如果没终止掉的话，这句是必须的。
                            //存储过程里面有try catch，这个是用来防止try catch里面抛出error异常的。
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            throw ex;
                        }

                        conn.Close();

                        // For example, a return of 1 gives the new GUID as text, and a return of 0
                        // gives "".
                        if ((int)parm[7].Value == 1)
                        {
                            return parm[8].Value.ToString();
                        }
                        else
                            return "";
                    }


                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    // Errors are displayed and then flattened to "", the same result as a non-1
                    // return code.
                    return "";
                }
            }


            /// <summary>
            /// 清空菜单，系统的或指定用户的
            /// </summary>
            /// <param name="username"></param>
            /// <returns></returns>
            public string _talvefenTreeClear_user(string username, bool _is_sys)
            {
                string reurnvalue = "";
                try
                {
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        // Only the WHERE fragment is chosen by string concatenation; the user
                        // value still travels as a parameter. For example, with _is_sys false and
                        // username "u1", the query deletes rows where _user = 'u1'.
                        SqlCommand com = new SqlCommand(@"delete from T_talvefen_tree where " + (_is_sys ? " is_sys=1" : " _user=@user_nid") + @"
select 1", conn);
                        // The parameter is always added; in the system case its value is "sys" and
                        // the SQL text never references it.
                        com.Parameters.Add(new SqlParameter("@user_nid", _is_sys ? "sys" : username));
                        // Opening the reader runs the delete ahead of the trailing select 1. The
                        // reader itself is never read and is released along with the connection
                        // when the using block ends.
                        com.ExecuteReader();
                        reurnvalue = "suc";
                    }
                }
                catch (Exception ex)
                {
                    // Failures are returned as message text rather than shown, so any result other
                    // than "suc" means the delete did not complete.
                    reurnvalue = ex.Message;
                }
                return reurnvalue;
            }

            /// <summary>
            /// Single-argument overload: deletes tree rows whose _id is listed for username in
            /// V_talvefen_userMenu_cl, rather than matching on the row's own _user column.
            /// </summary>
            public string _talvefenTreeClear_user(string username)
            {
                string reurnvalue = "";
                try
                {
                    using (SqlConnection conn = new SqlConnection(nxycon))
                    {
                        conn.Open();
                        // Rows are selected by _id through the view, so any row the view lists for
                        // this username is removed, including rows whose _user value differs.
                        SqlCommand com = new SqlCommand(@"delete from T_talvefen_tree where _id in(select _id from V_talvefen_userMenu_cl where username=@_name)
select 1", conn);
                        com.Parameters.Add(new SqlParameter("@_name", username));
                        // As in the other overload, executing the reader carries out the delete,
                        // and the select 1 result is ignored.
                        com.ExecuteReader();
                        reurnvalue = "suc";
                    }
                }
                catch (Exception ex)
                {
                    reurnvalue = ex.Message;
                }
                // Returns "suc" or the exception message; no message box is shown on failure.
                return reurnvalue;
            }

        }
    }
}
