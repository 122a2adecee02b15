/*
 * Lets the user edit a grid of field rows for a query tab, bound to a BindingSource the caller
 * passes in through _data_bind. When a field name is typed, the cell-change handler looks it up in
 * the print dictionary through nxytab and fills in the Chinese name, type, width and precision,
 * opening a picker dialog if several rows match. The flag nxyis keeps that handler from reacting
 * to its own writes, and starts set so that no lookup runs until Load clears it. Rows can be added
 * from the context menu or edited one at a time in a card dialog whose values are copied back into
 * the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace cyrino
{
    public partial class talvefenDjsetup_cx_tabs_mx : Form
    {
        /// <summary>
        /// Runs the dictionary query in the cell-change handler; nxytable returns the query result
        /// as a DataTable.
        /// </summary>
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();

        string _tab_guid = "";

        public string _Tab_Guid
        {
            get { return _tab_guid; }
            set { _tab_guid = value; }
        }

        /// <summary>
        /// Gives other code in the same assembly direct access to the grid, including its
        /// DataSource and rows.
        /// </summary>
        internal talvefenDataGridView_Enter_Next _talvefenDataGridView_Enter
        {
            get { return talvefenDataGridView_Enter1; }
        }

        public talvefenDjsetup_cx_tabs_mx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guard for the cell-change handler: the lookup runs only while this is the empty string,
        /// and any other value makes the handler do nothing.
        /// </summary>
        string nxyis = "不刷新";
        private void talvefenDjsetup_cx_tabs_mx_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Properties.Resources.config, 25, 25);
            // Only from here on do edits to the name column trigger the dictionary lookup.
            nxyis = "";
        }

        /// <summary>
        /// The add-row handler casts this source's List to a DataView, so the source must wrap a
        /// DataView or a DataTable, and its columns should carry the names set as DataPropertyName
        /// on the grid columns.
        /// </summary>
        public void _data_bind(ref BindingSource ___data)
        {
            talvefenDataGridView_Enter1.DataSource = ___data;
        }

        #region 界面右键菜单
        #region 启动右键菜单

        /// <summary>
        /// Enables delete, up and down to match the selected row. Example: with 5 rows and no
        /// placeholder, index 0 disables up and index 4 disables down because 4 &lt; 4 is false.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (talvefenDataGridView_Enter1.Rows.Count > 0 && talvefenDataGridView_Enter1.SelectedRows.Count > 0)
            {
                this.删除行ToolStripMenuItem.Enabled = true;
                if (talvefenDataGridView_Enter1.SelectedRows[0].Index > 0 && talvefenDataGridView_Enter1.SelectedRows[0].Index != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    this.上移ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.上移ToolStripMenuItem.Enabled = false;
                }

                // A negative NewRowIndex means there is no placeholder row; otherwise the
                // placeholder is last and the row just above it cannot move down.
                if (talvefenDataGridView_Enter1.NewRowIndex < 0)
                {
                    if (talvefenDataGridView_Enter1.SelectedRows[0].Index < talvefenDataGridView_Enter1.Rows.Count - 1)
                    {
                        this.行下移ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        this.行下移ToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {
                    if (talvefenDataGridView_Enter1.SelectedRows[0].Index < talvefenDataGridView_Enter1.NewRowIndex - 1)
                    {
                        this.行下移ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        this.行下移ToolStripMenuItem.Enabled = false;
                    }
                }
            }
            else
            {
                this.删除行ToolStripMenuItem.Enabled = false;
                this.上移ToolStripMenuItem.Enabled = false;
                this.行下移ToolStripMenuItem.Enabled = false;
            }
        }

        #endregion

        #region 删除行        
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 添加行
        private void 添加行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Turning on AllowUserToAddRows makes the grid show its new-row placeholder as the
                // last row; under Mono the row is added to the table behind the grid instead (Mono's
                // grid adds a second, empty row when its new-row line is edited). The next line moves
                // the cursor into that row's field-name cell.
                DataTable tab = ((DataView)((BindingSource)talvefenDataGridView_Enter1.DataSource).List).Table;
                if (talvefenDataGridView_Enter.talvefen_Mono) tab.Rows.Add(tab.NewRow());
                else talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells["zd_mc_ds"];
            }
            catch (Exception ex)
            {

                // A cast failure, for example a DataSource that is not a BindingSource over a
                // DataView, ends here and is shown to the user.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #endregion

        #region 字段选择后事件        
        private void talvefenDataGridView_Enter1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The guard is set before any cell is written, because the writes to zd_mc_ds
                // below raise this event again and must be ignored.
                if (nxyis == "")
                {
                    nxyis = "不刷新";
                    if (e.ColumnIndex == talvefenDataGridView_Enter1.Columns["zd_mc_ds"].Index && e.RowIndex >= 0)
                    {
                        // A DBNull value becomes an empty string, fails the pattern and leads to
                        // the clearing branch; a null Value throws and ends in the catch.
                        string zdmc = talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value.ToString().Trim();
                        DataTable dt = new DataTable();
                        // The typed name is a table of the print dictionary; its fields are
                        // listed. Only names made of word characters are used in the query. Any
                        // other input leaves dt as an empty table, which falls into the clearing
                        // branch below.
                        if (System.Text.RegularExpressions.Regex.IsMatch(zdmc, @"^\w+$"))
                        {
                            dt =nxytab.nxytable("select * from db_print where db_name_ds ='db_print' and  db_table_ds ='" + zdmc + "'");
                        }
                        // Several matches open the picker; the row changes only if both a name and
                        // a Chinese name come back from it.
                        if (dt.Rows.Count > 1)
                        {
                            sys_set.talvefen__字段选择 frm = new sys_set.talvefen__字段选择();
                            frm.Data = dt;
                            frm.ShowDialog();
                            if (frm.talvefenMc != "" && frm.talvefenMcZw != "")
                            {
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value = frm.talvefenMc;
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw_ds"].Value = frm.talvefenMcZw;
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = frm.talvefenKd;
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = frm.talvefenLx;
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = frm.talvefenJd;
                                // The sequence number comes from the current row, not e.RowIndex:
                                // the third row gets 3.
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_xx_ds"].Value = talvefenDataGridView_Enter1.CurrentRow.Index + 1;
                            }
                        }
                        else if (dt.Rows.Count == 1)
                        {
                            // Name and Chinese name are read by position from the first two result
                            // columns; type, width and precision are read by column name.
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value = dt.Rows[0][0].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw_ds"].Value = dt.Rows[0][1].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = dt.Rows[0]["zd_lx"].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = dt.Rows[0]["zd_kd"].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = dt.Rows[0]["zd_jd"].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_xx_ds"].Value = talvefenDataGridView_Enter1.CurrentRow.Index + 1;
                        }
                        else if (dt.Rows.Count == 0)
                        {
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw_ds"].Value = "";                            
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = "";
                            // Width and precision are reset to 0 rather than the empty string.
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = 0;
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = 0;
                        }
                    }
                    // Lookups are enabled again only after all writes for this edit are done.
                    nxyis = "";
                }
            }
            catch (Exception ea)
            {
                // Resetting the guard here keeps a failed lookup from disabling later lookups.
                nxyis = "";
                MessageBox.Show(ea.ToString());
            }
        }

        /// <summary>
        /// Selecting the whole row lets the menu read it through SelectedRows[0]; a header
        /// double-click gives RowIndex -1, which throws and is swallowed.
        /// </summary>
        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                talvefenDataGridView_Enter1.Rows[e.RowIndex].Selected = true;
            }
            catch
            {
            }
        }
        #endregion

        #region 卡片方式
        private void 卡片方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentCell != null)
            {
                // The dialog receives the live grid row; on OK every cell except the id column is
                // copied back from its _tab by column position, so _tab must keep the grid's
                // column order.
                nxydjsetup_mx_kp ___frm = new nxydjsetup_mx_kp();
                ___frm._tab = talvefenDataGridView_Enter1.CurrentCell.OwningRow;
                ___frm.ShowDialog();
                if (___frm.DialogResult == DialogResult.OK)
                {
                    for (int y = 0; y < talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells.Count; y++)
                    {
                        if (talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[y].OwningColumn.Name != "id")
                        {
                            talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[y].Value = ___frm._tab.Cells[y].Value;
                        }
                    }
                }
            }
        }
        #endregion

        #region 行移动
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void 行下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog also closes it, so the caller
            // sees OK.
            DialogResult = DialogResult.OK;

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closing a modal form without a result makes ShowDialog return Cancel.
            Close();
        }
    }
}
