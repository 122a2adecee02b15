using System;
using System.Data;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 打印选项：选择要打印的列和标题，再把表格交给 cyrino_Print_DataTable 打印。
    /// </summary>
    public partial class PrintOptions : Form
    {
        private DataGridView _dgv;

        public PrintOptions(DataGridView dgv)
        {
            InitializeComponent();
            _dgv = dgv;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible) chkColumns.Items.Add(col.HeaderText, true);
            }
        }

        #region 打印
        /// <summary>
        /// 选中的列按表格中的顺序组成打印用的 DataTable，列名取列标题。
        /// </summary>
        public DataTable _Print_Table()
        {
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn col in _dgv.Columns)
            {
                if (col.Visible && chkColumns.CheckedItems.Contains(col.HeaderText) && !dt.Columns.Contains(col.HeaderText))
                    dt.Columns.Add(col.HeaderText);
            }
            foreach (DataGridViewRow row in _dgv.Rows)
            {
                if (row.IsNewRow) continue;
                DataRow dr = dt.NewRow();
                foreach (DataGridViewColumn col in _dgv.Columns)
                {
                    if (dt.Columns.Contains(col.HeaderText)) dr[col.HeaderText] = Convert.ToString(row.Cells[col.Index].FormattedValue);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkColumns.CheckedItems.Count == 0)
            {
                __talvefenPublice.talvefenMessageBoxShow("请至少选择一列。", "打印");
                return;
            }
            nxybcce.cyrino_Print_DataTable _print = new nxybcce.cyrino_Print_DataTable();
            _print.Titles = new string[] { txtTitle.Text };
            _print.PrintDataTable(_Print_Table());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
