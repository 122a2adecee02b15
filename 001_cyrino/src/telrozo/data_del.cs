using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 数据清除：确认后清空选中的业务数据表 (登记在 cyrino_data_del)；系统设置、操作员与菜单不在其中。
    /// </summary>
    internal partial class data_del : Form
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private DataTable _tab_list = new DataTable();
        #endregion

        public data_del()
        {
            InitializeComponent();
        }

        #region 读取、清除
        private void data_del_Load(object sender, EventArgs e)
        {
            _tab_list = nxytab.nxytable("select tab_name,tab_mc from cyrino_data_del order by tab_name");
            for (int i = 0; i < _tab_list.Rows.Count; i++)
            {
                checkedListBox1.Items.Add(_tab_list.Rows[i]["tab_mc"].ToString());
            }
        }

        /// <summary>
        /// 确认后在一个事务内清空选中的表，返回删除的行数；未清除返回 -1。
        /// </summary>
        public int _Data_Del()
        {
            List<string> _sql = new List<string>();
            foreach (int i in checkedListBox1.CheckedIndices)
            {
                _sql.Add("delete from [" + _tab_list.Rows[i]["tab_name"].ToString() + "]");
            }
            if (_sql.Count == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请选择要清除的数据", "数据清除", 2);
                return -1;
            }
            if (__talvefenPublice.cyrinoMessageBoxShow("清除后数据不能恢复，确定清除选中的数据吗？", "数据清除") != DialogResult.Yes) return -1;
            int _count = nxytab._ExecuteSqlTran(_sql);
            __talvefenPublice.talvefenMessageBoxShow("清除完成，共删除 " + _count + " 行", "数据清除");
            return _count;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            _Data_Del();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
