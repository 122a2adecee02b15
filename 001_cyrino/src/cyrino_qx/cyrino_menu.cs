using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino.cyrino_qx
{
    /// <summary>
    /// 系统功能菜单设置：菜单 (nxy_qx_Menu，菜单栏与工具箱共用) 与按菜单模式的授权 (nxy_qx_Menu_Cs_1)。
    /// 主窗体取操作员本人的授权行，及其所属用户组 (nxy_qx_user_group) 在其菜单模式下的授权行。
    /// </summary>
    internal partial class cyrino_menu : sys_set.cyrino_Grid_Set
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private DataTable _object_table = new DataTable();
        private DataTable _right_table;
        #endregion

        public cyrino_menu()
        {
            InitializeComponent();
            _sql = "select * from nxy_qx_Menu order by _Sort,ID";
            _key_columns = new string[] { "ID" };
            _captions = new string[,] { { "ID", "菜单ID" }, { "ID_S", "上级ID" }, { "NAME_S", "菜单名称" }, { "_is_new", "可执行" }, { "CS", "参数" },
                { "_Sort", "顺序" }, { "uid", "工具箱ID" }, { "uid_up", "工具箱上级ID" }, { "nvc_text", "工具箱名称" } };
        }

        #region 菜单
        /// <summary>
        /// 系统菜单定义 (cyrino_menu_sys，系统)。
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            new cyrino_menu_sys().ShowDialog();
        }

        private void cyrino_menu_Load(object sender, EventArgs e)
        {
            _object_table.Columns.Add("nid");
            _object_table.Columns.Add("mc");
            _object_table.Columns.Add("menu_mode");
            foreach (DataRow _row in nxytab.nxytable("select nid,_userbh,_username,_user_munus from cyrino_user_info order by _userbh").Rows)
            {
                _object_table.Rows.Add(_row["nid"], "操作员：" + _row["_userbh"] + " " + _row["_username"], _row["_user_munus"]);
            }
            foreach (DataRow _row in nxytab.nxytable("select nid,_guserbh,_gusername from cyrino_UserGroup_info order by _guserbh").Rows)
            {
                _object_table.Rows.Add(_row["nid"], "用户组：" + _row["_guserbh"] + " " + _row["_gusername"], "");
            }
            comboBox1.DisplayMember = "mc";
            comboBox1.ValueMember = "nid";
            comboBox1.DataSource = _object_table;
        }

        /// <summary>
        /// 读取菜单；功能代码列从系统功能登记 (nxy_sys_gn) 中选择。
        /// </summary>
        protected override void _Load_Data()
        {
            if (dataGridView1.Columns.Contains("GL_gn")) dataGridView1.Columns.Remove("GL_gn");
            base._Load_Data();
            DataTable _gn = nxytab.nxytable("select distinct NXY_GL from nxy_sys_gn");
            _gn.Rows.Add("");
            foreach (DataRow _row in _table.Rows)
            {
                if (_gn.Select("NXY_GL='" + _row["GL"].ToString().Replace("'", "''") + "'").Length == 0) _gn.Rows.Add(_row["GL"]);
            }
            DataGridViewComboBoxColumn _gl = new DataGridViewComboBoxColumn();
            _gl.Name = "GL_gn";
            _gl.DataPropertyName = "GL";
            _gl.DataSource = _gn;
            _gl.DisplayMember = "NXY_GL";
            _gl.ValueMember = "NXY_GL";
            _gl.HeaderText = "功能代码";
            dataGridView1.Columns.Insert(dataGridView1.Columns["GL"].Index, _gl);
            dataGridView1.Columns["GL"].Visible = false;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
        #endregion

        #region 授权
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView _v = comboBox1.SelectedItem as DataRowView;
            if (_v != null && _v["menu_mode"].ToString().Length > 0) textBox1.Text = _v["menu_mode"].ToString();
        }

        /// <summary>
        /// 读取授权对象在菜单模式下已授权的菜单。
        /// </summary>
        public void _Load_Right()
        {
            if (comboBox1.SelectedValue == null) return;
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@nid_u", comboBox1.SelectedValue.ToString());
            _sp._Add("@nid_m", textBox1.Text.Trim());
            DataTable _granted = nxytab.nxytable("select id from nxy_qx_Menu_Cs_1 where nid_u=@nid_u and nid_m=@nid_m and nid_n<>'djruns'", _sp._SqlParameter());
            _right_table = nxytab.nxytable("select ID,NAME_S,GL from nxy_qx_Menu order by _Sort,ID");
            _right_table.Columns.Add("授权", typeof(bool)).SetOrdinal(0);
            foreach (DataRow _row in _right_table.Rows)
            {
                _row["授权"] = _granted.Select("id='" + _row["ID"].ToString().Replace("'", "''") + "'").Length > 0;
            }
            dataGridView2.DataSource = _right_table;
            dataGridView2.Columns["ID"].ReadOnly = true;
            dataGridView2.Columns["ID"].HeaderText = "菜单ID";
            dataGridView2.Columns["NAME_S"].ReadOnly = true;
            dataGridView2.Columns["NAME_S"].HeaderText = "菜单名称";
            dataGridView2.Columns["GL"].ReadOnly = true;
            dataGridView2.Columns["GL"].HeaderText = "功能代码";
        }

        /// <summary>
        /// 重写授权对象在菜单模式下的授权行 (单据功能禁用行 djruns 不动)。
        /// </summary>
        public bool _Save_Right()
        {
            if (_right_table == null || comboBox1.SelectedValue == null) return false;
            dataGridView2.EndEdit();
            cyrino_SqlParameter _sp = new cyrino_SqlParameter("@nid_u", comboBox1.SelectedValue.ToString());
            _sp._Add("@nid_m", textBox1.Text.Trim());
            nxytab.nxyinstr("delete from nxy_qx_Menu_Cs_1 where nid_u=@nid_u and nid_m=@nid_m and nid_n<>'djruns'", _sp._SqlParameter());
            foreach (DataRow _row in _right_table.Rows)
            {
                if (!(_row["授权"] is bool) || !(bool)_row["授权"]) continue;
                _sp._Add("@id", _row["ID"].ToString());
                if (nxytab.nxyinstr("insert into nxy_qx_Menu_Cs_1(id,nid_u,nid_m,nid_n,nid_b) values(@id,@nid_u,@nid_m,'','')", _sp._SqlParameter()) != "ok") return false;
            }
            __talvefenPublice.talvefenMessageBoxShow("授权已保存", "系统功能菜单设置");
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            _Load_Right();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            _Save_Right();
        }
        #endregion

    }
}
