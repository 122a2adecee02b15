/*
 * A modal picker for a location batch, built like the unit picker. The caller assigns _Tab, and
 * Load binds it to the grid and wires the Enter-key and double-click handlers. OK, Enter or a
 * double-click on a data row stores the current row's DataRow in nxyrow and sets DialogResult to
 * OK. The two grid handlers catch any exception and pass it to
 * __talvefenPublice.talvefenMessageBoxShow_Error, so a pick that throws leaves the dialog open
 * with no result set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.talvefen_资料获取
{
    internal partial class talvefen_获取货位批次 : Form
    {
        /// <summary>
        /// Lookup dialog for location batches. The caller sets _Tab before showing it and reads
        /// _talvefenRow once it returns DialogResult.OK.
        /// </summary>
        public talvefen_获取货位批次()
        {
            InitializeComponent();
        }
        DataRow nxyrow = null;
        public DataRow _talvefenRow
        {
            get { return nxyrow; }
            set { nxyrow = value; }
        }

        DataTable _tab = new System.Data.DataTable();
        public DataTable _Tab
        {
            get { return _tab; }
            set { _tab = value; }
        }
        private void talvefen_获取货位批次_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(global::cyrino.Properties.Resources.config, 25, 25);

            // Enter on the form clicks button1 and Escape clicks button2. Here they are set in
            // Load rather than in the constructor.
            this.AcceptButton = button1;
            this.CancelButton = button2;
            // Focusing the grid lets the arrow keys and Enter act on its rows at once.
            talvefenDataGridView_Enter1.Focus();

            this.talvefenDataGridView_Enter1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            // _tab is read here only once, so a _Tab assigned after the form has loaded is not
            // shown.
            talvefenDataGridView_Enter1.DataSource = _tab;
            talvefenDataGridView_Enter1.KeyDown += new KeyEventHandler(talvefenDataGridView_Enter1_KeyDown);
            this.talvefenDataGridView_Enter1.CellDoubleClick += new DataGridViewCellEventHandler(talvefenDataGridView_Enter1_CellDoubleClick);
       
        }

        void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
                // On a modal dialog, setting DialogResult closes it. _talvefenRow is set first so
                // the caller can read it.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ee)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ee);
            }

        }

        void talvefenDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is the Enter key, and the current cell's row becomes the result.
                if (e.KeyValue == 13)
                {
                    
                    nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ee)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ee);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no current cell, for example when the table is empty, the click does nothing
            // and the dialog stays open.
            if (talvefenDataGridView_Enter1.CurrentCell == null)
            {
                return;
            }
            nxyrow = ((DataRowView)talvefenDataGridView_Enter1.CurrentCell.OwningRow.DataBoundItem).Row;
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing this way gives a Cancel result, and _talvefenRow keeps its earlier value.
            Close();
        }
    }
}
