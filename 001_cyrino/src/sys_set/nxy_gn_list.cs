/*
 * Loads rows from the database into a read-only grid and returns the chosen row to the caller
 * through nxyGNDataRow. A caller may set _Gl_uid before the form loads so that Load moves the
 * cursor to the matching row. Double-click, the first button and Enter store the current row and
 * close the form; the second button clears it, so a null row after closing means nothing was
 * picked.
 */
using System;
using System.Windows.Forms;

namespace cyrino.sys_set
{
    internal partial class nxy_gn_list : Form
    {
        nxybcce.nxydll nxytab = new nxybcce.nxydll();

        private string _glbh = "";
        private string _glcs = "";
        private string _gl_uid = "";
        /// <summary>
        /// Starts as null and stays null unless a pick handler assigns a row, so closing the window
        /// from its title bar also reports no choice.
        /// </summary>
        private DataGridViewRow nxyGnDatarow = null;

        public nxy_gn_list()
        {
            iVZvY1gfL5zR4sYLNu.h7vmQ5GXKnCXaXK1tg.dp5FGtRzG6Gae();
            InitializeComponent();
        }

        public string _Glbh
        {
            set { _glbh = value; }
        }
        public string _Glcs
        {
            set { _glcs = value; }
        }
        public string _Gl_uid
        {
            get { return _gl_uid; }
            set { _gl_uid = value; }
        }
        public DataGridViewRow nxyGNDataRow
        {
            get { return nxyGnDatarow; }
            set { nxyGnDatarow = value; }
        }

        private void nxy_gn_list_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(cyrino.Properties.Resources.config, 25, 25);

            nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
            nxyDataGridView_Enter1.DataSource = nxytab.nxytable(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(64768), talvefen_System_Publice.talvefen_strconn);
            // A blank or whitespace-only id skips the search and leaves the grid's default current
            // cell.
            if (_gl_uid.Trim().Length > 0)
            {
                for (int i = 0; i < nxyDataGridView_Enter1.RowCount; i++)
                {
                    // Matching ignores case, and the break stops at the first row that matches.
                    if (string.Equals(nxyDataGridView_Enter1.Rows[i].Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(24318)].Value.ToString(),
                        _gl_uid, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The cursor goes to a visible column because the id column is hidden, and
                        // the grid rejects a hidden cell as its current cell.
                        nxyDataGridView_Enter1.CurrentCell = nxyDataGridView_Enter1.Rows[i].Cells[fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(65874)];
                        break;
                    }
                }
            }
        }

        private void nxyDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCell is null when the grid has no rows, so a null result is returned.
            if (nxyDataGridView_Enter1.CurrentCell != null)
            {
                nxyGnDatarow = nxyDataGridView_Enter1.CurrentCell.OwningRow;
                this.Close();
            }
            else
            {
                nxyGnDatarow = null;
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (nxyDataGridView_Enter1.CurrentCell != null)
            {
                nxyGnDatarow = nxyDataGridView_Enter1.CurrentCell.OwningRow;
                this.Close();
            }
            else
            {
                nxyGnDatarow = null;
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            nxyGnDatarow = null;
            this.Close();
        }

        private void nxyDataGridView_Enter1_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the button, Enter does nothing when there is no current cell, and the form
            // stays open.
            if (e.KeyValue == 13 && nxyDataGridView_Enter1.CurrentCell != null)
            {
                nxyGnDatarow = nxyDataGridView_Enter1.CurrentCell.OwningRow;
                this.Close();
            }
        }
     
    }
}
