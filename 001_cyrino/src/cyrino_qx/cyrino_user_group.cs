using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.cyrino_qx
{
    /// <summary>
    /// 用户组管理：用户组 (cyrino_UserGroup_info) 与组内操作员，经 nxydll._cyrino_User_Group_Save 保存；
    /// 主窗体按 nxy_qx_user_group 读取操作员所属的组，保存后按组内操作员重写该组的 nxy_qx_user_group。
    /// </summary>
    internal partial class cyrino_user_group : DockContent
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private DataTable _user_table = new DataTable();
        /// <summary>
        /// 当前用户组的 nid，新增时为空。
        /// </summary>
        private string _nid = "";
        #endregion

        public cyrino_user_group()
        {
            InitializeComponent();
        }

        #region 读取
        private void cyrino_user_group_Load(object sender, EventArgs e)
        {
            _user_table = nxytab.nxytable("select nid,_userbh,_username from cyrino_user_info order by _userbh");
            for (int i = 0; i < _user_table.Rows.Count; i++)
            {
                checkedListBox1.Items.Add(_user_table.Rows[i]["_userbh"].ToString() + "  " + _user_table.Rows[i]["_username"].ToString());
            }
            _Load_Group("");
        }

        /// <summary>
        /// 读取用户组列表，并选中 nid 为 _select_nid 的组。
        /// </summary>
        private void _Load_Group(string _select_nid)
        {
            dataGridView1.SelectionChanged -= dataGridView1_SelectionChanged;
            dataGridView1.DataSource = nxytab.nxytable("select nid,_guserbh,_gusername,_beizhu from cyrino_UserGroup_info order by _guserbh");
            dataGridView1.Columns["nid"].Visible = false;
            dataGridView1.Columns["_guserbh"].HeaderText = "组编号";
            dataGridView1.Columns["_gusername"].HeaderText = "组名称";
            dataGridView1.Columns["_beizhu"].HeaderText = "备注";
            dataGridView1.SelectionChanged += dataGridView1_SelectionChanged;
            foreach (DataGridViewRow _row in dataGridView1.Rows)
            {
                if (_row.Cells["nid"].Value.ToString() == _select_nid) dataGridView1.CurrentCell = _row.Cells["_guserbh"];
            }
            dataGridView1_SelectionChanged(null, null);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                _New_Group();
                return;
            }
            _nid = dataGridView1.CurrentRow.Cells["nid"].Value.ToString();
            textBox1.Text = dataGridView1.CurrentRow.Cells["_guserbh"].Value.ToString();
            textBox2.Text = dataGridView1.CurrentRow.Cells["_gusername"].Value.ToString();
            textBox3.Text = dataGridView1.CurrentRow.Cells["_beizhu"].Value.ToString();
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@nid", _nid);
            DataTable _members = nxytab.nxytable("select _cyrino_user_info_nid from cyrino_UserGroup_user where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter());
            for (int i = 0; i < _user_table.Rows.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, _members.Select("[_cyrino_user_info_nid]='" + _user_table.Rows[i]["nid"].ToString().Replace("'", "''") + "'").Length > 0);
            }
        }

        private void _New_Group()
        {
            _nid = "";
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, false);
        }
        #endregion

        #region 保存、删除
        /// <summary>
        /// 组编号、组名称不能为空，组编号不能重复；保存组与组内操作员，成功返回 true。
        /// </summary>
        public bool _Save()
        {
            if (textBox1.Text.Trim().Length == 0 || textBox2.Text.Trim().Length == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("组编号和组名称不能为空", "用户组管理", 2);
                return false;
            }
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@nid", _nid);
            _sp._Add("@bh", textBox1.Text.Trim());
            if (!nxytab.nxyjls("select nid from cyrino_UserGroup_info where _guserbh=@bh and nid<>@nid", _sp._SqlParameter()))
            {
                __talvefenPublice.talvefenMessageBoxShow("组编号重复：" + textBox1.Text.Trim(), "用户组管理", 2);
                return false;
            }
            if (_nid.Length == 0)
            {
                _nid = Guid.NewGuid().ToString();
                _sp._Add("@nid", _nid);
                if (nxytab.nxyinstr("insert into cyrino_UserGroup_info(nid,_guserbh,_gusername,_beizhu) values(@nid,@bh,'','')", _sp._SqlParameter()) != "ok") return false;
            }
            _sp._Remove("@bh");
            ArrayList _users = new ArrayList();
            foreach (int i in checkedListBox1.CheckedIndices) _users.Add(_user_table.Rows[i]["nid"].ToString());
            ArrayList _power = new ArrayList();
            foreach (DataRow _row in nxytab.nxytable("select param from cyrino_UserGroup_Power where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter()).Rows) _power.Add(_row["param"].ToString());
            ArrayList _km = new ArrayList();
            foreach (DataRow _row in nxytab.nxytable("select kmbh from cyrino_UserGroup_km where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter()).Rows) _km.Add(_row["kmbh"].ToString());
            if (nxytab._cyrino_User_Group_Save(_nid, textBox1.Text.Trim(), textBox2.Text.Trim(), textBox3.Text.Trim(), _users, _power, _km) != 0) return false;
            nxytab.nxyinstr("delete from nxy_qx_user_group where nid_g=@nid", _sp._SqlParameter());
            nxytab.nxyinstr("insert into nxy_qx_user_group(nid_u,nid_g) select _cyrino_user_info_nid,_cyrino_UserGroup_info_nid from cyrino_UserGroup_user where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter());
            _Load_Group(_nid);
            __talvefenPublice.talvefenMessageBoxShow("保存成功", "用户组管理");
            return true;
        }

        /// <summary>
        /// 确认后删除当前用户组、组内操作员、组的权限与菜单授权。
        /// </summary>
        public void _Del()
        {
            if (_nid.Length == 0) return;
            if (__talvefenPublice.cyrinoMessageBoxShow("确定删除用户组 " + textBox2.Text + " 吗？", "用户组管理") != DialogResult.Yes) return;
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@nid", _nid);
            nxytab.nxyinstr("delete from cyrino_UserGroup_user where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter());
            nxytab.nxyinstr("delete from cyrino_UserGroup_Power where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter());
            nxytab.nxyinstr("delete from cyrino_UserGroup_km where _cyrino_UserGroup_info_nid=@nid", _sp._SqlParameter());
            nxytab.nxyinstr("delete from nxy_qx_user_group where nid_g=@nid", _sp._SqlParameter());
            nxytab.nxyinstr("delete from nxy_qx_Menu_Cs_1 where nid_u=@nid", _sp._SqlParameter());
            nxytab.nxyinstr("delete from cyrino_UserGroup_info where nid=@nid", _sp._SqlParameter());
            _Load_Group("");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            dataGridView1.ClearSelection();
            _New_Group();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _Save();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            _Del();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
