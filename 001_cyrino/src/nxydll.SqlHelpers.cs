using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using Stimulsoft.Report;
using System.IO;
using cyrino;
using System.Security.Cryptography;

namespace cyrino
{
    partial class nxybcce
    {
        internal partial class nxydll
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public BindingSource nxytable_BindingSource(string nxysql, string nxysqlconn)
            {
                BindingSource _b = new BindingSource();
                using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(nxysql, nxysqlconn))
                {
                    DataTable tempTable = new DataTable();
                    da.Fill(tempTable);
                    _b.DataSource = tempTable;
                }
                return _b;
            }
            /// <summary>
            ///  SQL查询函数（返回DataSet类型）
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Data.DataSet nxytableDataset(string nxysql)
            {
                DataSet ds = new DataSet();
                using (System.Data.SqlClient.SqlDataAdapter talvefen_da = new SqlDataAdapter(nxysql, this.nxyconn))
                {
                    talvefen_da.Fill(ds);
                }
                return ds;
            }
            /// <summary>
            ///  SQL查询函数（返回DataSet类型）
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Data.DataSet nxytableDataset(string nxysql, string TableName)
            {
                DataSet ds = new DataSet();
                SqlDataAdapter talvefen_da = new SqlDataAdapter(nxysql, this.nxyconn);
                talvefen_da.Fill(ds, TableName);
                return ds;
            }
            /// <summary>
            ///  SQL查询函数（返回DataSet类型）
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            /// <param name="TableName">临时对象名</param>
            /// <param name="nxysqlconn">数据库连接字符串</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public System.Data.DataSet nxytableDataset(string nxysql, string TableName, string nxysqlconn)
            {
                DataSet ds = new DataSet();
                SqlDataAdapter talvefen_da = new SqlDataAdapter(nxysql, nxysqlconn);
                talvefen_da.Fill(ds, TableName);
                return ds;
            }
            /// <summary>
            ///  SQL查询函数（返回DataSet类型）
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            /// <returns>返回连接数据库</returns>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public DataSet nxytableDataset(string nxysql, SqlParameter[] ___sqlParameter)
            {
                if (___sqlParameter.Length > 0)
                {
                    using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(nxycon))
                    using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand(nxysql, con))
                    {
                        DataSet ds = new DataSet();
                        this._SqlParameter_Add(cmd, ___sqlParameter);
                        SqlDataAdapter talvefen_da = new SqlDataAdapter(cmd);
                        talvefen_da.Fill(ds);
                        return ds;
                    }
                }
                else
                {
                    return this.nxytableDataset(nxysql);
                }
            }
            /// <summary>
            ///  SQL查询函数（返回DataSet类型）
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            /// <param name="DataTable_Name">存储XML名字</param>
            /// <param name="___sqlParameter">SqlParameter类型数组</param>
            /// <returns>返回连接数据库</returns>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public DataSet nxytableDataset(string nxysql, string DataTable_Name, SqlParameter[] ___sqlParameter)
            {
                if (___sqlParameter.Length > 0)
                {
                    using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(nxycon))
                    using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand(nxysql, con))
                    {
                        DataSet ds = new DataSet();
                        this._SqlParameter_Add(cmd, ___sqlParameter);
                        SqlDataAdapter talvefen_da = new SqlDataAdapter(cmd);
                        talvefen_da.Fill(ds, DataTable_Name);
                        return ds;
                    }
                }
                else
                {
                    return this.nxytableDataset(nxysql, DataTable_Name);
                }
            }
            /// <summary>
            ///  判断记录集是否为空（返回Bool类型)
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyjls(string nxysql)
            {
                bool bb;
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(this.nxycon))
                {

                    conn.Open();
                    using (System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand(nxysql, conn))
                    {
                        SqlDataReader odr = comm.ExecuteReader();
                        bb = odr.HasRows;
                    }
                    conn.Close();
                }
                return !bb;
            }
            /// <summary>
            ///  判断记录集是否为空（返回Bool类型)
            /// </summary>
            /// <param name="nxysql">SQL语句</param>
            /// <param name="sqlnxyconn">数据库连接字符串</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyjls(string nxysql, string sqlnxyconn)
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(sqlnxyconn))
                {
                    bool bb1;
                    conn.Open();
                    using (System.Data.SqlClient.SqlCommand comm = new SqlCommand(nxysql, conn))
                    {
                        SqlDataReader odr = comm.ExecuteReader();
                        bb1 = odr.HasRows;
                    }
                    conn.Close();
                    return !bb1;
                }
            }
            /// <summary>
            ///  判断记录集是否为空（返回Bool类型)
            /// </summary>
            /// <param name="_SqlCommandString">SQL语句</param>
            /// <param name="___sqlParameter">SqlParameter类型数组</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyjls(string _SqlCommandString, SqlParameter[] ___sqlParameter)
            {
                bool jg;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxycon))
                {
                    _SqlConnection.Open();
                    using (System.Data.SqlClient.SqlCommand _SqlCommand = new SqlCommand(_SqlCommandString, _SqlConnection))
                    {

                        this._SqlParameter_Add(_SqlCommand, ___sqlParameter);
                        SqlDataReader odr = _SqlCommand.ExecuteReader();
                        jg = odr.HasRows;
                    }
                    _SqlConnection.Close();
                }
                return !jg;
            }
            /// <summary>
            ///  判断记录集是否为空（返回Bool类型)
            /// </summary>
            /// <param name="_SqlCommandString">SQL语句</param>
            /// <param name="_SqlConnectionString">数据库连接字符串</param>
            /// <param name="___sqlParameter">SqlParameter类型数组</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyjls(string _SqlCommandString, string _SqlConnectionString, SqlParameter[] ___sqlParameter)
            {
                bool bb;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_SqlConnectionString))
                {
                    _SqlConnection.Open();
                    using (System.Data.SqlClient.SqlCommand _SqlCommand = new SqlCommand(_SqlCommandString, _SqlConnection))
                    {
                        this._SqlParameter_Add(_SqlCommand, ___sqlParameter);
                        SqlDataReader odr = _SqlCommand.ExecuteReader();
                        bb = odr.HasRows;
                    }
                    _SqlConnection.Close();
                }
                return !bb;
            }

            /// <summary>
            /// 获取指定一行中的某列的值
            /// </summary>
            /// <param name="table_name">查询的表名称</param>
            /// <param name="sqlnxyconn">数据库连接字符串</param>
            /// <param name="where_">查询条件及列名</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int nxyjls_int(string table_name, string sqlnxyconn, string where_)
            {
                int result = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(sqlnxyconn))
                {
                    _SqlConnection.Open();
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select " + table_name + " " + where_, _SqlConnection))
                    {
                        object _v = cmd.ExecuteScalar();
                        result = (_v == null || _v == DBNull.Value) ? 0 : Convert.ToInt32(_v);
                    }
                    _SqlConnection.Close();
                    return result;
                }
            }
            /// <summary>
            /// 获取指定一行中的某列的值
            /// </summary>
            /// <param name="table_name">查询的表名称</param>
            /// <param name="where_">查询条件及列名</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int nxyjls_int(string table_name, string where_)
            {
                int result = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxycon))
                {
                    _SqlConnection.Open();
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select " + table_name + " " + where_, _SqlConnection))
                    {
                        object _v = cmd.ExecuteScalar();
                        result = (_v == null || _v == DBNull.Value) ? 0 : Convert.ToInt32(_v);
                    }
                    _SqlConnection.Close();
                    return result;
                }
            }

            /// <summary>
            /// 执行SQL——返回Bool型
            /// </summary>
            /// <param name="nxyins">SQL语句</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyinsboot(string nxyins)
            {
                bool returnb = false;
                int talvefen_int = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(nxyins, _SqlConnection);
                        _SqlConnection.Open();
                        talvefen_int = cmd.ExecuteNonQuery();
                        if (talvefen_int == 1)
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = true;
                        }
                        else
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = false;
                        }
                    }
                    catch (Exception)
                    {
                        _SqlConnection.Close();
                        returnb = false;
                    }
                }
                return returnb;
            }
            /// <summary>
            /// 执行SQL——返回Bool型
            /// </summary>
            /// <param name="nxyins">SQL语句</param>
            /// <param name="_sqlParameter">SqlParameter数组</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyinsboot(string nxyins, SqlParameter[] _sqlParameter)
            {
                bool returnb = false;
                int talvefen_int = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(nxyins, _SqlConnection);
                        this._SqlParameter_Add(cmd, _sqlParameter);
                        _SqlConnection.Open();
                        talvefen_int = cmd.ExecuteNonQuery();
                        if (talvefen_int == 1)
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = true;
                        }
                        else
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = false;
                        }
                    }
                    catch (Exception)
                    {
                        _SqlConnection.Close();
                        returnb = false;
                    }
                }
                return returnb;
            }
            /// <summary>
            /// 执行SQL——返回Bool型
            /// </summary>
            /// <param name="nxyins">SQL语句</param>
            /// <param name="nxysqlconn">数据库连接数据</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyinsboot(string nxyins, string nxysqlconn)
            {
                bool returnb = false;
                int talvefen_int = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(nxysqlconn))
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(nxyins, _SqlConnection);
                        _SqlConnection.Open();
                        talvefen_int = cmd.ExecuteNonQuery();
                        if (talvefen_int == 1)
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = true;
                        }
                        else
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = false;
                        }
                    }
                    catch (Exception)
                    {
                        _SqlConnection.Close();
                        returnb = false;
                    }
                }
                return returnb;
            }
            /// <summary>
            /// 执行SQL——返回String型
            /// </summary>
            /// <param name="nxyins">SQL语句</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string nxyinstr(string nxyins)
            {
                string returnb = "ok";
                int Result = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                {
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand(nxyins, _SqlConnection))
                        {
                            _SqlConnection.Open();
                            Result = cmd.ExecuteNonQuery();
                            if (Result >= 1)
                            {
                                cmd.Dispose();
                                _SqlConnection.Close();
                                returnb = "ok";
                            }
                            else
                            {
                                cmd.Dispose();
                                _SqlConnection.Close();
                                returnb = "数据后台处理异常";
                            }
                        }
                    }
                    catch (Exception _ex)
                    {
                        _SqlConnection.Close();
                        returnb = _ex.Message;
                        __talvefenPublice.talvefenMessageBoxShow_Error(_ex);
                    }
                }
                return returnb;
            }
            /// <summary>
            /// 执行SQL——返回String型
            /// </summary>
            /// <param name="nxyins">SQL语句</param>
            /// <param name="nxysqlconn">数据库连接数据</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string nxyinstr(string nxyins, string nxysqlconn)
            {
                string returnb = "ok";
                int Result = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(nxysqlconn))
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(nxyins, _SqlConnection);
                        _SqlConnection.Open();
                        Result = cmd.ExecuteNonQuery();
                        if (Result >= 1)
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = "ok";
                        }
                        else
                        {
                            cmd.Dispose();
                            _SqlConnection.Close();
                            returnb = "数据后台处理异常";
                        }
                    }
                    catch (Exception _ex)
                    {
                        _SqlConnection.Close();
                        returnb = _ex.Message;
                        __talvefenPublice.talvefenMessageBoxShow_Error(_ex);
                    }
                }
                return returnb;
            }
            /// <summary>
            ///  执行SQL——返回String型
            /// </summary>
            /// <param name="nxyins">SQL语句</param>
            /// <param name="_sqlp">SqlParameter数组</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string nxyinstr(string nxyins, SqlParameter[] _sqlp)
            {
                string returnb = "ok";
                if (_sqlp.Length > 0)
                {
                    using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                    {
                        try
                        {
                            SqlCommand cmd = new SqlCommand(nxyins, _SqlConnection);
                            this._SqlParameter_Add(cmd, _sqlp);
                            _SqlConnection.Open();
                            int Result = cmd.ExecuteNonQuery();
                            if (Result >= 1)
                            {
                                cmd.Dispose();
                                _SqlConnection.Close();
                                returnb = "ok";
                            }
                            else
                            {
                                cmd.Dispose();
                                _SqlConnection.Close();
                                returnb = "数据后台处理异常";
                            }
                        }
                        catch (Exception _ex)
                        {
                            _SqlConnection.Close();
                            returnb = _ex.Message;
                            __talvefenPublice.talvefenMessageBoxShow_Error(_ex);
                        }
                    }
                    return returnb;
                }
                else
                {
                    return this.nxyinstr(nxyins);
                }
            }



            /// <summary>
            /// ExecuteNonQuery()函数返回受影响的行数
            /// </summary>
            /// <param name="_SqlCommandString">待查询的SQL命令</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int cyrino_RowsCount(string _SqlCommandString)
            {
                int cout = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(_SqlCommandString, _SqlConnection);
                        _SqlConnection.Open();
                        cout = cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        _SqlConnection.Close();
                    }
                    catch (Exception _Exception)
                    {
                        _SqlConnection.Close();
                        __talvefenPublice.talvefenMessageBoxShow_Error(_Exception);
                    }
                }
                return cout;
            }
            /// <summary>
            /// ExecuteNonQuery()函数返回受影响的行数
            /// </summary>
            /// <param name="_SqlCommand">待查询的SQL命令</param>
            /// <param name="_SqlConnectionString">Sql连接字符串</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int cyrino_RowsCount(string _SqlCommand, string _SqlConnectionString)
            {
                int cout = 0;
                using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_SqlConnectionString))
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand(_SqlCommand, _SqlConnection);
                        _SqlConnection.Open();
                        cout = cmd.ExecuteNonQuery();
                        cmd.Dispose();
                        _SqlConnection.Close();
                    }
                    catch (Exception _Exception)
                    {
                        _SqlConnection.Close();
                        __talvefenPublice.talvefenMessageBoxShow_Error(_Exception);
                    }
                }
                return cout;
            }
            /// <summary>
            /// ExecuteNonQuery()函数返回受影响的行数
            /// </summary>
            /// <param name="_SqlCommandString">待查询的SQL命令</param>
            /// <param name="_SqlParameter">SqlParameter类型数组</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int cyrino_RowsCount(string _SqlCommandString, SqlParameter[] _SqlParameter)
            {
                int cout = 0;
                if (_SqlParameter.Length > 0)
                {
                    using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                    {
                        try
                        {
                            SqlCommand cmd = new SqlCommand(_SqlCommandString, _SqlConnection);
                            this._SqlParameter_Add(cmd, _SqlParameter);
                            _SqlConnection.Open();
                            cout = cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            _SqlConnection.Close();
                        }
                        catch (Exception _Exception)
                        {
                            _SqlConnection.Close();
                            __talvefenPublice.talvefenMessageBoxShow_Error(_Exception);
                        }
                    }
                    return cout;
                }
                else
                {
                    return -100;
                }
            }

            /// <summary>
            /// 为SqlCommand加参数
            /// </summary>
            /// <param name="command">SqlCommand</param>
            /// <param name="commandParameters">SqlParameter类型数组</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void _SqlParameter_Add(SqlCommand command, SqlParameter[] commandParameters)
            {
                if (command == null) throw new ArgumentNullException("command");
                // 只有过程名（不含空白）的命令带参数时按存储过程执行，参数才传得到过程
                if (commandParameters != null && commandParameters.Length > 0 && command.CommandText.Trim().IndexOfAny(new char[] { ' ', '\t', '\r', '\n' }) < 0) command.CommandType = CommandType.StoredProcedure;
                if (commandParameters != null)
                {

                    foreach (SqlParameter p in commandParameters)
                    {
                        if (p != null)
                        {
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) &&
                                (p.Value == null))
                            {
                                p.Value = DBNull.Value;
                            }
                            command.Parameters.Add(p);
                        }
                    }
                }
            }
            /// <summary>
            /// 返回 结果集中第一个记录（对应）的第一列的值
            /// </summary>
            /// <param name="_Sql_cdm">返回 结果集中第一个记录（对应）的第一列的值</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public object cyrino_get_Value(string _Sql_cdm)
            {
                object aa = new object();
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(this.nxyconn))
                {
                    conn.Open();
                    using (System.Data.SqlClient.SqlCommand comm = new SqlCommand(_Sql_cdm, conn))
                    {
                        aa = comm.ExecuteScalar();
                    }
                    conn.Close();
                }
                return aa;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void talvefenMessageBoxShow(string talvefenMess)
            {
                MessageBox.Show(talvefenMess, "琥珀进销存", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void talvefenMessageBoxShow(string talvefenMess, string talvefenTitle)
            {
                MessageBox.Show(talvefenMess, talvefenTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void talvefenMessageBoxShow(string talvefenMess, string talvefenTitle, string talvefenTitle2)
            {
                MessageBox.Show(talvefenMess, talvefenTitle + "_" + talvefenTitle2, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void talvefenMessageBoxShow(string talvefenMess, int mmmmm)
            {
                MessageBox.Show(talvefenMess, "琥珀进销存_" + mmmmm.ToString(), System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            /// <summary>
            /// 判断一个字符串是否都是数字
            /// </summary>
            /// <param name="nxystr"></param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyisNumber(string nxystr)
            {
                for (int i = 0; i < nxystr.Length; i++)
                {
                    if (!char.IsNumber(nxystr, i))
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 判断s是否为数值
            /// </summary>
            /// <param name="s"></param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool nxyis_Number(string s)
            {
                int i = 0;
                for (i = 0; i < s.Length; i++)
                {
                    System.Char MyChar = System.Convert.ToChar(s.Substring(i, 1));
                    if (MyChar < '0' || MyChar > '9')
                    {
                        break;
                    }
                }
                if (i == s.Length)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string RandomNum(int n)
            {
                string allChar = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z,a,b,c,d,e,f,g,h,i,j,k,l,m,n,o,p,q,r,s,t,u,v,w,x,y,z,0,1,2,3,4,5,6,7,8,9";
                string[] allCharArray = allChar.Split(',');
                string randomNum = "";
                int last = -1;
                Random rnd = new Random();
                for (int i = 1; i < n + 1; i++)
                {
                    if (last != -1)
                        rnd = new Random(i * last * (int)DateTime.Now.Ticks);
                    int t = rnd.Next(61);
                    if (last != -1 && last == t)
                        return RandomNum(n);
                    last = t;
                    randomNum += allCharArray[t];
                }
                return randomNum;
            }
            /// <summary>
            /// 如果不存在字段设置为1，则表示生成的是流水（单据）
            /// </summary>
            /// <param name="proc_dj_type">存储过程参数编号，比如：1001</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string Get_Djbh_New(string proc_dj_type)
            {
                using (SqlConnection sql_Con = new SqlConnection(nxycon))
                {
                    sql_Con.Open();
                    try
                    {
                        SqlCommand sql_Cmd = new SqlCommand();
                        sql_Cmd.Connection = sql_Con;
                        sql_Cmd.CommandType = CommandType.StoredProcedure;
                        sql_Cmd.CommandText = "proc_dj";

                        sql_Cmd.Parameters.Add(new SqlParameter("@dj_type", SqlDbType.Char, 3));
                        sql_Cmd.Parameters["@dj_type"].Value = proc_dj_type;

                        sql_Cmd.Parameters.Add(new SqlParameter("@djbh", SqlDbType.VarChar, 50));
                        sql_Cmd.Parameters["@djbh"].Direction = ParameterDirection.Output;

                        sql_Cmd.Parameters.Add(new SqlParameter("@return_value", SqlDbType.Int));
                        sql_Cmd.Parameters["@return_value"].Direction = ParameterDirection.ReturnValue;

                        sql_Cmd.ExecuteNonQuery();
                        int return_value = (int)sql_Cmd.Parameters["@return_value"].Value;
                        if (return_value == 0)
                        {
                            return sql_Cmd.Parameters["@djbh"].Value.ToString();
                        }
                        return "";
                    }
                    catch (Exception nxyex)
                    {
                        __talvefenPublice.talvefenMessageBoxShow_Error(nxyex, "获取单据编号失败！");
                        return "";
                    }
                    finally
                    {
                        sql_Con.Close();
                    }
                }

            }
            /// <summary>
            ///如果存在字段设置为1，则表示生成的是流水（单据）
            /// </summary>
            /// <param name="proc_dj_type">存储过程参数编号，比如：1001</param>
            /// <param name="StoredProcedure_name">表示自定义存储过程的名字，比如：proc_dj|</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string Get_Djbh_New(string proc_dj_type, string StoredProcedure_name)
            {
                using (SqlConnection sql_Con = new SqlConnection(nxycon))
                {
                    sql_Con.Open();
                    try
                    {
                        SqlCommand sql_Cmd = new SqlCommand();
                        sql_Cmd.Connection = sql_Con;
                        sql_Cmd.CommandType = CommandType.StoredProcedure;
                        sql_Cmd.CommandText = StoredProcedure_name;
                        sql_Cmd.Parameters.Add(new SqlParameter("@dj_type", SqlDbType.Char, 3));
                        sql_Cmd.Parameters["@dj_type"].Value = proc_dj_type;

                        sql_Cmd.Parameters.Add(new SqlParameter("@djbh", SqlDbType.VarChar, 50));
                        sql_Cmd.Parameters["@djbh"].Direction = ParameterDirection.Output;

                        sql_Cmd.Parameters.Add(new SqlParameter("@return_value", SqlDbType.Int));
                        sql_Cmd.Parameters["@return_value"].Direction = ParameterDirection.ReturnValue;

                        sql_Cmd.ExecuteNonQuery();
                        int return_value = (int)sql_Cmd.Parameters["@return_value"].Value;
                        if (return_value == 0)
                        {
                            return sql_Cmd.Parameters["@djbh"].Value.ToString();
                        }
                        return "";
                    }
                    catch (Exception nxyex)
                    {
                        __talvefenPublice.talvefenMessageBoxShow_Error(nxyex, "获取单据编号失败！");
                        return "";
                    }
                    finally
                    {
                        sql_Con.Close();
                    }
                }
            }
            /// <summary>
            /// 修改当前关联单据为过账单据
            /// </summary>
            /// <param name="xgdjbh">关联单据编号</param>
            /// <param name="djbh">单据编号</param>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string talvefen_pdb(string xgdjbh, string djbh)
            {
                try
                {
                    SqlConnection _c = new SqlConnection(nxycon);
                    _c.Open();
                    SqlCommand Command = new SqlCommand("talvefen_pdb");
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.Connection = _c;
                    SqlParameter talvefen_xgdjbh = new SqlParameter("@xgdjbh", SqlDbType.VarChar, 50);
                    talvefen_xgdjbh.Value = xgdjbh;
                    SqlParameter talvefen_djbh = new SqlParameter("@djbh", SqlDbType.VarChar, 50);
                    talvefen_djbh.Value = djbh;
                    SqlParameter talvefen_return = new SqlParameter("@return_value", SqlDbType.Int);
                    talvefen_return.Direction = ParameterDirection.ReturnValue;
                    Command.Parameters.Add(talvefen_xgdjbh);
                    Command.Parameters.Add(talvefen_djbh);
                    Command.Parameters.Add(talvefen_return);
                    Command.ExecuteNonQuery();
                    _c.Close();
                    Command.Dispose();
                    object talvefen_getReturnval = talvefen_return.Value;
                    return System.Convert.ToString(talvefen_getReturnval);
                }
                catch (Exception ex)
                {
                    return ex.Message;

                }
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool update_xml(string xmlpath, string the_rootname, string the_jiedianname, string the_value)
            {
                this._xml = new nxyxmlclass();
                if (xmlpath != null && xmlpath != "" && the_rootname != null && the_jiedianname != null && the_value != null)
                {
                    return this._xml.update_xml(xmlpath, the_rootname, the_jiedianname, the_value);
                }
                else
                {
                    return false;
                }
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool update_xml_all(ArrayList list, ArrayList _list, int _k, int _w, string xmlpath, string rootname)
            {
                this._xml = new nxyxmlclass(_k,_w);
                if (list.Count == _list.Count)
                {
                    for (int ik = 0; ik < list.Count; ik++)
                    {
                        this._xml.add(list[ik].ToString(), _list[ik].ToString());
                    }
                }
                return this._xml.update_xml(xmlpath, rootname);
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string get_xml_all_string(string xmlpath, int talvefen_hs)
            {
                if (talvefen_hs < 0)
                {
                    if (xmlpath != null && File.Exists(xmlpath))
                    {
                        this._xml = new nxyxmlclass();
                        return this._xml.GetElementValues(xmlpath, 22)[Math.Abs(talvefen_hs)].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    if (xmlpath != null && File.Exists(xmlpath))
                    {
                        this._xml = new nxyxmlclass();
                        ArrayList listall = this._xml.GetElementValues(xmlpath, 22);
                        string nxyvalue = "";
                        nxyvalue = "user id=" + listall[1].ToString() + ";database=" + listall[3].ToString() + ";pwd=" + this.nxypassjm2(listall[4].ToString()) + ";data source=" + listall[2].ToString();
                        return nxyvalue;
                    }
                    else
                    {
                        return null;
                    }
                }
            }

        }
    }
}
