/*
 * A modal picker that lists product rows from a table the caller supplies and hands back the row
 * the user chooses. The caller sets _Tab before showing the dialog, and Load binds the grid to
 * that table once. Pressing Enter, double-clicking a data row or clicking the OK button stores the
 * current row's DataRow in _talvefenRow and sets DialogResult to OK, which closes the dialog. The
 * return button closes it without a pick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefen_资料获取
{
    partial class talvefen_获取商品资料 : Form
    {

        //属性
        //数据集
        DataTable _tab = new DataTable();
        /// <summary>
        /// Set this before the form loads: Load binds the grid to _tab once, so a table assigned
        /// afterwards is not shown.
        /// </summary>
        public DataTable _Tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        private string _spid="";
        public string _Spid
        {
            get { return _spid; }
            set { _spid = value; }
        }
        private DataRow nxyrow = null;
        /// <summary>
        /// Stays null until a row is picked. The DataRowView casts that fill it hold because the
        /// grid is bound to a DataTable.
        /// </summary>
        public DataRow _talvefenRow
        {
            get { return nxyrow; }
            set { nxyrow = value; }
        }

       
        public talvefen_获取商品资料()
        {
            InitializeComponent();

            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = button1;
            CancelButton = button2;
            
           
        }

        /// <summary>
        /// With no current cell nothing is picked and the dialog stays open. Setting DialogResult
        /// to OK closes a modal dialog, and the caller reads _talvefenRow.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentCell == null)
            {
                return;
            }
            // 保存选中的行
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;

            DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
          
        }

        private void talvefen_获取商品资料_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(global::cyrino.Properties.Resources.config, 25, 25);
            

            // With auto-generation off, only the designer columns appear, matched by
            // DataPropertyName, so other table columns stay hidden.
            talvefenDataGridView_Enter1.AutoGenerateColumns = false;
            talvefenDataGridView_Enter1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.talvefenDataGridView_Enter1.DataSource = _tab;

            this.talvefenDataGridView_Enter1.KeyDown += talvefenDataGridView_Enter1_KeyDown;
            this.talvefenDataGridView_Enter1.CellDoubleClick += talvefenDataGridView_Enter1_CellDoubleClick;
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }

        // 回车确定
        private void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter. Unlike the double-click path, this one checks CurrentCell for
            // null before reading the row.
            if (e.KeyValue==13 && talvefenDataGridView_Enter1.CurrentCell != null)
            {
                nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
                DialogResult = DialogResult.OK;
            }
        }

      
    }
}
