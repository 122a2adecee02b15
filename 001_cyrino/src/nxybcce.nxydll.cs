/*
 * Saves and reloads calendar entries and document layout designs in SQL Server through ADO.NET.
 * Calendar saving runs a stored procedure once per item and then deletes the listed ids, all in
 * one transaction. Loading reads rows back through another procedure and turns the stored hatch
 * name into a HatchStyle with _HatchStyle. The two layout-save methods share one shape: a
 * procedure call per control, then an optional rewrite of the setup row when the height is
 * non-zero, then removal of search rows for the listed type codes. They commit only if every step
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Xml.Linq;
using System.Windows.Forms.Integration;
using System.Windows.Threading;
using System.Security.Principal;
using System.Xml.Schema;
using System.Collections;
using cyrino.telrozo.talvefen_Calendar;
using System.Management;
using cyrino.telrozo;
using System.Runtime.CompilerServices;
namespace cyrino
{
    internal partial class nxybcce
    {
        //通用函数
        internal partial class nxydll
        {
            //日历保存
            [MethodImpl(MethodImplOptions.NoInlining)]        //禁止编译器把方法内联
            public string _talvefenCalendar_Add(List<Calendar_Item_info> _Item_info, System.Collections.ArrayList _del_List)
            {
                // This opens on nxycon, while the load method below opens on a different field,
                // nxyconn.
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();
                    // Every procedure call and delete below is enlisted in this one transaction,
                    // so a failure on any item leaves none of the batch applied.
                    using (SqlTransaction sqlTransaction = conn.BeginTransaction())
                    {
                        // One command object serves both phases; its text, type and parameters are
                        // switched between them rather than building a second command.
                        SqlCommand cmd = new SqlCommand();
                        try
                        {
                            cmd.CommandText = "talvefen_Calendar_Publice_Add";
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Connection = conn;
                            cmd.Transaction = sqlTransaction;
                            int _ReturnValue = 0;
                            // For each item the full parameter set is added, the procedure runs,
                            // and the set is cleared so the next item does not get duplicate
                            // parameter names. An empty _Item_info goes straight to the deletes.
                            foreach (Calendar_Item_info item in _Item_info)
                            {
                                cmd.Parameters.Add(new SqlParameter("@_id", item._id));
                                cmd.Parameters.Add(new SqlParameter("@_StartTime", item._StartTime));
                                cmd.Parameters.Add(new SqlParameter("@_EndTime", item._EndTime));
                                cmd.Parameters.Add(new SqlParameter("@_spanTime", item._spanTime));
                                cmd.Parameters.Add(new SqlParameter("@_user", item._user));
                                cmd.Parameters.Add(new SqlParameter("@_is_publice", item._is_publice));
                                cmd.Parameters.Add(new SqlParameter("@_user_list", item._user_list));
                                cmd.Parameters.Add(new SqlParameter("@_Text", item._Text));
                                // The adding user comes from the shared
                                // talvefen_System_Publice.user_Bh, not from the item, so every
                                // item in one batch records the same value.
                                cmd.Parameters.Add(new SqlParameter("@_add_user", talvefen_System_Publice.user_Bh));
                                cmd.Parameters.Add(new SqlParameter("@_bkColor", item._bkColor));
                                // The hatch style is stored as its enum name. _HatchStyle reverses
                                // this on load, and only the four names it matches come back
                                // unchanged; every other style returns as Cross.
                                cmd.Parameters.Add(new SqlParameter("@_backLine", item._backLine.ToString()));
                                cmd.Parameters.Add(new SqlParameter("@_A", item._A));
                                cmd.Parameters.Add(new SqlParameter("@_R", item._R));
                                cmd.Parameters.Add(new SqlParameter("@_G", item._G));
                                cmd.Parameters.Add(new SqlParameter("@_B", item._B));
                                cmd.Parameters.Add(new SqlParameter("@_mode", item._mode));
                                cmd.Parameters.Add(new SqlParameter("@_is_lock", item._is_lock));
                                _ReturnValue = cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            // This switches the command to plain SQL for the delete phase. The
                            // deletes run after all the procedure calls, so an id that is both
                            // saved and listed for deletion ends up deleted.
                            cmd.CommandType = CommandType.Text;
                            for (int i = 0; i < _del_List.Count; i++)
                            {
                                cmd.CommandText = "DELETE FROM [TXL_Calendar] WHERE _id=@_del_id";
                                cmd.Parameters.Clear();
                                // Each entry is converted with ToString, and that text is what
                                // gets matched against _id. The parameter is cleared and added
                                // again on each pass.
                                cmd.Parameters.Add(new SqlParameter("@_del_id", _del_List[i].ToString()));
                                cmd.ExecuteNonQuery();
                            }
                            // Commit is reached only when every procedure call and delete has run
                            // without throwing.
                            sqlTransaction.Commit();
                        }
                        catch (Exception e)
                        {
                            // On failure the transaction is rolled back and the exception text is
                            // shown in an error box. The exception is not rethrown, so the caller
                            // gets the same empty string as on success.
                            sqlTransaction.Rollback();
                            __talvefenPublice.talvefenMessageBoxShow_Error(e.ToString());
                        }
                    }
                }
                return "";
            }
            //日历加载
            [MethodImpl(MethodImplOptions.NoInlining)]        //禁止编译器把方法内联
            public List<Calendar_Item_info> _talvefenCalendar_Load(string _user)
            {
                // The list starts empty, so a user with no matching rows gets an empty list rather
                // than null.
                List<Calendar_Item_info> Item_info_list = new List<Calendar_Item_info>();
                using (SqlConnection conn = new SqlConnection(nxyconn))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("talvefen_Calendar_Publice_Load", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add(new SqlParameter("@_user", _user));
                    // The reader is consumed row by row while the connection is open, and each row
                    // becomes one Calendar_Item_info.
                    SqlDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        Calendar_Item_info Calendar_Item = new Calendar_Item_info();
                        // These direct casts need the columns to be non-NULL and of the exact
                        // type. A DBNull in _A, _B, _G, _R, the times, _id or the flags throws
                        // InvalidCastException, which is not caught here.
                        Calendar_Item._A = (int)reader["_A"];
                        Calendar_Item._B = (int)reader["_B"];
                        // The stored enum name is mapped back through _HatchStyle; a DBNull
                        // becomes an empty string and therefore Cross.
                        Calendar_Item._backLine = _HatchStyle(reader["_backLine"].ToString());
                        Calendar_Item._EndTime = (DateTime)reader["_EndTime"]; ;
                        Calendar_Item._G = (int)reader["_G"];
                        Calendar_Item._id = (Guid)reader["_id"];
                        Calendar_Item._is_publice = (bool)reader["_is_publice"];
                        // Mode is set to 0 on every loaded item instead of being read from the
                        // row.
                        Calendar_Item._mode = 0;
                        Calendar_Item._R = (int)reader["_R"];
                        Calendar_Item._spanTime = (DateTime)reader["_spanTime"]; ;
                        Calendar_Item._StartTime = (DateTime)reader["_StartTime"];
                        // Text columns go through ToString, so a DBNull there gives an empty
                        // string rather than an exception.
                        Calendar_Item._Text = reader["_Text"].ToString();
                        Calendar_Item._user = reader["_user"].ToString();
                        Calendar_Item._user_list = reader["_user_list"].ToString();
                        Calendar_Item._is_lock = (bool)reader["_is_lock"];
                        Item_info_list.Add(Calendar_Item);
                    }
                    // The explicit Close comes before the using block's dispose, and the open
                    // reader is closed along with the connection.
                    conn.Close();
                }
                return Item_info_list;
            }
            //取得日历样式
            [MethodImpl(MethodImplOptions.NoInlining)]        //禁止编译器把方法内联
            public System.Drawing.Drawing2D.HatchStyle _HatchStyle(string _style)
            {
                System.Drawing.Drawing2D.HatchStyle _style1;
                // The cases match exact, case-sensitive enum names as produced by
                // HatchStyle.ToString. For example, "ForwardDiagonal" maps to that style, while
                // "forwarddiagonal" falls through to the default.
                switch (_style)
                {
                    case "ForwardDiagonal":
                        _style1 = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
                        break;
                    case "Vertical":
                        _style1 = System.Drawing.Drawing2D.HatchStyle.Vertical;
                        break;
                    case "Horizontal":
                        _style1 = System.Drawing.Drawing2D.HatchStyle.Horizontal;
                        break;
                    case "DiagonalCross":
                        _style1 = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                        break;
                    // Any unmatched text, including null and the empty string, gives Cross. A
                    // switch on a null string goes to default without throwing.
                    default:
                        _style1 = System.Drawing.Drawing2D.HatchStyle.Cross;
                        break;
                }
                return _style1;
            }
            //单据设置保存
            [MethodImpl(MethodImplOptions.NoInlining)]        //禁止编译器把方法内联
            public string _nxydjsetup_cx_run_save(List<talvefenControls.nxyjd_Controls_info> talvefen_Controls, System.Collections.ArrayList talvefenSelectAll_list, System.Drawing.Size _size, string _djlx, talvefen_dj.talvefen_单据查询 _form)
            {
                // This opens on nxycon, with one transaction covering the per-control writes, the
                // setup rewrite and the search deletions.
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();
                    using (SqlTransaction sqlTransaction = conn.BeginTransaction())
                    {
                        SqlCommand cmd = new SqlCommand();
                        // The query-layout procedure runs once per control with the parameters
                        // built below.
                        cmd.CommandText = "talvefen_SysDocumentsDesign_cx_add"; cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        cmd.Transaction = sqlTransaction;
                        try
                        {
                            // The array is allocated once and reused. Each pass overwrites all 27
                            // slots with new SqlParameter objects before adding them, so no
                            // parameter object carries over from one pass to the next.
                            SqlParameter[] param = new SqlParameter[27];
                            foreach (talvefenControls.nxyjd_Controls_info _talvefenControlsinfo in talvefen_Controls)
                            {
                                // Every control row is tagged with the same type code, _djlx,
                                // passed in by the caller.
                                param[0] = new SqlParameter("@Lx", _djlx);
                                param[1] = new SqlParameter("@kj_lx", _talvefenControlsinfo.lx);
                                param[2] = new SqlParameter("@X", _talvefenControlsinfo.x);
                                param[3] = new SqlParameter("@Y", _talvefenControlsinfo.y);
                                param[4] = new SqlParameter("@Kd", _talvefenControlsinfo.k);
                                param[5] = new SqlParameter("@G", _talvefenControlsinfo.g);
                                param[6] = new SqlParameter("@text", _talvefenControlsinfo.text);
                                // Boolean flags are sent as 0 or 1 through Convert.ToInt32.
                                param[7] = new SqlParameter("@Is3D", System.Convert.ToInt32(_talvefenControlsinfo.is3d));
                                param[8] = new SqlParameter("@is_edit", System.Convert.ToInt32(_talvefenControlsinfo.canedit));
                                param[9] = new SqlParameter("@hsmc", _talvefenControlsinfo.hsmc);
                                param[10] = new SqlParameter("@bdslr", _talvefenControlsinfo.bdslr);
                                param[11] = new SqlParameter("@is_xs", System.Convert.ToInt32(_talvefenControlsinfo.isxs));
                                param[12] = new SqlParameter("@bz", _talvefenControlsinfo.bz);
                                param[13] = new SqlParameter("@jdxx", _talvefenControlsinfo.jdxx);
                                param[14] = new SqlParameter("@textType", _talvefenControlsinfo.textType);
                                param[15] = new SqlParameter("@ancho", _talvefenControlsinfo.ancho);
                                param[16] = new SqlParameter("@ztys", _talvefenControlsinfo.ztys);
                                param[17] = new SqlParameter("@bjys", _talvefenControlsinfo.bjys);
                                param[18] = new SqlParameter("@talvefen_Align", _talvefenControlsinfo.talvefen_Align);
                                param[19] = new SqlParameter("@zdmc", _talvefenControlsinfo.zdmc);
                                param[20] = new SqlParameter("@isKong", System.Convert.ToInt32(_talvefenControlsinfo.isKong));
                                param[21] = new SqlParameter("@Otext", _talvefenControlsinfo.Text);
                                // Slot 22 has ReturnValue direction, so it receives the
                                // procedure's return code instead of sending a value.
                                param[22] = new SqlParameter("@ReturnValue", SqlDbType.Int); param[22].Direction = ParameterDirection.ReturnValue;
                                param[23] = new SqlParameter("@talvefen_id", _talvefenControlsinfo.talvefen_id);
                                param[24] = new SqlParameter("@isexp", System.Convert.ToInt32(_talvefenControlsinfo.isexp));
                                param[25] = new SqlParameter("@Default", _talvefenControlsinfo._Default);
                                // The font is passed as the text produced by
                                // talvefenConvert_.cyrino_FontStrint.
                                param[26] = new SqlParameter("@talvefen_F", talvefenConvert_.cyrino_FontStrint(_talvefenControlsinfo.talvefen_F));
                                foreach (SqlParameter _param in param)
                                { cmd.Parameters.Add(_param); }
                                cmd.ExecuteNonQuery();
                                // Clearing after each call detaches this pass's parameters, so the
                                // next control starts from an empty collection.
                                cmd.Parameters.Clear();
                            }
                            cmd.CommandType = CommandType.Text;
                            // A height of zero skips the whole setup rewrite and leaves the
                            // existing design and setup rows for this type untouched. Any non-zero
                            // height runs it, including a negative one.
                            if (_size.Height != 0)
                            {
                                // One batch deletes every design row and setup row for this type
                                // code and then inserts a single fresh setup row. The ys_bkc value
                                // is a fixed literal, not a parameter.
                                string SqlStr = "DELETE Sys_Documents_Design WHERE Lx=@Lx;DELETE Sys_Documents_Design_Setup WHERE Lx=@Lx;INSERT INTO [Sys_Documents_Design_Setup] ([Lx] ,[ys_bkc] ,[Height] ,[Width],[Form_Start],[BackColor],[Is_Print],[NameX]) VALUES(@Lx,'#00000000',@Height,@Width,@Form_Start,@BackColor,@Is_Print ,@NameX) ";
                                cmd.CommandText = SqlStr;
                                // In this batch a null type code is sent as an empty string,
                                // unlike the procedure calls above, which pass _djlx as given. The
                                // same null guard covers the form's _Setup_djname.
                                cmd.Parameters.Add(new SqlParameter("@Lx", (object)_djlx ?? string.Empty));
                                cmd.Parameters.Add(new SqlParameter("@Height", _size.Height));
                                cmd.Parameters.Add(new SqlParameter("@Width", _size.Width));
                                // Form_Start is narrowed with Convert.ToInt16, which throws
                                // OverflowException for values outside the Int16 range and so
                                // rolls back the whole save.
                                cmd.Parameters.Add(new SqlParameter("@Form_Start", System.Convert.ToInt16(_form.Form_Start)));
                                cmd.Parameters.Add(new SqlParameter("@BackColor", _form.BackColor.Name));
                                // Only the query layout writes Is_Print, and the value goes
                                // through talvefen_bool_int.
                                cmd.Parameters.Add(new SqlParameter("@Is_Print", talvefenConvert_.talvefen_bool_int(_form._Is_Print)));
                                cmd.Parameters.Add(new SqlParameter("@NameX", (object)_form._Setup_djname ?? string.Empty));
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }

                            // This loop runs whether or not the setup rewrite ran. Each listed
                            // type code, trimmed of surrounding spaces, has its search rows
                            // deleted, and an empty list deletes nothing.
                            for (int i = 0; i < talvefenSelectAll_list.Count; i++)
                            {
                                cmd.CommandText = "delete from Sys_Documents_Design_search where Lx=@Lx";
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add(new SqlParameter("@Lx", talvefenSelectAll_list[i].ToString().Trim()));
                                cmd.ExecuteNonQuery();
                            }
                            // Commit happens only after every procedure call, the optional rewrite
                            // and all the deletions have succeeded.
                            sqlTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // This rolls back, shows the error, then rethrows so the caller sees
                            // the failure. Unlike calendar saving, this method does not swallow
                            // the exception.
                            sqlTransaction.Rollback();
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                            throw ex;
                        }
                    }
                }
                // A successful save always returns the empty string.
                return "";
            }
            //单据设置保存
            [MethodImpl(MethodImplOptions.NoInlining)]        //禁止编译器把方法内联
            public string _nxydjsetup_dj_run_save(List<talvefenControls.nxyjd_Controls_info> talvefen_Controls, System.Collections.ArrayList talvefenSelectAll_list, System.Drawing.Size _size, string _djlx, talvefen_dj.talvefen__进销单据_New _form)
            {
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();
                    using (SqlTransaction sqlTransaction = conn.BeginTransaction())
                    {
                        SqlCommand cmd = new SqlCommand();
                        // The flow matches the query-layout save, but this calls the bill-layout
                        // procedure and sends two more values per control.
                        cmd.CommandText = "talvefen_SysDocumentsDesign_Add"; cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = conn;
                        cmd.Transaction = sqlTransaction;
                        try
                        {
                            // This uses 29 slots, not 27, because it also sends talvefen_cs and
                            // talvefen_cs2. Every slot must be filled on each pass.
                            SqlParameter[] param = new SqlParameter[29];
                            foreach (talvefenControls.nxyjd_Controls_info _talvefenControlsinfo in talvefen_Controls)
                            {
                                param[0] = new SqlParameter("@Lx", _djlx);
                                param[1] = new SqlParameter("@kj_lx", _talvefenControlsinfo.lx);
                                param[2] = new SqlParameter("@X", _talvefenControlsinfo.x);
                                param[3] = new SqlParameter("@Y", _talvefenControlsinfo.y);
                                param[4] = new SqlParameter("@Kd", _talvefenControlsinfo.k);
                                param[5] = new SqlParameter("@G", _talvefenControlsinfo.g);
                                param[6] = new SqlParameter("@text", _talvefenControlsinfo.text);
                                param[7] = new SqlParameter("@Is3D", System.Convert.ToInt32(_talvefenControlsinfo.is3d));
                                param[8] = new SqlParameter("@is_edit", System.Convert.ToInt32(_talvefenControlsinfo.canedit));
                                param[9] = new SqlParameter("@hsmc", _talvefenControlsinfo.hsmc);
                                param[10] = new SqlParameter("@bdslr", _talvefenControlsinfo.bdslr);
                                param[11] = new SqlParameter("@is_xs", System.Convert.ToInt32(_talvefenControlsinfo.isxs));
                                param[12] = new SqlParameter("@bz", _talvefenControlsinfo.bz);
                                param[13] = new SqlParameter("@jdxx", _talvefenControlsinfo.jdxx);
                                param[14] = new SqlParameter("@textType", _talvefenControlsinfo.textType);
                                param[15] = new SqlParameter("@ancho", _talvefenControlsinfo.ancho);
                                param[16] = new SqlParameter("@ztys", _talvefenControlsinfo.ztys);
                                param[17] = new SqlParameter("@bjys", _talvefenControlsinfo.bjys);
                                param[18] = new SqlParameter("@talvefen_Align", _talvefenControlsinfo.talvefen_Align);
                                param[19] = new SqlParameter("@zdmc", _talvefenControlsinfo.zdmc);
                                param[20] = new SqlParameter("@isKong", System.Convert.ToInt32(_talvefenControlsinfo.isKong));
                                param[21] = new SqlParameter("@Otext", _talvefenControlsinfo.Text);
                                param[22] = new SqlParameter("@ReturnValue", SqlDbType.Int); param[22].Direction = ParameterDirection.ReturnValue;
                                param[23] = new SqlParameter("@talvefen_id", _talvefenControlsinfo.talvefen_id);
                                param[24] = new SqlParameter("@isexp", System.Convert.ToInt32(_talvefenControlsinfo.isexp));
                                param[25] = new SqlParameter("@Default", _talvefenControlsinfo._Default);
                                // talvefen_cs and talvefen_cs2 are sent only by this variant,
                                // which moves the font to slot 28.
                                param[26] = new SqlParameter("@talvefen_cs", _talvefenControlsinfo.talvefen_cs);
                                param[27] = new SqlParameter("@talvefen_cs2", _talvefenControlsinfo.talvefen_cs2);
                                param[28] = new SqlParameter("@talvefen_F", talvefenConvert_.cyrino_FontStrint(_talvefenControlsinfo.talvefen_F));
                                foreach (SqlParameter _param in param)
                                { cmd.Parameters.Add(_param); }
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                            cmd.CommandType = CommandType.Text;
                            // As in the query version, a height of zero skips the rewrite of the
                            // design and setup rows for this type.
                            if (_size.Height != 0)
                            {
                                // This is the same delete-and-insert batch as the query version,
                                // but Is_Print is left out of the insert's column list.
                                string SqlStr = "DELETE Sys_Documents_Design WHERE Lx=@Lx;DELETE Sys_Documents_Design_Setup WHERE Lx=@Lx;INSERT INTO [Sys_Documents_Design_Setup] ([Lx] ,[ys_bkc] ,[Height] ,[Width],[Form_Start],[BackColor],[NameX]) VALUES(@Lx,'#00000000',@Height,@Width,@Form_Start,@BackColor ,@NameX) ";
                                cmd.CommandText = SqlStr;
                                cmd.Parameters.Add(new SqlParameter("@Lx", (object)_djlx ?? string.Empty));
                                cmd.Parameters.Add(new SqlParameter("@Height", _size.Height));
                                cmd.Parameters.Add(new SqlParameter("@Width", _size.Width));
                                cmd.Parameters.Add(new SqlParameter("@Form_Start", System.Convert.ToInt16(_form.Form_Start)));
                                cmd.Parameters.Add(new SqlParameter("@BackColor", _form.BackColor.Name));
                                cmd.Parameters.Add(new SqlParameter("@NameX", (object)_form._Setup_djname ?? string.Empty));
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }

                            // Search rows for each trimmed type code are removed regardless of the
                            // height check.
                            for (int i = 0; i < talvefenSelectAll_list.Count; i++)
                            {
                                cmd.CommandText = "delete from Sys_Documents_Design_search where Lx=@Lx";
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add(new SqlParameter("@Lx", talvefenSelectAll_list[i].ToString().Trim()));
                                cmd.ExecuteNonQuery();
                            }
                            sqlTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // The rollback, error box and rethrow match the query-layout save.
                            sqlTransaction.Rollback();
                            __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                            throw ex;
                        }
                    }
                }
                // This line is reached only on success and returns the empty string.
                return "";
            }

        }
    }
}
