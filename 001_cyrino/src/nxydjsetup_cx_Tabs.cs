using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 查询页设置：维护单据查询 _Djxl 的结果页（talvefen_djmk_tz_dg），选定页的字段在字段设置里维护（talvefen_djmk_tz_zd）
    /// </summary>
    public partial class nxydjsetup_cx_Tabs : Form
    {
        nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();
        BindingSource nxybindsour;

        public string _Djxl { get; set; }

        public nxydjsetup_cx_Tabs()
        {
            InitializeComponent();
        }

        private void nxydjsetup_cx_Tabs_Load(object sender, EventArgs e)
        {
            Text = "查询页设置 " + _Djxl;
            try
            {
                // 带参数的查询经 SqlCommandBuilder 保存时新增行不入库（Mono），故取全表再按单据类型过滤
                nxybindsour = nxytab.nxytable_UP_BindingSource("select * from talvefen_djmk_tz_dg order by jlxth");
                nxybindsour.Filter = "djlx = '" + _Djxl.Replace("'", "''") + "'";
                ((DataTable)nxybindsour.DataSource).TableNewRow += talvefen_TableNewRow;
                dataGridView1.DataSource = nxybindsour;
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// 新页：本单据类型，新的页编号，显示，白底黑字 (表格颜色不能为空)
        /// </summary>
        private void talvefen_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["djlx"] = _Djxl;
            e.Row["cid"] = Guid.NewGuid().ToString();
            e.Row["jlxth"] = (nxybindsour.Count + 1).ToString();
            e.Row["isdel"] = "0";
            e.Row["isshow"] = "0";
            e.Row["backcolor"] = "White";
            e.Row["forecolor"] = "Black";
            e.Row["isjlx"] = false;
            e.Row["isoption"] = false;
            e.Row["isjlx_mx"] = false;
        }

        #region 保存
        public bool talvefen_save()
        {
            dataGridView1.EndEdit();
            // 新增的行不一定是当前行，逐行结束编辑
            foreach (DataRowView row in (DataView)nxybindsour.List) row.EndEdit();
            string s = nxytab.nxyDbUpdate_BindingSource();
            if (s == "ok") return true;
            __talvefenPublice.talvefenMessageBoxShow(s);
            return false;
        }

        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter.talvefen_Mono)
            {
                // Mono 的 BindingSource.AddNew 不把光标移到新行，新行提交时又报一次新增 (表格多出一行)：新行直接加入数据表，光标移到新行
                DataTable _tab = (DataTable)nxybindsour.DataSource;
                _tab.Rows.Add(_tab.NewRow());
                dataGridView1.CurrentCell = dataGridView1.Rows[nxybindsour.Count - 1].Cells[Math.Max(dataGridView1.CurrentCellAddress.X, 0)];
                return;
            }
            nxybindsour.AddNew();
        }

        private void toolStripButton_del_Click(object sender, EventArgs e)
        {
            if (nxybindsour.Current != null && __talvefenPublice.cyrinoMessageBoxShow("确定删除当前查询页吗？", "删除") == DialogResult.Yes)
                nxybindsour.RemoveCurrent();
        }

        private void toolStripButton_save_Click(object sender, EventArgs e)
        {
            if (talvefen_save()) __talvefenPublice.talvefenMessageBoxShow("保存成功!");
        }

        /// <summary>
        /// 选定查询页的字段设置
        /// </summary>
        private void toolStripButton_zd_Click(object sender, EventArgs e)
        {
            if (nxybindsour.Current == null || !talvefen_save()) return;
            try
            {
                string cid = ((DataRowView)nxybindsour.Current)["cid"].ToString();
                nxybcce.nxybcce_UpDb zd_tab = new nxybcce.nxybcce_UpDb();
                BindingSource zd = zd_tab.nxytable_UP_BindingSource("select * from talvefen_djmk_tz_zd order by zd_xx_ds");
                zd.Filter = "dj_page_id = '" + cid.Replace("'", "''") + "'";
                ((DataTable)zd.DataSource).Columns["dj_Type_ds"].DefaultValue = _Djxl;
                ((DataTable)zd.DataSource).Columns["dj_page_id"].DefaultValue = cid;
                talvefenDjsetup_cx_tabs_mx frm = new talvefenDjsetup_cx_tabs_mx();
                frm._Tab_Guid = cid;
                frm._data_bind(ref zd);
                frm.ShowDialog();
                string s = zd_tab.nxyDbUpdate_BindingSource();
                if (s != "ok") __talvefenPublice.talvefenMessageBoxShow(s);
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
