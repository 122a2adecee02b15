/*
 * Database helpers for the nested class nxydll. They save a form layout in one transaction, build
 * the same layout as an in-memory DataTable, read binary scalars into streams, list column types,
 * test connection settings, call a stored procedure with outputs, and fill DataTables or
 * BindingSources from SQL text. Connections come from the fields nxycon or nxyconn, or from a
 * string the caller passes, and most methods open and dispose their own. __SqlDataReader is the
 * exception: it keeps its connection in the field _sqlconn until __SqlDataReader_Cloes is called.
 * Overloads taking a parameter array fall back to their plain overloads when the array is empty.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Management;
using System.Runtime.CompilerServices;
using cyrino;
using cyrino.talvefenControls;

namespace cyrino
{
    /// <summary>
    /// 数据库操作
    /// </summary>

    partial class nxybcce
    {
        internal partial class nxydll
        {
            /// <summary>
            /// 保存单据布局
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string _cyrino_from_save(List<nxyjd_Controls_info> nxy_Controls, ArrayList nxySelectAll_list, Size _size, string _djlx, Form _form, bool is_main)
            {
                // The whole save runs inside one connection and one transaction, so the
                // per-control inserts, the header update and the follow-up statements either all
                // commit together or all roll back together.
                using (SqlConnection _SqlConnection = new SqlConnection(nxycon))
                {
                    _SqlConnection.Open();
                    using (SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction())
                    {
                        // One command object is reused for every statement. It runs as a stored
                        // procedure for the control loop and is switched to text afterwards, and
                        // it stays bound to the transaction throughout.
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = nxymm__.nxymm____;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Connection = _SqlConnection;
                        cmd.Transaction = _SqlTransaction;
                        try
                        {
                            FontConverter converter = new FontConverter();
                            // The 29 slots are filled with new SqlParameter objects on each pass
                            // rather than reusing the previous pass's objects.
                            SqlParameter[] _SqlParameter = new SqlParameter[29];
                            //插入单据第一张表
                            foreach (nxyjd_Controls_info nxyjd_controls_info in nxy_Controls)
                            {

                                _SqlParameter[0] = new SqlParameter(nxymm__.nxymm____x, _djlx);
                                _SqlParameter[1] = new SqlParameter(nxymm__.nxymm____2, nxyjd_controls_info.lx);
                                _SqlParameter[2] = new SqlParameter(nxymm__.nxymm____3, nxyjd_controls_info.x);
                                _SqlParameter[3] = new SqlParameter(nxymm__.nxymm____4, nxyjd_controls_info.y);
                                _SqlParameter[4] = new SqlParameter(nxymm__.nxymm____5, nxyjd_controls_info.k);
                                _SqlParameter[5] = new SqlParameter(nxymm__.nxymm____6, nxyjd_controls_info.g);
                                _SqlParameter[6] = new SqlParameter(nxymm__.nxymm____7, nxyjd_controls_info.text);
                                // Boolean flags are sent as integers, so true becomes 1 and false
                                // becomes 0. The same conversion is applied to canedit, isxs,
                                // isKong and isexp below.
                                _SqlParameter[7] = new SqlParameter(nxymm__.nxymm____8, Convert.ToInt32(nxyjd_controls_info.is3d));
                                _SqlParameter[8] = new SqlParameter(nxymm__.nxymm____9, Convert.ToInt32(nxyjd_controls_info.canedit));
                                _SqlParameter[9] = new SqlParameter(nxymm__.nxymm____10, nxyjd_controls_info.hsmc);
                                _SqlParameter[10] = new SqlParameter(nxymm__.nxymm____11, nxyjd_controls_info.bdslr);
                                _SqlParameter[11] = new SqlParameter(nxymm__.nxymm____12, Convert.ToInt32(nxyjd_controls_info.isxs));
                                _SqlParameter[12] = new SqlParameter(nxymm__.nxymm____13, nxyjd_controls_info.bz);
                                _SqlParameter[13] = new SqlParameter(nxymm__.nxymm____14, nxyjd_controls_info.jdxx);
                                _SqlParameter[14] = new SqlParameter(nxymm__.nxymm____15, nxyjd_controls_info.textType);

                                _SqlParameter[15] = new SqlParameter(nxymm__.nxymm____16, nxyjd_controls_info.ancho);
                                _SqlParameter[16] = new SqlParameter(nxymm__.nxymm____17, nxyjd_controls_info.ztys);
                                _SqlParameter[17] = new SqlParameter(nxymm__.nxymm____18, nxyjd_controls_info.bjys);
                                _SqlParameter[18] = new SqlParameter(nxymm__.nxymm____19, nxyjd_controls_info.talvefen_Align);
                                _SqlParameter[19] = new SqlParameter(nxymm__.nxymm____20, nxyjd_controls_info.zdmc);

                                _SqlParameter[20] = new SqlParameter(nxymm__.nxymm____21, Convert.ToInt32(nxyjd_controls_info.isKong));
                                _SqlParameter[21] = new SqlParameter(nxymm__.nxymm____22, nxyjd_controls_info.Text);
                                // Slot 22 carries no input value. It is declared as an Int return
                                // value for the stored procedure.
                                _SqlParameter[22] = new SqlParameter(nxymm__.nxymm____23, SqlDbType.Int);
                                _SqlParameter[22].Direction = ParameterDirection.ReturnValue;

                                _SqlParameter[23] = new SqlParameter(nxymm__.nxymm____24, nxyjd_controls_info.talvefen_id);
                                _SqlParameter[24] = new SqlParameter(nxymm__.nxymm____25, Convert.ToInt32(nxyjd_controls_info.isexp)); ;
                                _SqlParameter[25] = new SqlParameter(nxymm__.nxymm____26, nxyjd_controls_info._Default); ;

                                _SqlParameter[26] = new SqlParameter(nxymm__.nxymm____27, nxyjd_controls_info.talvefen_cs);
                                _SqlParameter[27] = new SqlParameter(nxymm__.nxymm____28, nxyjd_controls_info.talvefen_cs2);

                                // The control's font is stored as a string produced by
                                // talvefenConvert_.cyrino_FontStrint rather than as a font object.
                                _SqlParameter[28] = new SqlParameter(nxymm__.nxymm____29, talvefenConvert_.cyrino_FontStrint(nxyjd_controls_info.talvefen_F));

                                foreach (SqlParameter item in _SqlParameter)
                                {
                                    cmd.Parameters.Add(item);
                                }
                                // Each call sends one control's 29 parameters. Clearing the
                                // collection afterwards keeps the next control's parameters from
                                // being added on top of these.
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }

                            // From here on the same command runs plain SQL text that is built by
                            // string formatting, still inside the open transaction.
                            cmd.CommandType = CommandType.Text;
                            string ban_depr = "";
                            string _name = "";
                            string _edit_ID = "";
                            string _insert_ID = "";
                            string _delete_ID = "";

                            string _key_Name = "";
                            string _key_Create_type = "";


                            // is_main chooses which form type _form is cast to. If the form is the
                            // other type, the as-cast yields null and the next line throws, which
                            // the catch below turns into a rollback.
                            if (is_main)
                            {
                                cyrino_Controls.cyrino_Form_main _form_main = _form as cyrino_Controls.cyrino_Form_main;
                                ban_depr = _form_main.BackColor.Name;
                                _name = _form_main._Setup_djname;
                                _edit_ID = _form_main._Edit_Form_ID;
                                _insert_ID = _form_main._Insert_Form_ID;
                                _delete_ID = _form_main._Delete_Form_ID;
                            }
                            else
                            {
                                // For data forms the three ID slots carry different values.
                                // _delete_ID holds the form type as text, _edit_ID the run SQL and
                                // _insert_ID the select SQL. The key name and key create type are
                                // filled here and stay empty for main forms.
                                cyrino_Controls.cyrino_Form_data _cyrino_Form_data = _form as cyrino_Controls.cyrino_Form_data;
                                ban_depr = _cyrino_Form_data.BackColor.Name;
                                _name = _cyrino_Form_data._Setup_djname;
                                _delete_ID = _cyrino_Form_data._cyrino_Form_Type.ToString();

                                _edit_ID = _cyrino_Form_data._Sql_Data_Run;
                                _insert_ID = _cyrino_Form_data._Sql_Data_Select;

                                _key_Name = _cyrino_Form_data._Key_Name;
                                _key_Create_type = _cyrino_Form_data._Key_Create_type.ToString();
                            }

                            // The statement template is assembled from five nxymm__ pieces, and
                            // the second and fourth pieces are chosen by is_main.
                            string _cmd = nxymm__.nxymm____30 +
                                (is_main ? nxymm__.nxymm____31 : nxymm__.nxymm____32) +
                                nxymm__.nxymm____33 +
                                (is_main ? nxymm__.nxymm____34 : nxymm__.nxymm____35) +
                                nxymm__.nxymm____36;
                            // The format arguments map to placeholders 0 to 9 in this order:
                            // height, width, back color name, name, the three ID values, key name,
                            // key create type and _djlx. Single quotes in the name, ID and
                            // key-name values are doubled so they can sit inside quoted SQL
                            // literals, for example O'Neil becomes O''Neil.
                            string _cmd_ = string.Format(_cmd,
                                _size.Height, _size.Width, ban_depr, _name.Replace("'", "''"), _edit_ID.Replace("'", "''"), _insert_ID.Replace("'", "''"), _delete_ID.Replace("'", "''"),
                                _key_Name.Replace("'", "''"), _key_Create_type,
                            _djlx);

                            cmd.CommandText = _cmd_;
                            cmd.ExecuteNonQuery();



                            // Each entry of nxySelectAll_list is converted to a string, trimmed,
                            // has its quotes doubled and is formatted into template nxymm____37,
                            // then executed once. An empty list runs nothing here.
                            for (int _i = 0; _i < nxySelectAll_list.Count; _i++)
                            {
                                cmd.CommandText = string.Format(nxymm__.nxymm____37, nxySelectAll_list[_i].ToString().Trim().Replace("'", "''"));
                                cmd.ExecuteNonQuery();
                            }
                            // The commit happens only after every statement above has succeeded.
                            _SqlTransaction.Commit();
                        }
                        catch (Exception _ex)
                        {
                            // On any failure the transaction is rolled back first, then the error
                            // is shown, then it is rethrown to the caller. The return below is
                            // therefore reached only on success.
                            _SqlTransaction.Rollback();
                            __talvefenPublice.talvefenMessageBoxShow_Error(_ex);
                            throw _ex;
                        }
                    }
                }
                // A successful save always returns an empty string.
                return "";
            }

            /// <summary>
            /// dll使用 打印自定义报表
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable _nxydjsetup_dj_run_output_table(List<nxyjd_Controls_info> nxy_Controls, ArrayList nxySelectAll_list, Size _size, string _djlx,
                talvefen_dj.talvefen__进销单据_New _form)
            {
                // The table's columns come from the result of query nxymm____38 through nxytable.
                // The column names assigned below must exist in that result, and any rows the
                // query returns stay ahead of the rows added here.
                DataTable _datatable = new DataTable();
                _datatable = nxytable(nxymm__.nxymm____38);
                // The first added row describes the form itself: the layout type _djlx, the fixed
                // type value nxymm____41, the size, the back color and _Setup_ismx as 0 or 1.
                DataRow _row = _datatable.NewRow();

                _row[nxymm__.nxymm____39] = _djlx;
                _row[nxymm__.nxymm____40] = nxymm__.nxymm____41;

                // Form width and height share the columns that later hold each control's k and g.
                // The form's back color shares the column that later holds each control's bjys.
                _row[nxymm__.nxymm____42] = _size.Width; _row[nxymm__.nxymm____43] = _size.Height; _row[nxymm__.nxymm____44] = _form.BackColor.Name;
                _row[nxymm__.nxymm____45] = Convert.ToInt32(_form._Setup_ismx);

                _datatable.Rows.Add(_row);
                // One row is added per control after the header row, mirroring the
                // stored-procedure fields without talvefen_id, talvefen_cs, talvefen_cs2 and the
                // return value. Nothing is written to the database in this method.
                foreach (nxyjd_Controls_info nxyjd_controls_info in nxy_Controls)
                {

                    DataRow _row1 = _datatable.NewRow();
                    _row1[nxymm__.nxymm____39] = _djlx;
                    _row1[nxymm__.nxymm____40] = nxyjd_controls_info.lx;
                    _row1[nxymm__.nxymm____46] = nxyjd_controls_info.x;
                    _row1[nxymm__.nxymm____47] = nxyjd_controls_info.y;
                    _row1[nxymm__.nxymm____42] = nxyjd_controls_info.k; _row1[nxymm__.nxymm____43] = nxyjd_controls_info.g;
                    _row1[nxymm__.nxymm____48] = nxyjd_controls_info.text;
                    _row1[nxymm__.nxymm____49] = Convert.ToInt32(nxyjd_controls_info.is3d);
                    _row1[nxymm__.nxymm____50] = Convert.ToInt32(nxyjd_controls_info.canedit);
                    _row1[nxymm__.nxymm____51] = nxyjd_controls_info.hsmc;
                    _row1[nxymm__.nxymm____52] = nxyjd_controls_info.bdslr;
                    _row1[nxymm__.nxymm____45] = Convert.ToInt32(nxyjd_controls_info.isxs);
                    _row1[nxymm__.nxymm____53] = nxyjd_controls_info.bz;
                    _row1[nxymm__.nxymm____54] = nxyjd_controls_info.jdxx;
                    _row1[nxymm__.nxymm____55] = nxyjd_controls_info.textType;

                    _row1[nxymm__.nxymm____56] = nxyjd_controls_info.ancho;
                    _row1[nxymm__.nxymm____57] = nxyjd_controls_info.ztys;
                    _row1[nxymm__.nxymm____44] = nxyjd_controls_info.bjys;
                    _row1[nxymm__.nxymm____58] = nxyjd_controls_info.talvefen_Align;
                    _row1[nxymm__.nxymm____59] = nxyjd_controls_info.zdmc;

                    _row1[nxymm__.nxymm____60] = Convert.ToInt32(nxyjd_controls_info.isKong);
                    _row1[nxymm__.nxymm____61] = nxyjd_controls_info.Text;

                    _row1[nxymm__.nxymm____62] = Convert.ToInt32(nxyjd_controls_info.isexp);
                    _row1[nxymm__.nxymm____63] = nxyjd_controls_info._Default;

                    _row1[nxymm__.nxymm____64] = talvefenConvert_.cyrino_FontStrint(nxyjd_controls_info.talvefen_F);


                    _datatable.Rows.Add(_row1);
                }
                return _datatable;
            }

            /// <summary>
            /// Runs sqlcmd on nxycon and wraps the first column of the first row, cast to a byte
            /// array, in a MemoryStream. Because the bytes are copied into memory, the stream stays
            /// usable after the connection is disposed. A DBNull scalar fails the cast, and a null
            /// one makes the MemoryStream constructor throw.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Stream _stream(String sqlcmd)
            {
                Stream stream;
                using (SqlConnection cn = new SqlConnection(nxycon))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand(sqlcmd, cn))
                    {
                        stream = new MemoryStream((Byte[])cmd.ExecuteScalar());
                    }
                    cn.Close();
                }
                return stream;
            }

            /// <summary>
            /// Same as the overload above, but uses the connection string the caller passes instead
            /// of nxycon.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Stream _stream(String sqlcmd, String sqlconncmd)
            {
                Stream stream;
                using (SqlConnection cn = new SqlConnection(sqlconncmd))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand(sqlcmd, cn))
                    {
                        stream = new MemoryStream((Byte[])cmd.ExecuteScalar());
                    }
                    cn.Close();
                }
                return stream;
            }

            /// <summary>
            /// Same scalar-to-stream read on nxycon, with the caller's parameters attached through
            /// _SqlParameter_Add before execution.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Stream _stream(String sqlcmd, SqlParameter[] _sqlParaters)
            {
                Stream stream;
                using (SqlConnection cn = new SqlConnection(nxycon))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand(sqlcmd, cn))
                    {
                        _SqlParameter_Add(cmd, _sqlParaters);
                        stream = new MemoryStream((Byte[])cmd.ExecuteScalar());
                    }
                    cn.Close();
                }
                return stream;
            }

            /// <summary>
            /// Executes sqlcmd and maps each result column's name to its SQL type name, for example
            /// a column id of type int gives the entry id → int. No rows are read. Two columns with
            /// the same name make Hashtable.Add throw ArgumentException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Hashtable _Sql_Data_Type(String sqlcmd)
            {
                Hashtable sql_ht = new Hashtable();
                SqlConnection sqlconn = new SqlConnection(nxycon);
                sqlconn.Open();

                SqlCommand cmd = new SqlCommand(sqlcmd, sqlconn);

                SqlDataReader Sql_read = cmd.ExecuteReader();
                for (int i = 0; i < Sql_read.FieldCount; i++)
                {
                    sql_ht.Add(Sql_read.GetName(i), Sql_read.GetDataTypeName(i));
                }
                sqlconn.Close();
                return sql_ht;
            }

            /// <summary>
            /// An empty input returns a zero-length array, whereas Split on an empty string would
            /// return one empty element. A null input throws when Length is read.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string[] _String_List(string _string_)
            {
                string[] list = new string[] { };
                if (_string_.Length > 0)
                {
                    list = _string_.Split(nxyfg);
                }
                return list;
            }

            /// <summary>
            /// Builds a connection string from its parts, using Windows integrated security when
            /// __is_user is true and a SQL user id and password otherwise. It then opens and closes
            /// the connection as a test. The outcome is reported in a message box, and errors are
            /// shown rather than thrown.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void _Is_data_conn(string hostName, string dataName, string user, string pass, bool __is_user)
            {
                SqlConnection cn = new SqlConnection();
                try
                {
                    if (__is_user)
                    {
                        cn.ConnectionString = "server=" + hostName + ";database=" + dataName + ";integrated security=SSPI";
                    }
                    else
                    {
                        cn.ConnectionString = "server=" + hostName + ";database=" + dataName + ";user id=" + user + ";pwd=" + pass;
                    }
                    cn.Open();
                    cn.Close();
                    MessageBox.Show("连接成功", "连接", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    cn.Dispose();//保证连接最后关闭
                }
            }

            /// <summary>
            /// Calls stored procedure nxymm____65 with three VarChar inputs of sizes 100, 100 and
            /// 50, and two outputs: VarChar(500) and Char(2). Outputs are read only after
            /// execution. A DBNull output becomes an empty string, and the Char(2) value comes back
            /// padded to two characters, so "1" is returned as "1 ".
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public _list_dj_tj _List_Dj_Tj(string jxdjhz, string jxdjmx, string djbh)
            {
                _list_dj_tj _list = new _list_dj_tj();
                using (SqlConnection cn = new SqlConnection(nxycon))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand(nxymm__.nxymm____65, cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add(new SqlParameter(nxymm__.nxymm____66, SqlDbType.VarChar, 100));
                        cmd.Parameters[nxymm__.nxymm____66].Value = jxdjhz;
                        cmd.Parameters.Add(new SqlParameter(nxymm__.nxymm____67, SqlDbType.VarChar, 100));
                        cmd.Parameters[nxymm__.nxymm____67].Value = jxdjmx;
                        cmd.Parameters.Add(new SqlParameter(nxymm__.nxymm____68, SqlDbType.VarChar, 50));
                        cmd.Parameters[nxymm__.nxymm____68].Value = djbh;
                        cmd.Parameters.Add(new SqlParameter(nxymm__.nxymm____69, SqlDbType.VarChar, 500));
                        cmd.Parameters[nxymm__.nxymm____69].Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(new SqlParameter(nxymm__.nxymm____70, SqlDbType.Char, 2));
                        cmd.Parameters[nxymm__.nxymm____70].Direction = ParameterDirection.Output;
                        cmd.ExecuteScalar();
                        _list._is_zx = cmd.Parameters[nxymm__.nxymm____70].Value.ToString();
                        _list._out_text = cmd.Parameters[nxymm__.nxymm____69].Value.ToString();
                    }
                    cn.Close();
                }
                return _list;
            }

            /// <summary>
            /// Points a new BindingSource at a data reader opened on nxyconn. Any error is rethrown
            /// as a new Exception carrying only the original message, and the connection is closed
            /// on both paths.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxyBindingSource_DataReader(String sql)
            {
                BindingSource nxy_BindingSource = new BindingSource();
                using (SqlConnection _SqlConnection = new SqlConnection(nxyconn))
                {
                    try
                    {
                        _SqlConnection.Open();
                        SqlCommand _SqlCommand = new SqlCommand(sql, _SqlConnection);
                        SqlDataReader _SqlDataReader = _SqlCommand.ExecuteReader();
                        nxy_BindingSource.DataSource = _SqlDataReader as object;
                        _SqlConnection.Close();
                        return nxy_BindingSource;
                    }
                    catch (Exception _ex)
                    {
                        throw new Exception(_ex.Message);
                    }
                    finally
                    {
                        _SqlConnection.Close();
                    }
                }
            }

            /// <summary>
            /// Returns an open reader whose connection is kept in the shared field _sqlconn, so the
            /// caller must call __SqlDataReader_Cloes when done. Each call overwrites _sqlconn, so
            /// only the latest call's connection is reachable. If execution fails, the connection
            /// is closed here and the message is rethrown.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public SqlDataReader __SqlDataReader(String sql)
            {
                _sqlconn = new SqlConnection(nxyconn);
                _sqlconn.Open();
                SqlDataReader _SqlDataReader;
                SqlCommand _SqlCommand = new SqlCommand(sql, _sqlconn);
                try
                {
                    _SqlDataReader = _SqlCommand.ExecuteReader();
                    return _SqlDataReader;
                }
                catch (Exception _ex)
                {
                    _sqlconn.Close();
                    throw new Exception(_ex.Message);
                }
            }
            /// <summary>
            /// Closes the connection stored by the most recent __SqlDataReader call, which also
            /// ends use of the reader returned by that call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void __SqlDataReader_Cloes()
            {
                _sqlconn.Close();
            }


            /// <summary>
            /// Copies a grid into a table whose columns take the grid column names, with every
            /// value stored as a string. The grid's new-row placeholder is skipped, and null cells
            /// become empty strings through Convert.ToString. Duplicate column names make the Add
            /// call throw.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static DataTable DataGridview_To_Table(DataGridView dgv)
            {
                DataTable table = new DataTable();
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                    table.Columns.Add(dc);
                }

                for (int r = 0; r < dgv.Rows.Count; r++)
                {
                    if (dgv.Rows[r].Index == dgv.NewRowIndex)
                    {
                        continue;
                    }
                    DataRow dr = table.NewRow();
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        dr[i] = Convert.ToString(dgv.Rows[r].Cells[i].Value);
                    }
                    table.Rows.Add(dr);
                }
                return table;
            }

            /// <summary>
            /// The adapter opens and closes the connection built from nxyconn by itself during
            /// Fill.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable(String nxysql)
            {
                DataTable _dt = new DataTable();
                using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(nxysql, nxyconn))
                {
                    _SqlDataAdapter.Fill(_dt);
                }
                return _dt;
            }

            /// <summary>
            /// With parameters, the query runs on a new connection from nxycon, which the adapter
            /// opens and closes during Fill. With an empty array it falls back to the plain
            /// overload, which uses nxyconn instead, so the two paths may reach different
            /// databases. A null array throws.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable(String nxysql, SqlParameter[] ___sqlParameter)
            {

                if (___sqlParameter.Length > 0)
                {
                    using (SqlCommand _SqlCommand = new SqlCommand(nxysql, new SqlConnection(nxycon)))
                    {
                        DataTable _dt = new DataTable();
                        _SqlParameter_Add(_SqlCommand, ___sqlParameter);
                        SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand);
                        _SqlDataAdapter.Fill(_dt);
                        return _dt;
                    }
                }
                else
                {
                    return nxytable(nxysql);
                }
            }

            /// <summary>
            /// Same fill as the plain overload, but with a connection string supplied by the
            /// caller.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable(String nxysql, String nxysqlconn)
            {
                DataTable _dt = new DataTable();
                using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(nxysql, nxysqlconn))
                {
                    _SqlDataAdapter.Fill(_dt);
                }
                return _dt;
            }

            /// <summary>
            /// Fills a DataTable on nxyconn and returns a new BindingSource over it. The table is
            /// fully loaded before the adapter is disposed.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_BindingSource(String nxysql)
            {
                BindingSource nxy_BindingSource = new BindingSource();
                using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(nxysql, nxyconn))
                {
                    DataTable _dt = new DataTable();
                    _SqlDataAdapter.Fill(_dt);
                    nxy_BindingSource.DataSource = _dt as object;
                }
                return nxy_BindingSource;
            }

            /// <summary>
            /// Follows the same split as nxytable: a non-empty parameter array runs on nxycon, and
            /// an empty array delegates to the nxyconn overload above.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_BindingSource(String nxysql, SqlParameter[] ___sqlParameter)
            {
                if (___sqlParameter.Length > 0)
                {
                    using (SqlCommand _SqlCommand = new SqlCommand(nxysql, new SqlConnection(nxycon)))
                    {
                        DataTable _dt = new DataTable();
                        BindingSource nxy_BindingSource = new BindingSource();
                        _SqlParameter_Add(_SqlCommand, ___sqlParameter);
                        SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand);
                        _SqlDataAdapter.Fill(_dt);
                        nxy_BindingSource.DataSource = _dt as object;
                        return nxy_BindingSource;
                    }
                }
                else
                {
                    return nxytable_BindingSource(nxysql);
                }
            }
        }
    }
}
