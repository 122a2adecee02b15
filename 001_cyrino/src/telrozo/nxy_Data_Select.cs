using System;
using System.Data.SqlClient;

namespace cyrino.telrozo
{
    /// <summary>
    /// 更换身份登录前选择数据库连接：默认取连接设置文件的值；确定后连接可用时设置 talvefen_strconn，不改设置文件。
    /// </summary>
    internal class nxy_Data_Select : nxyDataConn
    {
        public nxy_Data_Select()
        {
            Text = "选择数据库";
            nxyDataConn_Edit1._Load_Xml();
        }

        /// <summary>
        /// 连接可用时设置 talvefen_strconn、_Data_Ip、_Data_Database，返回 true。
        /// </summary>
        protected override bool _OK()
        {
            SqlConnectionStringBuilder _sb = new SqlConnectionStringBuilder();
            _sb.DataSource = nxyDataConn_Edit1.textBox1.Text.Trim();
            _sb.InitialCatalog = nxyDataConn_Edit1.textBox2.Text.Trim();
            _sb.UserID = nxyDataConn_Edit1.textBox3.Text.Trim();
            _sb.Password = nxyDataConn_Edit1.textBox4.Text;
            _sb.ConnectTimeout = 5;
            try
            {
                using (SqlConnection _cn = new SqlConnection(_sb.ConnectionString))
                {
                    _cn.Open();
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow("无法连接数据库：" + ex.Message, Text, 2);
                return false;
            }
            talvefen_System_Publice.talvefen_strconn = _sb.ConnectionString;
            talvefen_System_Publice._Data_Ip = _sb.DataSource;
            talvefen_System_Publice._Data_Database = _sb.InitialCatalog;
            return true;
        }
    }
}
