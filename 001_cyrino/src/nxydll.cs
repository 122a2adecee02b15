/*
 * Converts decimal amounts into Chinese uppercase money text, and provides a SQL Server
 * data-access helper for the rest of the program. The money converter is a standalone static
 * routine that works on the amount expressed as whole cents. The helper class takes its connection
 * string from the shared talvefen_System_Publice settings and opens a fresh SqlConnection for each
 * call. Its multi-statement writes run inside one transaction that is committed only after every
 * statement succeeds. Its static combo-box binders read the shared connection string directly and
 * append the first column of each returned row to the box's Items. Other members copy or merge
 * DataTables, read an Excel sheet into a DataTable, log runs through a stored procedure, and
 * rewrite a role's header row together with its user, permission and subject rows.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Management;
using System.Runtime.CompilerServices;

namespace cyrino
{
    /// <summary>
    /// 储存本软件用到的自定义方法
    /// </summary>
   internal partial class nxybcce
    {
        #region 货币（包括转换小写为大写金额）
        /// <summary>
        /// 将数字转为大写金额
        /// </summary>
        internal static class talvefen_将数字转为大写金额
        {

            /// <summary>
            /// 转换数值为大写
            /// </summary>
            /// <param name="num_je">数值</param>
            /// <returns>大写金额</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string talvefenConVersion(string num_je)
            {
                // If the text can't be parsed as a decimal, the input string itself is returned. A
                // null string converts to 0 and ends as 零元整.
                decimal dcNumber = 0;
                try
                {
                    dcNumber = Convert.ToDecimal(num_je);
                }
                catch
                {
                    return num_je;
                }

                string upperNumber = "零壹贰叁肆伍陆柒捌玖";
                // Holds units for 15 digit positions, ending at 分. It is later cut from the left
                // so that its last character pairs with the cent digit.
                string digitUnit = "万仟佰拾亿仟佰拾万仟佰拾元角分";
                string digitString = "";
                string f_string_i = "";
                string f_string_j = "";
                string f_string_h;
                string resultString = "";
                int m, intLen;
                int intZeroCount = 0;
                int f;
                // The sign is taken before Abs so that 负 can be put in front of the finished text.
                bool Minus = dcNumber < 0;
                // Math.Round on a decimal rounds midpoints to even by default, so 1.005 becomes
                // 1.00 and 1.015 becomes 1.02.
                dcNumber = Math.Round(Math.Abs(dcNumber), 2);
                // Gives the amount in whole cents as a digit string; for example, 1005.30 becomes
                // "100530" with intLen 6.
                f_string_h = ((Int64)(dcNumber * 100)).ToString();
                intLen = f_string_h.Length;

                // Sixteen or more cent digits means at least 10,000,000,000,000 yuan, which is
                // beyond the 15-entry unit table.
                if (intLen > 15)
                {
                    return "数值太大";
                }

                // For intLen 6 this keeps 仟佰拾元角分, so index f names the same place in both the
                // digit string and the unit string.
                digitUnit = digitUnit.Substring(15 - intLen);
                for (f = 0; f < intLen; f++)
                {
                    digitString = f_string_h.Substring(f, 1);
                    m = Convert.ToInt32(digitString);
                    // Positions intLen-3, -7, -11 and -15 are the 元, 万, 亿 and top 万 places. At
                    // every other place a zero writes neither digit nor unit and only lengthens
                    // the current zero run.
                    if (f != intLen - 3 && f != intLen - 7 && f != intLen - 11 && f != intLen - 15)
                    {
                        if (digitString == "0")
                        {
                            f_string_i = "";
                            f_string_j = "";
                            intZeroCount++;
                        }
                        else
                        {
                            // A nonzero digit after a zero run gets a single 零 in front, so the
                            // 1005 in 1005.30 reads 壹仟零伍 rather than one 零 per zero.
                            if (digitString != "0" && intZeroCount != 0)
                            {
                                f_string_i = "零" + upperNumber.Substring(m, 1);
                                f_string_j = digitUnit.Substring(f, 1);
                                intZeroCount = 0;
                            }
                            else
                            {
                                f_string_i = upperNumber.Substring(m, 1);
                                f_string_j = digitUnit.Substring(f, 1);
                                intZeroCount = 0;
                            }
                        }
                    }
                    else
                    {
                        // At a section place, a nonzero digit is written with its unit as usual,
                        // and gets a leading 零 if zeros came before it.
                        if (digitString != "0" && intZeroCount != 0)
                        {
                            f_string_i = "零" + upperNumber.Substring(m, 1);
                            f_string_j = digitUnit.Substring(f, 1);
                            intZeroCount = 0;
                        }
                        else
                        {
                            if (digitString != "0" && intZeroCount == 0)
                            {
                                f_string_i = upperNumber.Substring(m, 1);
                                f_string_j = digitUnit.Substring(f, 1);
                                intZeroCount = 0;
                            }
                            else
                            {
                                // A zero 万 or 亿 place preceded by three or more zeros writes
                                // nothing, so an all-zero group of four leaves out its 万. The 亿
                                // and 元 units are still restored by the override below.
                                if (digitString == "0" && intZeroCount >= 3)
                                {
                                    f_string_i = "";
                                    f_string_j = "";
                                    intZeroCount++;
                                }
                                else
                                {
                                    // In this branch the section unit is set only when the amount
                                    // has fewer than 11 cent digits, which means below 100,000,000
                                    // yuan.
                                    if (intLen >= 11)
                                    {
                                        f_string_i = "";
                                        intZeroCount++;
                                    }
                                    else
                                    {
                                        f_string_i = "";
                                        f_string_j = digitUnit.Substring(f, 1);
                                        intZeroCount++;
                                    }
                                }
                            }
                        }
                    }
                    // The 亿 and 元 units are written whatever the digit is. For example, 100.00
                    // gives 壹佰元 even though its 元 digit is 0.
                    if (f == intLen - 11 || f == intLen - 3)
                    {
                        f_string_j = digitUnit.Substring(f, 1);
                    }
                    resultString = resultString + f_string_i + f_string_j;
                    // A zero cent digit ends the text with 整. Trace for 1005.30: 壹仟, two zeros
                    // counted, 零伍元, 叁角, then 整, giving 壹仟零伍元叁角整.
                    if (f == intLen - 1 && digitString == "0")
                    {
                        resultString = resultString + '整';
                    }
                }

                // An amount of 0, including one that rounds to 0 such as 0.004, would otherwise
                // come out of the loop as just 整.
                if (dcNumber == 0)
                {
                    resultString = "零元整";
                }
                if (Minus)
                {
                    resultString = "负" + resultString;
                }
                return resultString;
            }
        }
        #endregion
        #region 数据库操作类
        internal partial class nxydll
        {
            private char[] nxyfg =new char[]{','};//声明一个char数组，用来存储分隔符

            private  SqlConnection _sqlconn;//创建sqlconnection必备

            private nxyxmlclass _xml;//声明nxyxmlclass

            /// <summary>
            /// Set by the constructors. Each instance method that touches the database opens a new
            /// connection from this string.
            /// </summary>
            private string nxycon;//声明一个sql连接字符串，供本类使用

            private SymmetricAlgorithm mobjCryptoService = new RijndaelManaged();

            private string Key = "ENCRYPTION_KEY_PLACEHOLDER";

            //构造函数
            [MethodImpl(MethodImplOptions.NoInlining)]
            public nxydll()
            {
                // Reads the shared connection string once. Later changes to talvefen_strconn don't
                // reach this instance, although the static binders read the shared value on every
                // call.
                nxycon = talvefen_System_Publice.talvefen_strconn;
            }
            
            //重载构造函数；带连接字符串
            [MethodImpl(MethodImplOptions.NoInlining)]
            public nxydll(string _Sqlconn_String)
            {
                // Also writes the given string into the shared setting. The static binders and any
                // instance made later with the parameterless constructor then use it as well.
                talvefen_System_Publice.talvefen_strconn = _Sqlconn_String;
                nxycon = talvefen_System_Publice.talvefen_strconn;
            }

            //用于将dt1和dt2合并，只合并dt2的第一行
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable _UniteDataTable(DataTable dt1, DataTable dt2)
            {
                // Works on a copy so dt1 stays untouched. An empty copy gets one blank row so that
                // row 0 exists to receive dt2's values.
                DataTable dt = dt1.Copy();
                if (dt.Rows.Count == 0)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                // Only dt2's row 0 is read, so dt2 must have at least one row whenever it has
                // columns. Missing columns are added by name only, which makes them string
                // columns. A column present in both tables takes dt2's value.
                for (int i = 0; i < dt2.Columns.Count; i++)
                {
                    if(!dt.Columns.Contains(dt2.Columns[i].ColumnName))
                        dt.Columns.Add(dt2.Columns[i].ColumnName);

                    dt.Rows[0][dt2.Columns[i].ColumnName] = dt2.Rows[0][i];
                }
                return dt;
            }

            #region 自定义带数据绑定


            /// <summary>
            /// 下拉框datable绑定
            /// </summary>
            /// <param name="_nxycomBox">nxy标准下拉框</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void _comboxDataBind(talvefenControls.talvefenComboBox _nxycomBox)
            {
                // hsmc picks the data source. None, or any value not listed here, leaves the box
                // unchanged.
                switch (_nxycomBox.hsmc)
                {
                    case talvefen_Run_ComBox.None:
                        break;
                    case talvefen_Run_ComBox.获取业务员:
                        _nxycombox_ywy(_nxycomBox);
                        break;
                    case talvefen_Run_ComBox.获取部门:
                        _nxycombox_bm(_nxycomBox);
                        break;
                    case talvefen_Run_ComBox.获取货位:
                        _nxycombox_hw(_nxycomBox);
                        break;
                    case talvefen_Run_ComBox.自定义__根据资料获取方案:
                        _nxycombox_Custom(_nxycomBox);
                        break;
                }
            }

            /// <summary>
            /// 绑定业务员
            /// </summary>
            /// <param name="_talvefenBoxx">nxy标准下拉框</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void _nxycombox_ywy(talvefenControls.talvefenComboBox _talvefenBoxx)
            {
                // Opens its own connection from the shared string, lists every row's first column,
                // then blanks Text so that no item appears selected.
                using (SqlConnection sqlcon = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
                {
                    SqlCommand _sqlcmd = new SqlCommand("select _name from nxysys_ywy_info",sqlcon);
                    sqlcon.Open();
                    SqlDataReader _sqlDataRead = _sqlcmd.ExecuteReader();
                    while (_sqlDataRead.Read())
                    {
                        // Items are appended without clearing first, so binding the same box twice
                        // lists each name twice.
                        _talvefenBoxx.Items.Add(_sqlDataRead[0]);
                    }
                    _talvefenBoxx.Text = "";
                    sqlcon.Close();
                }
            }

            /// <summary>
            /// 绑定部门
            /// </summary>
            /// <param name="_talvefenBoxx">nxy标准下拉框</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void _nxycombox_bm(talvefenControls.talvefenComboBox _talvefenBoxx)
            {
                // Follows the same steps as _nxycombox_ywy and only reads a different table, so
                // repeated calls also add duplicates.
                using (SqlConnection sqlcon = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
                {
                    SqlCommand _sqlcmd = new SqlCommand("select _name from nxysys_bm_info", sqlcon);
                    sqlcon.Open();
                    SqlDataReader _sqlDataRead = _sqlcmd.ExecuteReader();
                    while (_sqlDataRead.Read())
                    {
                        _talvefenBoxx.Items.Add(_sqlDataRead[0]);
                    }
                    _talvefenBoxx.Text = "";
                    sqlcon.Close();
                }
            }

            /// <summary>
            /// 绑定货位
            /// </summary>
            /// <param name="_talvefenBoxx">nxy标准下拉框</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void _nxycombox_hw(talvefenControls.talvefenComboBox _talvefenBoxx)
            {
                // Follows the same pattern again for the location table. Existing Items are kept
                // and the new names are added after them.
                using (SqlConnection sqlcon = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
                {
                    SqlCommand _sqlcmd = new SqlCommand("select _name from nxysys_hw_info", sqlcon);
                    sqlcon.Open();
                    SqlDataReader _sqlDataRead = _sqlcmd.ExecuteReader();
                    while (_sqlDataRead.Read())
                    {
                        _talvefenBoxx.Items.Add(_sqlDataRead[0]);
                    }
                    _talvefenBoxx.Text = "";
                    sqlcon.Close();
                }
            }

            /// <summary>
            /// 根据方案自定义绑定
            /// </summary>
            /// <param name="_talvefenBoxx">nxy标准下拉框</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void _nxycombox_Custom(talvefenControls.talvefenComboBox _talvefenBoxx)
            {
                //如果没有可以自定绑定的数据，则跳过本方法，防止sql报错
                if (_talvefenBoxx.bdslr.Length == 0) return;

                // Works in two steps on one connection. It first looks up the stored query text by
                // the box's bdslr key, then runs that text and lists the first column of its
                // result.
                using (SqlConnection sqlcon = new SqlConnection(talvefen_System_Publice.talvefen_strconn))
                {
                    //查询字典的方案并执行方案返回query
                    SqlCommand _sqlcmd = new SqlCommand();
                    _sqlcmd.CommandType = System.Data.CommandType.Text;
                    _sqlcmd.Connection = sqlcon;
                    _sqlcmd.CommandText = "select query from nxysys_fangan_info where param = @param";
                    _sqlcmd.Parameters.Add(new SqlParameter("param", _talvefenBoxx.bdslr));
                    sqlcon.Open();
                    // ExecuteScalar returns the stored query text for this param. If no row
                    // matches, it returns null and the binding is skipped.
                    object _query = _sqlcmd.ExecuteScalar();
                    if (_query == null) { sqlcon.Close(); return; }
                    string _sql = _query.ToString();
                    // The same command object is reused for the stored text, which is run with no
                    // parameters, so the lookup's parameter is removed first.
                    _sqlcmd.Parameters.Clear();

                    //将方案语句中的占位符替换成当前用户操作员的bh
                    //这是为了让方案只显示自己的资料

                    _sql = _sql.Replace(" wherestring", talvefen_System_Publice.user_Bh);

                    _sqlcmd.CommandText = _sql;
                    SqlDataReader _sqlDataRead;
                    // Only running the stored text is guarded here. A bad stored statement puts
                    // its error message in the box's Text and clears talvefen_Value. Failures in
                    // Open or in the lookup still reach the caller as exceptions.
                    try
                    {
                        _sqlDataRead = _sqlcmd.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        _talvefenBoxx.Text = ex.Message + ",语法：";
                        _talvefenBoxx.talvefen_Value = "";
                        sqlcon.Close();
                        return;
                    }
                    
                    while (_sqlDataRead.Read())
                    {
                        _talvefenBoxx.Items.Add(_sqlDataRead[0]);
                    }
                    _talvefenBoxx.Text = "";

                    sqlcon.Close();
                }
            }
            #endregion


            #region 系统存储过程

            /// <summary>
            /// 程序运行记录
            /// </summary>
            /// <param name="_gl">过程</param>
            /// <param name="_cs1">参数1</param>
            /// <param name="_cs2">参数2</param>
            /// <param name="bz">备注</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void _cyrino_sysLog(string _gl,string _cs1,string _cs2,string bz)
            {
                // All seven parameter names must match those of the cyrino_sysLog procedure. The
                // operator, IP address and host name are always taken from the shared session
                // values, not from the caller.
                SqlParameter[] _param = new SqlParameter[7]{
                    new SqlParameter("_operator", talvefen_System_Publice.user_Bh),
                    new SqlParameter("_process", _gl),
                    new SqlParameter("_para_1", _cs1),
                    new SqlParameter("_para_2", _cs2),
                    new SqlParameter("_client_ip", talvefen_System_Publice._IpAddress),
                    new SqlParameter("_client_hostname", talvefen_System_Publice._HostName),
                    new SqlParameter("_comment", bz)
                };
                // Uses this instance's connection string through cyrino_SqlHelper, not the shared
                // string that the static binders read.
                cyrino_SqlHelper.ExecuteNonQuery(nxycon,CommandType.StoredProcedure, "cyrino_sysLog", _param);
            }

            /// <summary>
            /// 程序运行记录
            /// </summary>
            /// <param name="_gl">过程名</param>
            /// <param name="bz">备注</param>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void _cyrino_sysLog(string _gl, string bz)
            {
                // Sends the same seven parameters as the overload above, with empty strings for
                // _para_1 and _para_2, so the procedure still receives every parameter it names.
                SqlParameter[] _param = new SqlParameter[7]{
                    new SqlParameter("_operator", talvefen_System_Publice.user_Bh),
                    new SqlParameter("_process", _gl),
                    new SqlParameter("_para_1", ""),
                    new SqlParameter("_para_2", ""),
                    new SqlParameter("_client_ip", talvefen_System_Publice._IpAddress),
                    new SqlParameter("_client_hostname", talvefen_System_Publice._HostName),
                    new SqlParameter("_comment", bz)
                };
                cyrino_SqlHelper.ExecuteNonQuery(nxycon, CommandType.StoredProcedure, "cyrino_sysLog", _param);
            }
            #endregion


            #region 执行创建查询的sql语句

            /// <summary>
            /// 事务内运行sql语句，参数是一个list
            /// 当一条查询出错时返回0
            /// </summary>
            /// <param name="SQLStringList">语句列表</param>
            /// <returns>各语句影响行数之和，0执行失败</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int _ExecuteSqlTran(List<String> SQLStringList)
            {
                // The connection is opened and the transaction started outside the try, so a
                // failure to connect throws instead of returning 0.
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();// 数据库连接
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    SqlTransaction tx = conn.BeginTransaction();// 启动事务
                    cmd.Transaction = tx;
                    try
                    {
                        int count = 0;
                        for (int n = 0; n < SQLStringList.Count; n++)
                        {
                            string strsql = SQLStringList[n];
                            // Empty, whitespace-only and one-character entries are skipped without
                            // error. A null entry throws on Trim, which rolls back the batch and
                            // returns 0.
                            if (strsql.Trim().Length > 1)
                            {
                                cmd.CommandText = strsql;
                                // ExecuteNonQuery returns -1 for statements that are not INSERT,
                                // UPDATE or DELETE, which lowers the sum. For example, an UPDATE
                                // of 3 rows plus a CREATE TABLE totals 2.
                                count += cmd.ExecuteNonQuery();
                            }
                        }
                        tx.Commit();
                        return count;
                    }
                    catch
                    {
                        // A failing statement undoes every earlier one in the list. A committed
                        // batch that touched no rows also returns 0, so a 0 alone doesn't prove
                        // failure.
                        tx.Rollback();
                        return 0;
                    }
                }
            }

            /// <summary>
            /// 单条sql语句执行方法，当抛出异常时返回-1
            /// </summary>
            /// <param name="_sqlcmd">单条sql语句</param>
            /// <returns>影响行数，-1执行失败</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int _ExecuteSqlTran(string _sqlcmd)
            {
                // Runs one statement in its own transaction, and -1 marks failure. A committed
                // statement other than INSERT, UPDATE or DELETE also yields -1 from
                // ExecuteNonQuery, and a failure to connect throws.
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();// 数据库连接
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    SqlTransaction tx = conn.BeginTransaction();// 启动事务
                    cmd.Transaction = tx;
                    try
                    {
                        cmd.CommandText = _sqlcmd;
                        int count = cmd.ExecuteNonQuery();
                        tx.Commit();
                        return count;
                    }
                    catch
                    {
                        tx.Rollback();
                        return -1;
                    }
                }
            }
            #endregion


            #region datatble的操作
            /// <summary>
            /// 用本方法能将datatable的结构和查询的数据都复制到新的datable里
            /// </summary>
            /// <param name="dt">原datable</param>
            /// <param name="filter">查询条件</param>
            /// <returns>返回复制后符合条件的datable</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable _talvefen_GetFind_NewTable(DataTable dt, string filter)
            {
                // Clone copies columns and constraints but no rows. Matching rows are then copied
                // value by value, because a DataRow belongs to one table and can't be added to
                // another.
                DataTable targetTable = dt.Clone();
                // The filter uses DataColumn expression syntax, for example "qty > 5 AND name LIKE
                // 'A%'". An empty filter selects every row.
                DataRow[] dr = dt.Select(filter);
                foreach (DataRow row in dr)
                {
                    object[] obj = row.ItemArray;
                    DataRow r = targetTable.NewRow();
                    // Copying by column index works because the clone keeps dt's column order.
                    for (int j = 0; j < obj.Length; j++)
                        r[j] = obj[j];
                    targetTable.Rows.Add(r);
                }
                return targetTable;
            }

            /// <summary>
            /// 将EXECEL文档导入DATAGRIDVIEW
            /// </summary>
            /// <param name="filePath">EXCEL 文件路径名</param>
            /// <returns>导入后的Datatable</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataTable _EcxelToDataGridView(string filePath)
            {
                // Any failure here, including the missing-file IOException thrown below, is shown
                // in an error box and becomes a null return, so callers must check for null.
                try
                {
                    //检测文件
                    if (!System.IO.File.Exists(filePath))
                    {
                        throw new IOException(string.Format("试图导入的文件“{0}”不存在！", filePath));
                    }
                    //连接字符串  
                    String connectionString = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + filePath + " ;Extended Properties='Excel 8.0;HDR=YES;IMEX=1'";


                    // Jet 4.0 with Excel 8.0 reads the older .xls format. HDR=YES takes the first
                    // row as column names, and IMEX=1 reads mixed-type columns as text.
                    System.Data.OleDb.OleDbConnection oleConn = new System.Data.OleDb.OleDbConnection(connectionString);
                    oleConn.Open();

                    String sqlStr = "";
                    System.Data.OleDb.OleDbDataAdapter oledbda = null;
                    DataSet ds = null;

                    //获取第一个sheet1的工作簿  
                    sqlStr = "SELECT * FROM [Sheet1$] ";

                    // Only a sheet named Sheet1 is read. Fill opens and closes the adapter's own
                    // connection, which it builds from the same connection string.
                    oledbda = new System.Data.OleDb.OleDbDataAdapter(sqlStr, connectionString);

                    ds = new DataSet();
                    //将获取到的数据存储到DataSet中  
                    oledbda.Fill(ds, "MyTable");
                    // The new DataSet holds only the MyTable that Fill just created, so index 0 is
                    // that table.
                    return ds.Tables[0];
                }
                catch (Exception ex)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(ex);
                    return null;
                }
            }
            #endregion


            #region 权限

            /// <summary>
            /// 保存权限
            /// </summary>
            /// <param name="_nid">角色id</param>
            /// <param name="_guserbh">角色编号</param>
            /// <param name="_gusername">角色名字</param>
            /// <param name="_beizhu">备注</param>
            /// <param name="_user_nid_list">角色的操作员列表</param>
            /// <param name="_power_list">角色权限列表，明细</param>
            /// <param name="_menu_bky_list">角色本科目列表，右边的对钩打勾表和菜单</param>
            /// <returns>成功返回0，失败返回-1</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int _cyrino_User_Group_Save(string _nid,
                string _guserbh, string _gusername, string _beizhu,
                ArrayList _user_nid_list,ArrayList _power_list,ArrayList _menu_bky_list)
            {

                // All writes share one transaction. The header is updated first; then, for the
                // user, permission and subject lists in turn, the role's old rows are deleted and
                // one row is inserted per element. An empty list leaves that part with no rows,
                // and any failure restores all four tables.
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();// 数据库连接
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    SqlTransaction tx = conn.BeginTransaction();// 启动事务
                    cmd.Transaction = tx;
                    try
                    {
                        int count = 0;

                        //写表头
                        cmd.CommandText = "Update cyrino_UserGroup_info set _guserbh=@_guserbh,_gusername=@_gusername,_beizhu=@_beizhu where nid=@_nid";
                        cmd.Parameters.Add(new SqlParameter("_guserbh", _guserbh));
                        cmd.Parameters.Add(new SqlParameter("_gusername", _gusername));
                        cmd.Parameters.Add(new SqlParameter("_beizhu", _beizhu));
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        // The affected-row count isn't checked, so an _nid that matches no header
                        // row still has its child rows rewritten.
                        cmd.ExecuteNonQuery();
                        // The one command is reused and names such as _nid recur, so parameters
                        // are cleared before each new statement.
                        cmd.Parameters.Clear();

                        //写角色的操作员明细：先删除，再写入
                        cmd.CommandText = "delete cyrino_UserGroup_user where _cyrino_UserGroup_info_nid = @_nid;";
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < _user_nid_list.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into cyrino_UserGroup_user(_cyrino_user_info_nid,_cyrino_UserGroup_info_nid,timestamp)values (@_user_nid,@_nid,getdate());";
                            // Each element is stored through ToString. A null element throws here
                            // and rolls back everything written so far.
                            cmd.Parameters.Add(new SqlParameter("_user_nid", _user_nid_list[i].ToString()));
                            cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                            cmd.ExecuteNonQuery();
                        }

                        //写角色的权限：先删除，再写入
                        cmd.Parameters.Clear();
                        cmd.CommandText = "delete cyrino_UserGroup_Power where _cyrino_UserGroup_info_nid = @_nid;";
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < _power_list.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into cyrino_UserGroup_Power(param,_cyrino_UserGroup_info_nid,timestamp)values (@_power,@_nid,getdate());";
                            cmd.Parameters.Add(new SqlParameter("_power", _power_list[i].ToString()));
                            cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                            cmd.ExecuteNonQuery();
                        }

                        //写角色的操作对钩/科目表打勾表：：先删除，再写入
                        cmd.Parameters.Clear();
                        cmd.CommandText = "delete cyrino_UserGroup_km where _cyrino_UserGroup_info_nid = @_nid;";
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < _menu_bky_list.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into cyrino_UserGroup_km(_cyrino_UserGroup_info_nid,kmbh,timestamp)values (@_nid,@_kmbh,getdate());";
                            cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                            cmd.Parameters.Add(new SqlParameter("_kmbh", _menu_bky_list[i].ToString()));
                            cmd.ExecuteNonQuery();
                        }
                        tx.Commit();
                        // Nothing adds to count, so a successful save returns 0, as the summary
                        // states.
                        return count;
                    }
                    catch (Exception ex)
                    {
                        tx.Rollback();
                        // Shows the error text to the user before returning -1, unlike the longer
                        // overload, which returns silently.
                        __talvefenPublice.talvefenMessageBoxShow("保存权限失败：" + ex.Message, "写入权限");
                        return -1;
                    }
                }
            }



            /// <summary>
            /// 保存权限
            /// </summary>
            /// <param name="_nid">角色id</param>
            /// <param name="_guserbh">角色编号</param>
            /// <param name="_gusername">角色名字</param>
            /// <param name="_zjm">助记码</param>
            /// <param name="_pass">角色密码</param>
            /// <param name="_beactive">是否更改密码</param>
            /// <param name="_beizhu">备注</param>
            /// <param name="_user_nid_list">角色的操作员列表</param>
            /// <param name="_power_list">角色权限列表，明细</param>
            /// <param name="_user_munus">菜单权限list</param>
            /// <param name="_menu_bky_list">角色本科目列表，右边的对钩打勾表和菜单</param>
            /// <param name="is_xs">营销权限</param>
            /// <param name="is_cg">采购权限</param>
            /// <param name="is_sk">收款权限</param>
            /// <param name="is_sys">商店设置权限</param>
            /// <returns>成功返回0，失败返回-1</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public int _cyrino_User_Group_Save(string _nid,
                string _guserbh, string _gusername,string _zjm,
                string _pass, string _beactive, string _beizhu,
                ArrayList _user_nid_list, ArrayList _power_list,string _user_munus, ArrayList _menu_bky_list,
                bool is_xs, bool is_cg, bool is_sk, bool is_sys)
            {

                // Follows the same transaction order as the shorter overload. The header goes to
                // _cyrino_user_group_info and also sets _zjm, _pass, _beactive, _user_munus and
                // the four is_ flags.
                using (SqlConnection conn = new SqlConnection(nxycon))
                {
                    conn.Open();// 数据库连接
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    SqlTransaction tx = conn.BeginTransaction();// 启动事务
                    cmd.Transaction = tx;
                    try
                    {
                        int count = 0;

                        //写表头
                        cmd.CommandText = "update _cyrino_user_group_info set _guserbh = @_guserbh, _gusername = @_gusername,beizhu = @_beizhu, _zjm = @_zjm,"
                            + "_pass = @_pass, _beactive = @_beactive,_user_munus = @_user_munus,is_xs = @is_xs,is_cg = @is_cg,is_sk = @is_sk,"
                            + "is_sys = @is_sys where nid = @_nid";

                        cmd.Parameters.Add(new SqlParameter("_guserbh", _guserbh));
                        cmd.Parameters.Add(new SqlParameter("_gusername", _gusername));
                        cmd.Parameters.Add(new SqlParameter("_beizhu", _beizhu));
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.Parameters.Add(new SqlParameter("_zjm", _zjm));
                        cmd.Parameters.Add(new SqlParameter("_pass", _pass));
                        cmd.Parameters.Add(new SqlParameter("_beactive", _beactive));
                        cmd.Parameters.Add(new SqlParameter("_user_munus", _user_munus));
                        // Each bool argument becomes a SqlParameter whose type is inferred as Bit.
                        cmd.Parameters.Add(new SqlParameter("is_xs", is_xs));
                        cmd.Parameters.Add(new SqlParameter("is_cg", is_cg));
                        cmd.Parameters.Add(new SqlParameter("is_sk", is_sk));
                        cmd.Parameters.Add(new SqlParameter("is_sys", is_sys));

                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        //写角色的操作员明细：先删除，再写入
                        cmd.CommandText = "delete cyrino_UserGroup_user where "
                            + "_cyrino_UserGroup_info_nid = @_nid;";
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < _user_nid_list.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into cyrino_UserGroup_user(_cyrino_user_info_nid,"
                                + "_cyrino_UserGroup_info_nid,timestamp)values (@_user_nid,@_nid,getdate());";
                            cmd.Parameters.Add(new SqlParameter("_user_nid", _user_nid_list[i].ToString()));
                            cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                            cmd.ExecuteNonQuery();
                        }

                        //写角色的权限：先删除，再写入
                        cmd.Parameters.Clear();
                        cmd.CommandText = "delete cyrino_UserGroup_Power where _cyrino_UserGroup_info_nid = @_nid;";
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < _power_list.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into cyrino_UserGroup_Power(param,_cyrino_UserGroup_info_nid,"
                                + "timestamp)values (@_power,@_nid,getdate());";
                            cmd.Parameters.Add(new SqlParameter("_power", _power_list[i].ToString()));
                            cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                            cmd.ExecuteNonQuery();
                        }

                        //写角色的操作对钩/科目表打勾表：：先删除，再写入
                        cmd.Parameters.Clear();
                        cmd.CommandText = "delete cyrino_UserGroup_km where _cyrino_UserGroup_info_nid = @_nid;";
                        cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                        cmd.ExecuteNonQuery();

                        for (int i = 0; i < _menu_bky_list.Count; i++)
                        {
                            cmd.Parameters.Clear();
                            cmd.CommandText = "insert into cyrino_UserGroup_km(_cyrino_UserGroup_info_nid,kmbh,timestamp)values (@_nid,@_kmbh,getdate());";
                            cmd.Parameters.Add(new SqlParameter("_nid", _nid));
                            cmd.Parameters.Add(new SqlParameter("_kmbh", _menu_bky_list[i].ToString()));
                            cmd.ExecuteNonQuery();
                        }
                        tx.Commit();
                        return count;
                    }
                    catch
                    {
                        // Any failure rolls back all writes and returns -1 without a message, so
                        // the caller must report the error itself.
                        tx.Rollback();
                        return -1;
                    }
                }
            }
            #endregion

        }

        #endregion
    }
}
