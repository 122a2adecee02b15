using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.norvador
{
    /// <summary>
    /// pos机器设置：写 nxy_System_File._pos_XML (conf/spkfk 下各设置项)，由 norvaDor_Load_setting._Load_pos_setting 读取。
    /// </summary>
    internal partial class norvador_sys_set : DockContent
    {
        #region 定义
        /// <summary>
        /// 设置项与说明，项名即 _Load_pos_setting 读取的元素名。
        /// </summary>
        private static readonly string[,] _items = {
            { "l_server", "总部服务器" }, { "l_database", "总部数据库" }, { "l_user", "总部用户名" }, { "l_password", "总部密码" },
            { "s_server", "本机服务器" }, { "s_database", "本机数据库" }, { "s_user", "本机用户名" }, { "s_password", "本机密码" },
            { "is_win", "本机Windows身份验证(True/False)" }, { "_is_local", "只用本机数据库(True/False)" },
            { "is_s_data", "使用总部数据库(True/False)" }, { "is_s_update", "更新总部数据(True/False)" }, { "_is_time", "定时(True/False)" },
            { "_Title", "标题" }, { "_ClientID", "机器编号" }, { "_pos_print", "小票打印机" },
            { "_SqlTimeOut", "超时(秒)" }, { "_spkfk_get_sql", "商品下载SQL" } };
        private DataTable _set_table = new DataTable();
        #endregion

        public norvador_sys_set()
        {
            InitializeComponent();
        }

        #region 读取、保存
        private void norvador_sys_set_Load(object sender, EventArgs e)
        {
            XmlNode _spkfk = null;
            if (File.Exists(nxy_System_File._pos_XML))
            {
                XmlDocument _doc = new XmlDocument();
                _doc.Load(nxy_System_File._pos_XML);
                _spkfk = _doc.SelectSingleNode("/conf/spkfk/setting");
            }
            _set_table.Columns.Add("项目");
            _set_table.Columns.Add("说明");
            _set_table.Columns.Add("设置值");
            for (int i = 0; i < _items.GetLength(0); i++)
            {
                XmlNode _n = _spkfk == null ? null : _spkfk.SelectSingleNode(_items[i, 0]);
                _set_table.Rows.Add(_items[i, 0], _items[i, 1], _n == null ? "" : _n.InnerText);
            }
            dataGridView1.DataSource = _set_table;
            dataGridView1.Columns["项目"].Visible = false;
            dataGridView1.Columns["说明"].ReadOnly = true;
            dataGridView1.Columns["说明"].Width = 220;
            dataGridView1.Columns["设置值"].Width = 300;
        }

        /// <summary>
        /// 写设置文件 conf/spkfk/setting。
        /// </summary>
        public void _Save()
        {
            dataGridView1.EndEdit();
            XmlDocument _doc = new XmlDocument();
            _doc.AppendChild(_doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement _setting = _doc.CreateElement("setting");
            _doc.AppendChild(_doc.CreateElement("conf")).AppendChild(_doc.CreateElement("spkfk")).AppendChild(_setting);
            foreach (DataRow _row in _set_table.Rows)
            {
                _setting.AppendChild(_doc.CreateElement(_row["项目"].ToString())).InnerText = _row["设置值"].ToString();
            }
            _doc.Save(nxy_System_File._pos_XML);
            __talvefenPublice.talvefenMessageBoxShow("保存成功", "pos机器设置");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _Save();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
