using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace cyrino
{
    /// <summary>
    /// 连接设置的输入区：服务器、数据库、用户、密码与测试连接；读写连接设置文件 nxy_System_File._sys_XML。
    /// 用于 nxyDataConn、sys_set.nxy_data 与 telrozo.nxy_Data_Select。
    /// </summary>
    internal partial class nxyDataConn_Edit : UserControl
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        #endregion

        public nxyDataConn_Edit()
        {
            InitializeComponent();
        }

        #region 连接设置文件
        /// <summary>
        /// 读连接设置文件到输入框；没有文件时不变。
        /// </summary>
        public void _Load_Xml()
        {
            ArrayList _list = nxytab.get_xml_all_string(nxy_System_File._sys_XML);
            if (_list == null || _list.Count < 5) return;
            textBox1.Text = _list[2].ToString();
            textBox2.Text = _list[3].ToString();
            textBox3.Text = _list[1].ToString();
            textBox4.Text = nxytab.nxypassjm2(_list[4].ToString());
        }

        /// <summary>
        /// 服务器、数据库不能为空；写连接设置文件并设置 _Data_Ip、_Data_Database，成功返回 true。
        /// nxydll.get_xml_all_string 读取时跳过根元素后的第一个子元素，其后依次为用户、服务器、数据库、加密后的密码 (nxypassjm)。
        /// </summary>
        public bool _Save_Xml()
        {
            if (textBox1.Text.Trim().Length == 0 || textBox2.Text.Trim().Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请输入服务器和数据库", "连接设置", 2);
                return false;
            }
            XmlDocument _doc = new XmlDocument();
            _doc.AppendChild(_doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement _root = _doc.CreateElement("nxy_sys");
            _doc.AppendChild(_root);
            string[] _names = { "nxy_ver", "nxy_user", "nxy_server", "nxy_database", "nxy_pass" };
            string[] _values = { "1", textBox3.Text.Trim(), textBox1.Text.Trim(), textBox2.Text.Trim(), nxytab.nxypassjm(textBox4.Text) };
            for (int i = 0; i < _names.Length; i++)
            {
                _root.AppendChild(_doc.CreateElement(_names[i])).InnerText = _values[i];
            }
            _doc.Save(nxy_System_File._sys_XML);
            talvefen_System_Publice._Data_Ip = textBox1.Text.Trim();
            talvefen_System_Publice._Data_Database = textBox2.Text.Trim();
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            nxytab._Is_data_conn(textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), textBox4.Text, false);
        }
        #endregion
    }
}
