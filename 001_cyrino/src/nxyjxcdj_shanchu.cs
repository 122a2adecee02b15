using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino
{
    /// <summary>
    /// 进销单据删除：按 nxy_del_fa 的删除方案列出单据及明细，检查异常后物理删除或逻辑删除/反删。
    /// 方案里的SQL以 @djbh 接收单据编号（列表SQL以它作模糊条件）。
    /// </summary>
    public partial class nxyjxcdj_shanchu : DockContent
    {
        nxybcce.nxydll nxytab = new nxybcce.nxydll();

        #region 删除方案
        public string _text { get; set; }
        public string _sql_hz { get; set; }
        public string _sql_mx { get; set; }
        public string _sql_hz_1 { get; set; }
        public string _sql_mx_1 { get; set; }
        public string _sql_yc_1 { get; set; }
        public string _sql_yc_2 { get; set; }
        public string _sql_yc_3 { get; set; }
        public string _sql_yc_4 { get; set; }
        public string _sql_del { get; set; }
        public string _sql_undel { get; set; }
        #endregion

        public nxyjxcdj_shanchu()
        {
            InitializeComponent();
        }

        private void nxyjxcdj_shanchu_Load(object sender, EventArgs e)
        {
            TabText = Text;
            label_title.Text = _text;
            button_del.Enabled = _sql_hz_1 + _sql_mx_1 != "";
            button_ljsc.Enabled = _sql_del != "";
            button_ljfs.Enabled = _sql_undel != "";
        }

        #region 查询
        /// <summary>
        /// 列出单据（@djbh 为输入的单据编号，空则全部）
        /// </summary>
        public void talvefen_cx()
        {
            try
            {
                dataGridView_mx.DataSource = null;
                dataGridView_hz.DataSource = nxytab.nxytable(_sql_hz, new cyrino_SqlParameter("@djbh", textBox_djbh.Text.Trim())._SqlParameter());
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// 当前选定单据的编号（列表第一列）
        /// </summary>
        private string talvefen_djbh()
        {
            if (dataGridView_hz.CurrentRow == null) return "";
            return dataGridView_hz.CurrentRow.Cells[0].Value.ToString().Trim();
        }

        private void dataGridView_hz_SelectionChanged(object sender, EventArgs e)
        {
            if (talvefen_djbh() == "" || _sql_mx == "") return;
            try
            {
                dataGridView_mx.DataSource = nxytab.nxytable(_sql_mx, new cyrino_SqlParameter("@djbh", talvefen_djbh())._SqlParameter());
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除异常检查：任一异常SQL有记录则不能删除
        /// </summary>
        private bool talvefen_yc(string djbh)
        {
            foreach (string yc in new string[] { _sql_yc_1, _sql_yc_2, _sql_yc_3, _sql_yc_4 })
            {
                if (yc == "") continue;
                if (!nxytab.nxyjls(yc, new cyrino_SqlParameter("@djbh", djbh)._SqlParameter()))
                {
                    __talvefenPublice.talvefenMessageBoxShow("单据【" + djbh + "】存在删除异常，不能删除！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 执行方案SQL（物理删除、逻辑删除或反删），删除前先做异常检查，完成后重新查询
        /// </summary>
        public void talvefen_run(bool is_del, params string[] sqls)
        {
            string djbh = talvefen_djbh();
            if (djbh == "")
            {
                __talvefenPublice.talvefenMessageBoxShow("请选择单据！");
                return;
            }
            try
            {
                if (is_del && !talvefen_yc(djbh)) return;
                foreach (string sql in sqls)
                {
                    if (sql != "") nxytab.cyrino_RowsCount(sql, new cyrino_SqlParameter("@djbh", djbh)._SqlParameter());
                }
                talvefen_cx();
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void button_cx_Click(object sender, EventArgs e)
        {
            talvefen_cx();
        }

        private void button_del_Click(object sender, EventArgs e)
        {
            if (__talvefenPublice.cyrinoMessageBoxShow("确定要删除选定的单据吗？删除后不能恢复！", "删除") != DialogResult.Yes) return;
            talvefen_run(true, _sql_mx_1, _sql_hz_1);
        }

        private void button_ljsc_Click(object sender, EventArgs e)
        {
            talvefen_run(true, _sql_del);
        }

        private void button_ljfs_Click(object sender, EventArgs e)
        {
            talvefen_run(false, _sql_undel);
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
