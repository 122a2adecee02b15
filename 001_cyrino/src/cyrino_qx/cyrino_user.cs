using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace cyrino.cyrino_qx
{
    /// <summary>
    /// 用户管理：操作员 (cyrino_user_info) 的编号、姓名、菜单模式、启用与密码；删除操作员时一并删除其用户组成员关系。
    /// </summary>
    internal partial class cyrino_user : sys_set.cyrino_Grid_Set
    {
        #region 定义
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        #endregion

        public cyrino_user()
        {
            InitializeComponent();
            _sql = "select nid,_userbh,_username,_zjm,_user_munus,_beactive,beizhu,_pass from cyrino_user_info order by _userbh";
            _key_columns = new string[] { "_userbh" };
            _captions = new string[,] { { "_userbh", "编号" }, { "_username", "姓名" }, { "_zjm", "助记码" }, { "_user_munus", "菜单模式" }, { "_beactive", "启用(1/0)" }, { "beizhu", "备注" } };
        }

        #region 读取
        protected override void _Load_Data()
        {
            base._Load_Data();
            _table.Columns["_beactive"].DefaultValue = "1";
            _table.Columns["_pass"].DefaultValue = nxytab.nxypassjm("");
            _table.TableNewRow += delegate (object s, DataTableNewRowEventArgs a) { a.Row["nid"] = Guid.NewGuid().ToString(); };
            dataGridView1.Columns["nid"].Visible = false;
            dataGridView1.Columns["_pass"].Visible = false;
        }
        #endregion

        #region 密码、保存
        /// <summary>
        /// 给当前行的操作员设置密码 (保存后生效)。
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow) return;
            ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["_pass"] = nxytab.nxypassjm(toolStripTextBox1.Text);
            toolStripTextBox1.Text = "";
            __talvefenPublice.talvefenMessageBoxShow("密码已设置，保存后生效", Text);
        }

        /// <summary>
        /// 当前行操作员的菜单定义 (cyrino_menu_sys，按操作员)。
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow) return;
            DataRow _row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
            // 菜单定义保存的角色/用户名称 (_NXYERP_JXC_USER)，未保存的操作员用其姓名
            DataTable _role = nxytab.nxytable("select NXY_USER_NAME from _NXYERP_JXC_USER where NXY_User=@NXY_User", new cyrino_SqlParameter("@NXY_User", _row["nid"].ToString())._SqlParameter());
            new cyrino_menu_sys(_row["nid"].ToString(), _role.Rows.Count > 0 ? _role.Rows[0][0].ToString() : _row["_username"].ToString(), false).ShowDialog();
        }

        /// <summary>
        /// 姓名不能为空，不能删除当前登录的操作员；保存后新操作员得到菜单定义的角色/用户名称 (默认为姓名)，删除已删操作员的名称与用户组成员关系。
        /// </summary>
        public override bool _Save()
        {
            _End_Edit(dataGridView1);
            foreach (DataRow _row in _table.Rows)
            {
                if (_row.RowState == DataRowState.Deleted ? _row["nid", DataRowVersion.Original].ToString() == talvefen_System_Publice.user_nid
                    : _row["_username"].ToString().Trim().Length == 0)
                {
                    __talvefenPublice.talvefenMessageBoxShow(_row.RowState == DataRowState.Deleted ? "不能删除当前登录的操作员" : "姓名不能为空", Text, 2);
                    return false;
                }
            }
            if (!base._Save()) return false;
            nxytab._ExecuteSqlTran(new List<string> {
                "insert into _NXYERP_JXC_USER(NXY_User,NXY_USER_NAME) select nid,_username from cyrino_user_info where nid not in (select NXY_User from _NXYERP_JXC_USER)",
                "delete from _NXYERP_JXC_USER where NXY_User not in (select nid from cyrino_user_info)",
                "delete from nxy_qx_user_group where nid_u not in (select nid from cyrino_user_info)",
                "delete from cyrino_UserGroup_user where _cyrino_user_info_nid not in (select nid from cyrino_user_info)" });
            return true;
        }
        #endregion
    }
}
