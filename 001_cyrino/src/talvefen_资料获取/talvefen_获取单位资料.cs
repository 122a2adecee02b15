/*
 * A modal pick list of units. The caller fills _Tab, Load binds it to the grid, and the user
 * confirms one row by the OK button, by the Enter key in the grid, or by a double-click on a data
 * row. Each of those three paths takes the DataRow behind the current cell's row, stores it in
 * nxyrow and sets DialogResult to OK, which closes the modal form. _Tab has to be assigned before
 * the form loads, because binding happens only in Load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefen_资料获取
{
    internal partial class talvefen_获取单位资料 : Form
    {
        /// <summary>
        /// Partner lookup dialog. The caller fills _Tab and reads _talvefenRow after an OK result.
        /// </summary>
        public talvefen_获取单位资料()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            // AcceptButton makes Enter on the form click button1, and CancelButton makes Escape
            // click button2.
            this.AcceptButton = button1;
            this.CancelButton = button2;
        }
        DataTable _tab = new System.Data.DataTable();

        public System.Data.DataTable _Tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        string _spid = "";
        public string _Spid
        {
            get { return _spid; }
            set { _spid = value; }
        }
        DataRow nxyrow=null;
        public System.Data.DataRow _talvefenRow
        {
            get { return nxyrow; }
            set { nxyrow = value; }
        }

        private void talvefen_获取单位资料_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(global::cyrino.Properties.Resources.config, 25, 25);
            // With auto-generation off, the grid keeps to the five designer columns, whose
            // DataPropertyName values must match column names in _tab.
            talvefenDataGridView_Enter1.AutoGenerateColumns = false;
            talvefenDataGridView_Enter1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            talvefenDataGridView_Enter1.DataSource = _tab;
            talvefenDataGridView_Enter1.KeyDown += new KeyEventHandler(talvefenDataGridView_Enter1_KeyDown);
            this.talvefenDataGridView_Enter1.CellDoubleClick += new DataGridViewCellEventHandler(talvefenDataGridView_Enter1_CellDoubleClick);
        
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentCell == null)
            {
                return;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView, and .Row
            // gives the DataRow in _tab behind the selected grid row.
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing leaves a Cancel result and _talvefenRow unchanged.
            Close();
        }

        void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, so no row is picked.
            if (e.RowIndex < 0)
            {
               return; 
            }
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
        }

        void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13 && talvefenDataGridView_Enter1.CurrentCell != null)
            {
                nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
