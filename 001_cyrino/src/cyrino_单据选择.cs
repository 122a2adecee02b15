using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 单据选择：上表列出单据（_sql_hz 或调用方给的表），下表按单据编号显示明细（_sql_mx），
    /// _sql_yc_1/_sql_yc_2 为上下表隐藏的列（逗号分隔）。确定后 __Djbh 为选定单据的编号。
    /// 其他选择窗口（资料获取、暂存单据、单据出库…）沿用本窗口，只改标题、编号列和返回结果。
    /// </summary>
    internal partial class cyrino_单据选择 : Form
    {
        protected nxybcce.nxydll nxytab = new nxybcce.nxydll();
        /// <summary>查询参数</summary>
        protected cyrino_SqlParameter _talvefen_cs = new cyrino_SqlParameter();
        /// <summary>调用方给出的单据表（为空时执行 _sql_hz）</summary>
        protected DataTable _tab_hz;
        protected DataTable _tab_mx;
        /// <summary>单据编号列（没有此列时取第一列）</summary>
        protected string _talvefen_zd = "DJBH";
        /// <summary>打开时选定的单据编号</summary>
        protected string _talvefen_mr = "";
        /// <summary>确定时返回的结果</summary>
        protected DialogResult _talvefen_ok = DialogResult.OK;

        public string _sql_hz { get; set; } = "";
        public string _sql_mx { get; set; } = "";
        public string _sql_yc_1 { get; set; } = "";
        public string _sql_yc_2 { get; set; } = "";
        public string __Djbh { get; private set; } = "";
        public DataRow _talvefenRow { get; private set; }

        public cyrino_单据选择()
        {
            InitializeComponent();
            AcceptButton = button_ok;
            CancelButton = button_cancel;
        }

        #region 加载
        private void cyrino_单据选择_Load(object sender, EventArgs e)
        {
            try
            {
                if (_tab_hz == null) _tab_hz = nxytab.nxytable(_sql_hz, _talvefen_cs._SqlParameter());
                dataGridView_hz.DataSource = _tab_hz;
                talvefen_yc(dataGridView_hz, _sql_yc_1);
                foreach (DataGridViewRow row in dataGridView_hz.Rows)
                {
                    if (talvefen_djbh(((DataRowView)row.DataBoundItem).Row) == _talvefen_mr) dataGridView_hz.CurrentCell = row.Cells[0];
                }
                if (_sql_mx.Trim().Length > 0)
                {
                    _tab_mx = nxytab.nxytable(_sql_mx, _talvefen_cs._SqlParameter());
                    dataGridView_mx.DataSource = _tab_mx.DefaultView;
                    talvefen_yc(dataGridView_mx, _sql_yc_2);
                    dataGridView_hz_SelectionChanged(null, null);
                }
                else
                {
                    splitContainer1.Panel2Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// 隐藏列
        /// </summary>
        private static void talvefen_yc(DataGridView grid, string yczd)
        {
            foreach (string zd in yczd.Split(','))
            {
                if (grid.Columns.Contains(zd.Trim())) grid.Columns[zd.Trim()].Visible = false;
            }
        }

        /// <summary>
        /// 行的单据编号
        /// </summary>
        private string talvefen_djbh(DataRow row)
        {
            return (row.Table.Columns.Contains(_talvefen_zd) ? row[_talvefen_zd] : row[0]).ToString().Trim();
        }

        private DataRow talvefen_row()
        {
            if (dataGridView_hz.CurrentRow == null) return null;
            return ((DataRowView)dataGridView_hz.CurrentRow.DataBoundItem).Row;
        }

        private void dataGridView_hz_SelectionChanged(object sender, EventArgs e)
        {
            DataRow row = talvefen_row();
            if (_tab_mx == null || row == null || !_tab_mx.Columns.Contains(_talvefen_zd)) return;
            _tab_mx.DefaultView.RowFilter = "[" + _talvefen_zd + "] = '" + talvefen_djbh(row).Replace("'", "''") + "'";
        }
        #endregion

        #region 确定
        private void button_ok_Click(object sender, EventArgs e)
        {
            DataRow row = talvefen_row();
            if (row == null)
            {
                __talvefenPublice.talvefenMessageBoxShow("请选择单据！");
                return;
            }
            _talvefenRow = row;
            __Djbh = talvefen_djbh(row);
            DialogResult = _talvefen_ok;
        }

        private void dataGridView_hz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) button_ok_Click(sender, e);
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
