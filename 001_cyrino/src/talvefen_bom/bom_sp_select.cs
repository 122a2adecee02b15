using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefen_bom
{
    /// <summary>
    /// 选择框：调用方给 _Tab，确定(双击、回车)后读 _talvefenRow。
    /// 工程明细(cyrinoPro1)用它选商品；客户选择(cyrino_Pro_xm)也是它。
    /// </summary>
    internal partial class bom_sp_select : Form
    {
        #region 属性
        DataTable _tab = new DataTable();
        public DataTable _Tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        DataRow nxyrow = null;
        public DataRow _talvefenRow
        {
            get { return nxyrow; }
            set { nxyrow = value; }
        }
        #endregion

        // 列标题
        static readonly string[,] _captions = {
            { "spbh", "商品编号" }, { "spmch", "商品名称" }, { "shpgg", "商品规格" }, { "dw", "单位" },
            { "xm_bh", "客户编号" }, { "xm_name", "客户名称" } };

        public bom_sp_select()
        {
            InitializeComponent();
        }

        private void bom_sp_select_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Properties.Resources.config, 25, 25);
            talvefenDataGridView_Enter1.DataSource = _tab;
            for (int i = 0; i < _captions.GetLength(0); i++)
            {
                if (talvefenDataGridView_Enter1.Columns.Contains(_captions[i, 0]))
                    talvefenDataGridView_Enter1.Columns[_captions[i, 0]].HeaderText = _captions[i, 1];
            }
            if (talvefenDataGridView_Enter1.Columns.Contains("spid")) talvefenDataGridView_Enter1.Columns["spid"].Visible = false;
        }

        #region 确定、取消
        private void button1_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentRow == null) return;
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // 双击列标题(RowIndex 为 -1)不选择
            if (e.RowIndex >= 0) button1_Click(null, null);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
