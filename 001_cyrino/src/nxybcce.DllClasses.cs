/*
 * Groups helpers for a Windows Forms program that talks to SQL Server. nxydll reads element values
 * from an XML file, holds a connection string, turns text into Base64 ciphertext and back, and
 * builds a grid whose headers come from a lookup table. nxybcce_UpDb and nxybcce_UpDb_2 load query
 * results through a SqlDataAdapter kept in a field, so a later update call can write the user's
 * edits back through that adapter. Each such load replaces the adapter, so an update belongs to
 * the most recent load. Two print classes show a print dialog for a grid or lay a DataTable out
 * over several pages, and nxyCreateDll compiles C# source text into a library.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

using System.Management; // 用于打印机

namespace cyrino
{
    partial class nxybcce
    {
        /// <summary>
        /// 动态库类
        /// </summary>
        internal partial class nxydll
        {
            /// <summary>
            /// Returns what nxyclass GetElementValues yields for the file, passing the fixed
            /// argument 22 unchanged. A null path, or a path to a file that does not exist, gives
            /// null instead of an exception, so callers must check for null. Each call stores a new
            /// reader in _xml, replacing the earlier one.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public System.Collections.ArrayList get_xml_all_string(string xmlpath)
            {
                // Return the array-list of element names.
                if (xmlpath != null && System.IO.File.Exists(xmlpath))
                {
                    _xml = new nxyxmlclass();
                    return _xml.GetElementValues(xmlpath, 22);
                }
                else
                {
                    return null;
                }
            }
        }          // partial class nxydll 字符串动态库类

        internal partial class nxydll                                           // 数据库连接字符串动态库类
        {
            /// <summary>
            /// Get and set go straight to nxycon with no checks. The data-update classes below
            /// create a new nxydll and read this property to get their default connection string.
            /// </summary>
            public string nxyconn
            {
                get { return nxycon; }
                set { nxycon = value; }
            }

        }   

        internal partial class nxydll                                           // 密码加密解密
        {
            /// <summary>
            /// 获得密钥
            /// </summary>
            /// <returns>密钥</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Byte[] GetLegalKey()
            {
                // Fits Key to the algorithm's key size. GenerateKey creates a random key only so
                // that its length can be read; that key is then overwritten. Key is cut, or padded
                // on the right with spaces, to that many characters. With a 16-byte key size, a
                // 10-character Key gets 6 spaces and a 20-character Key keeps its first 16. ASCII
                // makes one byte per character, so the byte count matches. The result depends only
                // on Key, which is how decryption rebuilds the same key.
                string sTemp = Key;
                mobjCryptoService.GenerateKey();  //产生加密密码
                byte[] bytTemp = mobjCryptoService.Key;
                int KeyLength = bytTemp.Length;
                if (sTemp.Length > KeyLength)
                    sTemp = sTemp.Substring(0, KeyLength);
                else if (sTemp.Length < KeyLength)
                    sTemp = sTemp.PadRight(KeyLength, ' ');
                return ASCIIEncoding.ASCII.GetBytes(sTemp);
            }
            /// <summary>
            /// 获得初始向量IV
            /// </summary>
            /// <returns>初试向量IV</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Byte[] GetLegalIV()
            {
                // Same fitting as GetLegalKey, but from a fixed string, so every call gives the
                // same IV and nxypassjm2 can reproduce it. With an 8-byte IV size the string is
                // used as is; with a 16-byte size it gets 8 trailing spaces.
                string sTemp = "12345678";
                mobjCryptoService.GenerateIV();  //产生初始化向量,翻译为，考试矢量，随机的
                byte[] bytTemp = mobjCryptoService.IV;
                int IVLength = bytTemp.Length;
                if (sTemp.Length > IVLength)
                    sTemp = sTemp.Substring(0, IVLength);
                else if (sTemp.Length < IVLength)
                    sTemp = sTemp.PadRight(IVLength, ' ');
                return ASCIIEncoding.ASCII.GetBytes(sTemp);
            }
            /// <summary>
            /// 加密方法
            /// </summary>
            /// <param name="Source">待加密的串</param>
            /// <returns>经过加密的串</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string nxypassjm(string _nxyString)
            {
                // Encrypts the UTF-8 bytes with the key and IV rebuilt by GetLegalKey and
                // GetLegalIV, and returns Base64 text. nxypassjm2 reverses this only while Key
                // stays the same between the two calls.
                byte[] bytIn = UTF8Encoding.UTF8.GetBytes(_nxyString);

                MemoryStream ms = new MemoryStream();
                // Key and IV must both be assigned before CreateEncryptor, because the transform
                // takes the values the algorithm holds when it is created.
                mobjCryptoService.Key = GetLegalKey();
                mobjCryptoService.IV = GetLegalIV();
                ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();

                //CryptoStreamMode.Write,写入数据时加密，数据来源取决于  mobjCryptoService创建的是加密还是解密
                CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
                cs.Write(bytIn, 0, bytIn.Length);
                // FlushFinalBlock writes the last padded block. Without it the output would lack
                // its tail and could not be decrypted.
                cs.FlushFinalBlock();
                // A closed MemoryStream still returns its contents from ToArray, so closing first
                // loses nothing.
                ms.Close();
                byte[] bytOut = ms.ToArray();
                return Convert.ToBase64String(bytOut);
            }
            /// <summary>
            /// 解密方法
            /// </summary>
            /// <param name="Source">待解密的串</param>
            /// <returns>经过解密的串</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string nxypassjm2(string _nxyString)
            {
                // Reverses nxypassjm. Text that is not valid Base64 throws FormatException here.
                // Ciphertext made under a different Key fails, or gives wrong text, once ReadToEnd
                // pulls the data through the decrypting stream.
                byte[] bytIn = Convert.FromBase64String(_nxyString);
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                mobjCryptoService.Key = GetLegalKey();
                mobjCryptoService.IV = GetLegalIV();
                ICryptoTransform encrypto = mobjCryptoService.CreateDecryptor();

                CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Read);
                // StreamReader reads as UTF-8 by default, which matches the encoding nxypassjm
                // used for the plaintext.
                StreamReader sr = new StreamReader(cs);
                return sr.ReadToEnd();
            }
        }                        

        internal partial class nxydll                                           // 动态库类 = 返回具有自动指定列标题的 DataGridView
        {
            /// <summary>
            /// Runs sql through nxytable and binds the result to a new grid. It then looks up each
            /// result column's name in sys_comn_zd and uses the matching zw value as that column's
            /// header text.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataGridView nxyDataGridview_zd_zw(string sql)
            {
                DataGridView _dgv = new DataGridView();
                DataTable _dt = new DataTable();
                DataTable _dtzhw = new DataTable();

                _dt = nxytable(sql);        // 带出所有
                _dgv.DataSource = _dt;      //数据表绑定结果集,连接数据库
                // Builds " or name='a' or name='b'..." to follow the leading "1=0". With no
                // columns the filter matches nothing and every header keeps its default. Single
                // quotes in a name are doubled so they stay inside the literal.
                string str_sql_where = "";  // 值与条件
                for (int i = 0; i < _dt.Columns.Count; i++)
                {
                    str_sql_where += " or name='" + _dt.Columns[i].ColumnName.Replace("'", "''") + "'";
                }
                // Closes the parenthesis opened after where. Ordering by id means that when a name
                // has two lookup rows, IndexOf below finds the one with the lower id first.
                str_sql_where = str_sql_where + " ) order by id";

                // The batch switches to ns_system for the lookup and then issues use nxy_mrn_xs
                // after it.
                _dtzhw = nxytable("use ns_system;select [name],zw from [sys_comn_zd]  where (1=0 " + str_sql_where + ";use nxy_mrn_xs;");

                // Parallel lists: entry k of column_names goes with entry k of column_headertext.
                System.Collections.ArrayList column_names = new System.Collections.ArrayList();         //数组列
                System.Collections.ArrayList column_headertext = new System.Collections.ArrayList();    // 数组列标题
                for (int i = 0; i < _dtzhw.Rows.Count; i++)
                {
                    column_names.Add(_dtzhw.Rows[i]["name"]);
                    column_headertext.Add(_dtzhw.Rows[i]["zw"]);
                }
                // A column whose Name has no lookup row keeps its header. For example, a column
                // "price" with lookup row (price, X) gets header X.
                for (int j = 0; j < _dgv.Columns.Count; j++)
                {
                    if (column_names.Contains(_dgv.Columns[j].Name))
                    {
                        _dgv.Columns[j].HeaderText = column_headertext[column_names.IndexOf(_dgv.Columns[j].Name)].ToString();
                    }
                }
                return _dgv;
            }
        }           // 返回具有自动指定列标题的 DataGridView


        /// <summary>
        /// 动态库数据更新类
        /// </summary>
        internal partial class nxybcce_UpDb : nxydll
        {
            // 数据适配器
            private SqlDataAdapter nxyda;
            // 桥接数据表 - 用于返回的表
            private DataTable nxytabnxy;
            // 桥接对象 -  //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.       
            private BindingSource nxyBindSource;

            /*************************** Standard    无参数的  start  ****************************/

            /// <summary>
            /// 绑定DataGridView，TextBox
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable_UP(string nxysql)
            {
                // Each nxytable_UP overload replaces nxytabnxy and nxyda. nxyDbUpdate then writes
                // back the table and adapter from the latest load only.
                nxytabnxy = new DataTable();
                nxyda = new SqlDataAdapter(nxysql, new nxydll().nxyconn);
                // 出现配置文件
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxyda);
                // The command builder made just above needs no later reference, because it
                // registers itself with nxyda. Through it, nxyda derives INSERT, UPDATE and DELETE
                // commands from this SELECT when Update runs. That works only for a single-table
                // query that returns a key column; otherwise Update throws on changed rows.
                nxyda.Fill(nxytabnxy);
                return nxytabnxy;
            }

            /// <summary>
            /// 绑定DataGridView，TextBox
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable_UP(string nxysql, SqlParameter[] _sqlParameter)
            {
                // Same as the plain overload, except the command and _sqlParameter go to
                // _SqlParameter_Add before the adapter is built. The connection is left unopened;
                // Fill opens it and closes it again.
                SqlCommand _sqlcmd = new SqlCommand(nxysql, new SqlConnection(new nxydll().nxyconn));
                _SqlParameter_Add(_sqlcmd, _sqlParameter);
                nxytabnxy = new DataTable();
                nxyda = new SqlDataAdapter(_sqlcmd);
                // 出现配置文件
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxyda);
                nxyda.Fill(nxytabnxy);
                return nxytabnxy;
            }

            /// <summary>
            /// 绑定DataGridView，TextBox
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable_UP(string nxysql, string nxysqlconn)
            {
                // Same as the first overload, but uses the given connection string instead of
                // nxyconn.
                nxytabnxy = new DataTable();
                nxyda = new SqlDataAdapter(nxysql, nxysqlconn);
                // 出现配置文件
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxyda);
                nxyda.Fill(nxytabnxy);
                return nxytabnxy;
            }

            /// <summary>
            /// 更新数据库数据
            /// </summary>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string nxyDbUpdate()
            {
                // Sends every pending change in nxytabnxy to the database through nxyda, then
                // marks all rows unchanged so a second call resends nothing. Returns "ok" on
                // success, a fixed message if nothing has been loaded yet, and otherwise the
                // exception text. Failures never throw, so callers must compare the result with
                // "ok".
                try
                {
                    if (nxyda != null)
                    {
                        nxyda.Update(nxytabnxy);
                        nxytabnxy.AcceptChanges();
                        return "ok";
                    }
                    else return "执行指令错误，“数据库数据更新”！";
                }
                catch (Exception nxyexpt)
                {
                    // When Update fails partway, rows written before the failure are already
                    // accepted, and the remaining rows keep their pending changes.
                    return nxyexpt.Message;
                }
            }

            /// <summary>
            /// 返回BindingSource对象  绑定DataGridView，TextBox  传入sql
            /// 传出：BindingSource
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_UP_BindingSource(string nxysql)
            {
                // Works like nxytable_UP, but also wraps the table in a new BindingSource kept in
                // nxyBindSource. nxyDbUpdate_BindingSource later calls EndEdit on it. Controls
                // bound to the returned object write their edits into nxytabnxy.
                nxyBindSource = new BindingSource();
                nxytabnxy = new DataTable();
                nxyda = new SqlDataAdapter(nxysql, new nxydll().nxyconn);
                // 出现配置文件
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxyda);
                nxyda.Fill(nxytabnxy);
                //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.                
                nxyBindSource.DataSource = nxytabnxy;
                return nxyBindSource;
            }

            /// <summary>
            /// 返回BindingSource对象  绑定DataGridView，TextBox  传入sql,参数化sql
            /// 传出：BindingSource
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_UP_BindingSource(string nxysql, SqlParameter[] _sqlParameter)
            {
                // Parameter version of the method above: the command and _sqlParameter go to
                // _SqlParameter_Add, and the adapter is built from that command.
                SqlCommand _sqlcmd = new SqlCommand(nxysql, new SqlConnection(new nxydll().nxyconn));
                _SqlParameter_Add(_sqlcmd, _sqlParameter);
                nxyBindSource = new BindingSource();
                nxytabnxy = new DataTable();
                nxyda = new SqlDataAdapter(_sqlcmd);
                // 出现配置文件
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxyda);
                nxyda.Fill(nxytabnxy);
                //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.                
                nxyBindSource.DataSource = nxytabnxy;
                return nxyBindSource;
            }

            /// <summary>
            /// 返回BindingSource对象  绑定DataGridView，TextBox  传入sql,连接
            /// 传出：BindingSource
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_UP_BindingSource(string nxysql, string nxysqlconn)
            {
                // Same as the first BindingSource overload, with an explicit connection string.
                nxyBindSource = new BindingSource();
                nxytabnxy = new DataTable();
                nxyda = new SqlDataAdapter(nxysql, nxysqlconn);
                // 出现配置文件
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxyda);
                nxyda.Fill(nxytabnxy);
                //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.                
                nxyBindSource.DataSource = nxytabnxy;
                return nxyBindSource;
            }

            /// <summary>
            /// 更新数据库数据 BindingSource
            /// </summary>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string nxyDbUpdate_BindingSource()
            {
                // EndEdit first commits an edit still open in a bound control to its row; without
                // it, the last value typed would be missing from GetChanges. Only the changed rows
                // are passed to Update. The result follows the same "ok", message or
                // exception-text rule as nxyDbUpdate.
                try
                {
                    if (nxyda != null)
                    {
                        //结束当前的编辑
                        nxyBindSource.EndEdit();

                        // 取出被修改过的数据
                        if (nxytabnxy.GetChanges() != null)
                        {
                            // GetChanges returns a separate copy of the changed rows; the adapter
                            // updates that copy. The rows in nxytabnxy keep their states until
                            // AcceptChanges on the next line.
                            nxyda.Update(nxytabnxy.GetChanges());
                        }
                        // Runs even when nothing changed. It clears every row state, so
                        // nxyDbUpdate_isChanges then reports false.
                        nxytabnxy.AcceptChanges();
                        return "ok";
                    }
                    else return "执行指令错误，“BindingSource数据库数据更新”！";
                }
                catch (Exception nxyexpt)
                {
                    return nxyexpt.Message;
                }
            }

            /// <summary>
            /// 更新数据库 BindingSource，检查数据表是否修改过
            /// </summary>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool nxyDbUpdate_isChanges()
            {
                // True when the table from the last load has any added, modified or deleted row.
                // GetChanges returns null when there are none, so the null test decides the
                // result.
                if (nxytabnxy.GetChanges() != null)
                {
                    if (nxytabnxy.GetChanges().Rows.Count > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else return false;
            }

            /// <summary>
            /// 更新数据库 BindingSource，检查数据表是否修改过
            /// </summary>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool nxyDbUpdate_isChanges(DataTable __tab)
            {
                // The same test for any table: it scans RowState and stops at the first row that
                // is not Unchanged, and an empty table gives false. Deleted rows stay in Rows with
                // state Deleted, so deletions count.
                bool __isOk = false;
                for (int i = 0; i < __tab.Rows.Count; i++)
                {
                    if (__tab.Rows[i].RowState != DataRowState.Unchanged)
                    {
                        __isOk = true;
                        break;
                    }
                }
                return __isOk;
            }

            /// <summary>
            /// 没有配置文件,直接反射
            /// 返回BindingSource对象,使用反射方式读取数据
            ///  传入字符串 str_sql,所需要执行的SQL
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxyBindingSource_SqlDataReader(string str_sql)
            {
                // Opens a connection, runs str_sql and assigns the reader as DataSource. The
                // finally block closes the connection on every path. Errors are shown in a message
                // box and the BindingSource is still returned, so callers get no exception.
                BindingSource bl = new BindingSource();
                SqlConnection sql_conn__ = new SqlConnection(new nxydll().nxyconn);
                try
                {
                    {
                        //数据库连接，新的SQL，数据表
                        //打开连接
                        sql_conn__.Open();
                        SqlCommand str_nxycmd = new SqlCommand(str_sql, sql_conn__);

                        //定义读取数据对象
                        SqlDataReader reader1 = str_nxycmd.ExecuteReader();

                        //绑定到ADO.NET中的BindingSource数据绑定控件中去 

                        bl.DataSource = reader1;
                    }
                }
                catch (Exception msg)
                {
                    System.Windows.Forms.MessageBox.Show(msg.Message);
                }
                finally
                {
                    sql_conn__.Close();
                }
                return bl;
            }

            /// <summary>
            /// 没有配置文件,直接反射
            /// 返回BindingSource对象,使用反射方式读取数据
            ///  传入字符串 str_sql,所需要执行的SQL
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxyBindingSource_SqlDataReader(string str_sql, string sqlconn_)
            {
                // Same as the overload above, but connects with sqlconn_ instead of nxyconn.
                BindingSource bl = new BindingSource();
                SqlConnection sql_conn__ = new SqlConnection(sqlconn_);
                try
                {
                    {
                        //数据库连接，新的SQL，数据表
                        //打开连接
                        sql_conn__.Open();
                        SqlCommand str_nxycmd = new SqlCommand(str_sql, sql_conn__);

                        //定义读取数据对象
                        SqlDataReader reader1 = str_nxycmd.ExecuteReader();

                        //绑定到ADO.NET中的BindingSource数据绑定控件中去 

                        bl.DataSource = reader1;
                    }
                }
                catch (Exception msg)
                {
                    System.Windows.Forms.MessageBox.Show(msg.Message);
                }
                finally
                {
                    sql_conn__.Close();
                }
                return bl;
            }



            /// <summary>
            /// 返回BindingSource对象,绑定DataGridView，TextBox  传入sql
            /// 传出：BindingSource
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_UP_BindingSource_CX(string nxysql)
            {
                // Unlike nxytable_UP_BindingSource, this keeps the table and adapter local and
                // builds no command builder. nxyDbUpdate and nxyDbUpdate_BindingSource therefore
                // still act on whatever was loaded earlier.
                BindingSource _BindSource = new BindingSource();
                DataTable _dtnxy = new DataTable();

                SqlDataAdapter _dashnxy = new SqlDataAdapter(nxysql, new nxydll().nxyconn);
                _dashnxy.Fill(_dtnxy);

                //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.                
                _BindSource.DataSource = _dtnxy;
                return _BindSource;
            }

            /// <summary>
            /// 绑定DataGridView，TextBox        可参数化,防止SQL注入
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_UP_BindingSource_CX(string nxysql, SqlParameter[] _sqlparameter)
            {                        
                // The using disposes the command when the method returns, after Fill has read
                // everything. Fill opens and closes the connection created inline.
                using (SqlCommand _cmd = new SqlCommand(nxysql, new SqlConnection(new nxydll().nxyconn)))
                {
                    BindingSource _BindSource = new BindingSource();
                    DataTable _dtnxy = new DataTable();

                    _SqlParameter_Add(_cmd, _sqlparameter);
                    SqlDataAdapter _dashnxy = new SqlDataAdapter(_cmd);
                    _dashnxy.Fill(_dtnxy);

                    //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.                
                    _BindSource.DataSource = _dtnxy;
                    return _BindSource;
                }               
            }


            /// <summary>
            /// 返回BindingSource对象,绑定DataGridView，TextBox  传入sql,传入连接字符串
            /// 传出：BindingSource
            /// </summary>
            /// <param name="nxysql"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BindingSource nxytable_UP_BindingSource_CX(string nxysql, string nxysqlconn)
            {
                // Same as the first _CX overload, with an explicit connection string.
                BindingSource _BindSource = new BindingSource();
                DataTable _dtnxy = new DataTable();

                SqlDataAdapter _dashnxy = new SqlDataAdapter(nxysql, nxysqlconn);
                _dashnxy.Fill(_dtnxy);

                //数据绑定控件BindingSource的作用是,在窗体界面 提供对控件数据的操作,始终与dataset进行数据交换.                
                _BindSource.DataSource = _dtnxy;
                return _BindSource;
            }

            /*************************** Standard    无参数的   end  ****************************/


            public nxybcce_UpDb()
            {
            }
        }

        /// <summary>
        /// 动态库数据更新类,用 DataSet
        /// </summary>
        internal partial class nxybcce_UpDb_2 : nxybcce_UpDb
        {
            #region 定义变量

            // 数据适配器
            private SqlDataAdapter nxySqlDataAdapter;

            // DataSet类
            private DataSet nxyDataSet;

            #endregion

            #region 功能

            /// <summary>
            /// 集合 Fill 加载一个数据表
            /// </summary>
            /// <param name="nxysql"></param>
            /// <param name="Table_Name"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable_Db2(string nxysql, string Table_Name)
            {
                // Fills the shared nxyDataSet under Table_Name. An existing table of that name is
                // cleared first, so Fill does not add the new rows to the old ones; tables with
                // other names stay in the set. nxySqlDataAdapter is replaced here.
                nxySqlDataAdapter = new SqlDataAdapter(nxysql, new nxydll().nxyconn);
                if (nxyDataSet.Tables.Contains(Table_Name)) nxyDataSet.Tables[Table_Name].Clear();
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxySqlDataAdapter);

                //派生Dataset,Fill加载
                nxySqlDataAdapter.Fill(nxyDataSet, Table_Name);
                // Returns the DataSet's own table, so edits made to it are what nxytable_Update2
                // later sends.
                return nxyDataSet.Tables[Table_Name];
            }

            /// <summary>
            /// 集合 Fill 加载一个数据表,重载连接
            /// </summary>
            /// <param name="nxysql"></param>
            /// <param name="Table_Name"></param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable nxytable_Db2(string nxysql, string Table_Name, string conn)
            {
                // Same as the overload above, but connects with conn.
                nxySqlDataAdapter = new SqlDataAdapter(nxysql, conn);
                if (nxyDataSet.Tables.Contains(Table_Name)) nxyDataSet.Tables[Table_Name].Clear();
                SqlCommandBuilder mcb = new SqlCommandBuilder(nxySqlDataAdapter);

                //派生Dataset,Fill加载
                nxySqlDataAdapter.Fill(nxyDataSet, Table_Name);
                return nxyDataSet.Tables[Table_Name];
            }

            /// <summary>
            /// 更新数据库数据
            /// </summary>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string nxytable_Update2(string Table_Name)
            {
                // Call this for the table loaded last, because the adapter and its generated
                // commands come from the latest nxytable_Db2 call. Results follow the same "ok",
                // message or exception-text rule as nxyDbUpdate.
                try
                {
                    if (nxySqlDataAdapter != null)
                    {
                        if (!nxyDataSet.Tables.Contains(Table_Name))
                        {
                            // A name that is not in the set returns this message with the name
                            // appended; for example, "T1" gives a message ending in T1.
                            return "用于更新的参数错误，数据表" + Table_Name;
                        }
                        nxySqlDataAdapter.Update(nxyDataSet.Tables[Table_Name]);
                        nxyDataSet.Tables[Table_Name].AcceptChanges();
                        return "ok";
                    }
                    else return "执行指令错误，“数据库数据更新”！";
                }
                catch (Exception nxyexpt)
                {
                    return nxyexpt.Message;
                }
            }
            #endregion

            public nxybcce_UpDb_2()
            {
                // The DataSet lives as long as the instance, so tables from several nxytable_Db2
                // calls collect in it. This is the only constructor, so the set exists before any
                // load.
                nxyDataSet = new DataSet();
            }
        }

        /// <summary>
        /// 打印DataGridView的控件,pringForm控件
        /// </summary>
        internal class nxyPrintDataGridView                                     // 动态库类 = 打印 DataGridView
        {
            /// <summary>
            /// 打印 DataGridView 控件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void Print_DataGridView(DataGridView dgv1) //Print()
            {
                // Opens a PrintOptions dialog for the grid. Exceptions from building or showing it
                // appear in an error box instead of reaching the caller.
                try
                {
                    PrintOptions Print_Option = new PrintOptions(dgv1);
                    Print_Option.ShowDialog();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { }
            }

            /// <summary>
            /// 打印 DataGridView 控件
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void Print_DataGridView(talvefenDataGridView_Enter_cx dgv1) //Print()
            {
                // Same behavior for a talvefenDataGridView_Enter_cx grid, which is handed to the
                // PrintOptions constructor that takes that type.
                try
                {
                    PrintOptions Print_Option = new PrintOptions(dgv1);
                    Print_Option.ShowDialog();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { }
            }
        }                  // 动态库类 = 打印 DataGridView
        /// <summary>
        /// Prints a DataTable as a ruled grid through a PrintDocument, splitting it across pages
        /// both down the rows and across the columns. The private cursor fields carry the position
        /// from one PrintPage call to the next.
        /// </summary>
        internal class cyrino_Print_DataTable                                     // 动态库类 = 打印DataTable的控件,pringForm控件
        {
            #region 属性

            /// <summary>
            /// Empty means the default printer; PrintDataTable sets PrinterName only when this is
            /// not empty.
            /// </summary>
            public string printName;//打印机名称
            /// <summary>
            /// Used for headers and cells. Its Height also sets the pitch of every row and the
            /// spacing between title lines.
            /// </summary>
            public System.Drawing.Font prtTextFont;//打印正文字体样式
            public System.Drawing.Font prtTitleFont;//打印标题字体样式

            /// <summary>
            /// Never null: the constructor and the Titles setter both store an empty array instead.
            /// </summary>
            private string[] titles;//输出的标题信息
            private int left;//左边距
            private int top;//正文上边距

            private System.Data.DataTable printedTable;                                   //要打印的表格
            /// <summary>
            /// Taken from the bottom of the printer's default page bounds. PrintPage compares the
            /// running column position with it.
            /// </summary>
            private int pheight; //纸张高度
            /// <summary>
            /// Taken from the right edge of the printer's default page bounds. PrintPage compares
            /// the running row position with it.
            /// </summary>
            private int pWidth; //纸张高度
            /// <summary>
            /// 0 means the first page: titles are drawn and column widths measured only while it is
            /// 0.
            /// </summary>
            private int pindex;    //打印当前页码
            /// <summary>
            /// Index of the first data row on the next band of rows.
            /// </summary>
            private int curdgi; //当前打印行
            /// <summary>
            /// Widest measured text per column, from both cells and header. It is kept across
            /// pages, so later pages reuse the first page's layout.
            /// </summary>
            private int[] width;  //每列宽度
            private int rowOfDownDistance;  //每行正文与其下面的边线的距离
            private int rowOfUpDistance;    //每行正文与其上面的边线的距离
            /// <summary>
            /// Columns from startColumnControls up to, but not including, endColumnControls are
            /// printed on the current page. endColumnControls is also where the next page's header
            /// loop starts.
            /// </summary>
            private int startColumnControls; //当前打印列
            private int endColumnControls; //结束打印列

            #endregion

            #region 构造函数

            /// <summary>
            /// With the default page unit of hundredths of an inch, the 20-unit margins are a fifth
            /// of an inch.
            /// </summary>
            public cyrino_Print_DataTable()
            {
                printName = string.Empty;
                prtTextFont = new System.Drawing.Font("新宋体", 10);//打印正文字体样式
                prtTitleFont = new System.Drawing.Font("宋体", 10);//打印标题字体样式
                titles = new string[] { };  //输出的标题信息
                left = 20;   //左边距
                top = 20;   //正文上边距
                rowOfDownDistance = 3;  //每行正文与其下面的边线的距离
                rowOfUpDistance = 2;    //每行正文与其上面的边线的距离
                startColumnControls = 0; //当前打印列
                endColumnControls = 0; //当前结束打印列
            }

            #endregion

            #region 公开方法和属性

            public string[] Titles
            {
                get
                {
                    return titles;
                }
                // A null value is replaced with an empty array, so PrintPage can loop over titles
                // without a null check.
                set
                {
                    titles = value;
                    if (null == titles) { titles = new string[] { }; }
                }
            }

            public int Top
            {
                get { return top; }
                set { top = value; }
            }

            public int Left
            {
                get { return left; }
                set { left = value; }
            }


            /// <summary>
            /// 超出页面范围，产生多页打印
            ///  若表格中的某列或某几列超出了页面范围，也采用此种方法处理。
            ///  这种方法是分页打印，在横向超出页面范围的最大表格宽度之后再继续打印。
            ///  只要当前行的最大宽度没有超出页面范围，则继续打印这一行的其他列，否则就换行打印。
            /// 打印DataTable
            /// </summary>
            /// <param name="table">表</param>
            /// <returns></returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool PrintDataTable(DataTable table)
            {
                // Asks for a printer, then shows a maximized preview, which renders by calling the
                // PrintPage handler. Printing from the preview raises BeginPrint again, which
                // resets the position. Returns false only when the print dialog is cancelled;
                // printer and other errors go to a message box and the method still returns true.
                PrintDocument docToPrint = new PrintDocument();
                try
                {
                    if (printName != string.Empty)
                    {
                        docToPrint.PrinterSettings.PrinterName = printName;
                    }
                    docToPrint.DefaultPageSettings.Landscape = true;       //打印横向                                                   
                    docToPrint.OriginAtMargins = false;  //打印区域坐标原点是物理位置

                    System.Windows.Forms.PrintDialog pDia = new System.Windows.Forms.PrintDialog();
                    pDia.AllowSomePages = true;
                    pDia.ShowHelp = false;
                    pDia.Document = docToPrint;
                    if (System.Windows.Forms.DialogResult.OK != pDia.ShowDialog())
                    {
                        return false;
                    }

                    // Job state is set only after the dialog, so a cancel leaves the fields as
                    // they were. width starts with a zero per column and is filled on the first
                    // page.
                    printedTable = table;
                    pindex = 0;
                    curdgi = 0;
                    width = new int[printedTable.Columns.Count];

                    //获取纸张设置
                    pheight = docToPrint.PrinterSettings.DefaultPageSettings.Bounds.Bottom;
                    // Both limits come from the printer's own default page settings, not from
                    // docToPrint.DefaultPageSettings.
                    pWidth = docToPrint.PrinterSettings.DefaultPageSettings.Bounds.Right;

                    // The handlers are attached after the table and widths are set, because the
                    // preview calls them during ShowDialog.
                    docToPrint.PrintPage += new PrintPageEventHandler(docToPrint_PrintPage);
                    docToPrint.BeginPrint += new PrintEventHandler(docToPrint_BeginPrint);

                    //调出打印预览窗口
                    System.Windows.Forms.PrintPreviewDialog ppd = new System.Windows.Forms.PrintPreviewDialog();
                    ppd.Document = docToPrint;
                    ppd.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    ppd.ShowDialog();
                }
                catch (InvalidPrinterException)
                {
                    System.Windows.Forms.MessageBox.Show("没有配置打印机");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                // Dispose runs after the preview closes, on the normal path and after a caught
                // error alike.
                docToPrint.Dispose();
                return true;
            }

            /// <summary>
            /// Resets the page, row and column cursors at the start of each print run. Printing
            /// from the preview therefore starts again at the first row and column, not where the
            /// preview stopped.
            /// </summary>
            private void docToPrint_BeginPrint(object sender, PrintEventArgs e)
            {
                pindex = 0;
                curdgi = 0;
                startColumnControls = 0;
                endColumnControls = 0;
            }

            /// <summary>
            /// Draws one page. On the first page it draws the titles and measures widths. It then
            /// draws the header for as many columns from endColumnControls as fit, draws rows from
            /// curdgi until the height limit, and rules the grid. HasMorePages becomes true when
            /// columns are left over to the right or when the rows filled the page.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void docToPrint_PrintPage(object sender, PrintPageEventArgs ev)
            {
                //宽度
                int pwidth = left;  //打印当前列的左边位置
                //高度
                int pHeight = top;  //下一行打印开始位置
                // topOfline is where the table's top rule is drawn; on the first page it moves
                // below the titles.
                int topOfline = this.top;   //表格的正文与表格的顶线距离

                //输出标题头部
                System.Drawing.Pen penLine = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1);
                int width_nxy = 0;
                //设置打印头
                if (0 == pindex)    //如果是第一张                             //以下计算 当前打印列的最大列宽
                {
                    //打印标题
                    for (int i = 0; i < titles.Length; i++)
                    {
                        ev.Graphics.DrawString(titles[i], this.prtTitleFont, System.Drawing.Brushes.Black, this.left, pHeight + this.rowOfUpDistance);

                        // Each title line moves pHeight down by the text font's height plus
                        // rowOfDownDistance, even though the title is drawn in prtTitleFont.
                        pHeight = pHeight + this.prtTextFont.Height + this.rowOfDownDistance;

                    }
                    topOfline = pHeight;

                    // Finds the widest cell per column across all rows; cells "ab" and "abcdef"
                    // give the width of "abcdef". ToInt16 rounds the measured float, and it throws
                    // above 32767.
                    foreach (DataRow row in printedTable.Rows)
                    {
                        for (int j = 0; j < printedTable.Columns.Count; j++)
                        {
                            width_nxy = System.Convert.ToInt16(ev.Graphics.MeasureString(row[j].ToString().Trim(), prtTextFont).Width);
                            if (width_nxy > width[j]) width[j] = width_nxy;
                        }
                    }
                }
                //打印表头
                int i2 = 0;
                string str_txt = "";
                // Starts at the first column not printed on the previous page. It stops at the
                // first column whose right edge would pass pheight, leaving i2 on that column.
                // With left 20, widths 300, 400 and 500, and a limit of 1000: column 0 ends at
                // 320, column 1 at 720, and column 2 would reach 1220, so i2 is 2.
                for (i2 = endColumnControls; i2 < printedTable.Columns.Count; i2++)
                {
                    str_txt = printedTable.Columns[i2].ColumnName.Trim();

                    if (0 == pindex)   //如果是第一张
                    {
                        // Header text widths are merged into the cell widths on the first page, so
                        // each column is at least as wide as its name.
                        width_nxy = System.Convert.ToInt16(ev.Graphics.MeasureString(str_txt, prtTextFont).Width);
                        if (width_nxy > width[i2]) width[i2] = width_nxy;
                    }
                    if (pwidth + width[i2] > pheight)  //判断在一行上能否再打印一列
                    {
                        break;      //不能打印
                    }
                    ev.Graphics.DrawString(str_txt, prtTextFont, System.Drawing.Brushes.Black, pwidth, pHeight + this.rowOfUpDistance);
                    pwidth += width[i2];    //获得下一列打印的开始位置
                }
                //判断能否打印左边的列， 不能打印左边的列了
                startColumnControls = endColumnControls;
                // If the loop stopped early, the next page resumes at that column (2 in the
                // example) with HasMorePages set. Otherwise endColumnControls moves to the column
                // count.
                if (i2 < printedTable.Columns.Count)
                {
                    endColumnControls = i2; //不能打印的列作为下一次打印的开始列
                    ev.HasMorePages = true; //横向还有列没有打印
                    //更新页边距，准备在下页打印没有打印的列
                }
                else
                {
                    endColumnControls = printedTable.Columns.Count;   // 都已经打印了，过程
                } //横向都已经打印完了

                // The top rule runs from left to the right edge of the last printed column.
                ev.Graphics.DrawLine(penLine, this.left, topOfline, pwidth, topOfline);  //签头上边线
                // Advances by one row pitch: rowOfUpDistance + font height + rowOfDownDistance,
                // which is 2 + 14 + 3 = 19 for a font 14 units high.
                pHeight = pHeight + rowOfUpDistance + prtTextFont.Height + rowOfDownDistance;
                ev.Graphics.DrawLine(penLine, left, pHeight, pwidth, pHeight);//签头下边线

                //打印数据
                int i4;
                // Draws rows from curdgi, using only the columns just printed in the header. The
                // loop breaks once pHeight passes pWidth minus the font height minus 400, leaving
                // i4 on the last row drawn. If every row fits, i4 ends at Rows.Count.
                for (i4 = this.curdgi; i4 < printedTable.Rows.Count; i4++)
                {
                    pwidth = left;
                    for (int j4 = this.startColumnControls; j4 < endColumnControls; j4++)
                    {

                        ev.Graphics.DrawString(
                            printedTable.Rows[i4][j4].ToString().Trim(), this.prtTextFont,
                            System.Drawing.Brushes.Black, pwidth, pHeight + this.rowOfUpDistance);
                        pwidth += width[j4];
                    }
                    pHeight += rowOfUpDistance + prtTextFont.Height + rowOfDownDistance;
                    ev.Graphics.DrawLine(penLine, left, pHeight, pwidth, pHeight);
                    if (pHeight > pWidth - prtTextFont.Height - 400) //检测是否打印完毕
                    {
                        break;
                    }
                }
                //画左边线
                ev.Graphics.DrawLine(penLine, left, topOfline, left, pHeight);
                //打印各列的竖线
                pwidth = left;
                // Draws a vertical rule at the right edge of each printed column by summing widths
                // from left.
                for (int j5 = this.startColumnControls; j5 < this.endColumnControls; j5++)
                {
                    pwidth += width[j5];
                    ev.Graphics.DrawLine(penLine, pwidth, topOfline, pwidth, pHeight);
                }

                // Runs only when the rows filled the page; pindex then advances and HasMorePages
                // is forced true. If no columns remain to the right, curdgi moves past the last
                // row drawn (i4 + 1), and endColumnControls returns to 0 so the next band starts
                // at the first column. If columns remain, curdgi is unchanged, so the same rows
                // are drawn again for the next columns.
                if (pHeight > pWidth - prtTextFont.Height - 400)    //上一张打印完毕
                {
                    pindex++;
                    if (false == ev.HasMorePages)  //横向各列都已打印完毕
                    {
                        this.curdgi = i4 + 1;   //换页后的打印数据行的开始位置
                    }
                    if (false == ev.HasMorePages)     //若横向未出现分页打印的情况下
                    {
                        endColumnControls = 0;  //纵向打印出现换页后下一张打印中横向页开始位置为0列
                    }
                    ev.HasMorePages = true;
                }
            }

            #endregion
        }

        internal partial class nxyCreateDll                                          // 动态库类 = 生成dll
        {
            /// <summary>
            /// Compiles SourceCode into a library at ExeuteFileName, referencing System.dll and
            /// System.Windows.Forms.dll. The false argument turns off debug information, and
            /// GenerateExecutable = false makes the output a DLL.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private CompilerResults nxyCreate(string SourceCode, string ExeuteFileName)
            {
                //'*** 创建编译器对象
                Microsoft.CSharp.CSharpCodeProvider CP = new Microsoft.CSharp.CSharpCodeProvider();
                ICodeCompiler CC = CP.CreateCompiler();

                //设置编译选项
                CompilerParameters CPARAM = new CompilerParameters(
                    new string[] { "System.dll", "System.Windows.Forms.dll" }
                    , ExeuteFileName, false);
                //-- 是否产生可执行文件(否则只编译为.DLL库)
                CPARAM.GenerateExecutable = false;
                //*** 编译代码
                CompilerResults CAssmResult = CC.CompileAssemblyFromSource(CPARAM, SourceCode);

                // Compile errors do not throw; they come back in the result's Errors collection,
                // which callers must check before using the file.
                return CAssmResult;
            }
        }
    }
}
