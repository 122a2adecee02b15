using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.talvefen_dj
{
    /// <summary>
    /// 进销单据删除方案：维护 nxy_del_fa（方案编号 bh 即菜单参数，SQL以 @djbh 接收单据编号）
    /// </summary>
    public partial class nxy_进销单据删除方案 : DockContent
    {
        nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();
        BindingSource nxybindsour;

        public nxy_进销单据删除方案()
        {
            InitializeComponent();
        }

        private void nxy_进销单据删除方案_Load(object sender, EventArgs e)
        {
            TabText = Text;
            try
            {
                nxybindsour = nxytab.nxytable_UP_BindingSource("select * from nxy_del_fa order by bh");
                dataGridView1.DataSource = nxybindsour;
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        #region 保存
        /// <summary>
        /// 保存方案：方案编号不能为空、不能重复
        /// </summary>
        public bool talvefen_save()
        {
            dataGridView1.EndEdit();
            // 新增的行不一定是当前行，逐行结束编辑
            foreach (DataRowView row in (DataView)nxybindsour.List) row.EndEdit();
            DataTable tab = (DataTable)nxybindsour.DataSource;
            System.Collections.Generic.List<string> bh_list = new System.Collections.Generic.List<string>();
            foreach (DataRow row in tab.Select())
            {
                string bh = row["bh"].ToString().Trim();
                if (bh == "")
                {
                    __talvefenPublice.talvefenMessageBoxShow("方案编号不能为空！");
                    return false;
                }
                if (bh_list.Contains(bh))
                {
                    __talvefenPublice.talvefenMessageBoxShow("方案编号【" + bh + "】重复！");
                    return false;
                }
                bh_list.Add(bh);
            }
            string s = nxytab.nxyDbUpdate_BindingSource();
            if (s != "ok")
            {
                __talvefenPublice.talvefenMessageBoxShow(s);
                return false;
            }
            return true;
        }

        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            nxybindsour.AddNew();
        }

        private void toolStripButton_del_Click(object sender, EventArgs e)
        {
            if (nxybindsour.Current != null && __talvefenPublice.cyrinoMessageBoxShow("确定删除当前方案吗？", "删除") == DialogResult.Yes)
                nxybindsour.RemoveCurrent();
        }

        private void toolStripButton_save_Click(object sender, EventArgs e)
        {
            if (talvefen_save()) __talvefenPublice.talvefenMessageBoxShow("保存成功!");
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
