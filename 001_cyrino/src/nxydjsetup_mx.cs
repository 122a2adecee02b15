/*
 * Edits the field definitions stored in 内销xx客户自定义字段 for one document type, given as _djlx. Load
 * reads that type's rows into tab_zd, sets column defaults and binds the grid to it. Typing a 字段名
 * looks it up in TalveFen_com_sys_ds and fills in its caption, type, width and precision. Menu
 * items add, delete, move, card-edit and import rows, and RowsAdded/RowsRemoved renumber zd_xx
 * after each change. The save path runs row validation, commits pending edits and calls
 * nxyDbUpdate on the same nxytab that loaded tab_zd, since that call takes no table argument. The
 * nxyis string is "" while lookups are enabled and "False" while they are paused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino
{
    internal partial class nxydjsetup_mx : Form
    {
        /// <summary>
        /// Shared data helper: it loads tab_zd, runs the field lookup query, saves changes and
        /// shows messages, so the load and the save must go through this one instance.
        /// </summary>
        private nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();
        /// <summary>
        /// Document type id. It filters the load query, becomes the dj_Type_id default for new rows
        /// and is stamped on imported rows. With the parameterless constructor it stays "".
        /// </summary>
        private String _djlx = "";
        /// <summary>
        /// Picker button for the hsmc cell (grid column 6). It is a child of the grid and is moved
        /// onto whichever hsmc cell is entered.
        /// </summary>
        private System.Windows.Forms.Button btnSelector = new System.Windows.Forms.Button();
        /// <summary>
        /// Picker button for the bdslr cell (grid column 7). It opens the 资料方案 picker rather than
        /// the enum picker.
        /// </summary>
        private System.Windows.Forms.Button btnSelector_fah = new System.Windows.Forms.Button();
        /// <summary>
        /// Backing table for the grid. Row edits, deletions and imports all land here, and
        /// nxyDbUpdate saves them.
        /// </summary>
        private System.Data.DataTable tab_zd;
        /// <summary>
        /// Guard for CellValueChanged. It starts as "False" so nothing reacts before Load. The
        /// handler sets it to "False" while it writes cells itself, so its own writes do not start
        /// another lookup.
        /// </summary>
        private string nxyis = "False";

        public nxydjsetup_mx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the document type whose fields are edited. InitializeComponent must run first so
        /// the grid exists before Load binds it.
        /// </summary>
        public nxydjsetup_mx(string djxl)
        {
            InitializeComponent();

            _djlx = djxl;
        }

        private void nxydjsetup_mx_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = new System.Drawing.Icon(cyrino.Properties.Resources.config, 25, 25);
                // Turns on the zd_mc lookup in CellValueChanged from here on.
                nxyis = "";

                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                // Loads only the fields of this dialog's document type, in 序号 (zd_xx) order.
                // Single quotes in the type id are doubled, and a null id becomes an empty string.
                tab_zd = nxytab.nxytable_UP("select  * from  内销xx客户自定义字段  where dj_Type_id='" + (_djlx ?? "").Replace("'", "''") + "' order by zd_xx");

                // New rows, including those added through the grid's new-row line, pick up these
                // DefaultValues, so a row starts with this type id and with the "0" values that
                // RowValidating requires to be non-empty.
                tab_zd.Columns["dj_Type_id"].DefaultValue = _djlx;

                tab_zd.Columns["hsmc"].DefaultValue = "0";
                tab_zd.Columns["bdslr"].DefaultValue = "0";
                tab_zd.Columns["zd_jdqx_id"].DefaultValue = "0";
                tab_zd.Columns["zd_is_xs"].DefaultValue = 1;
                tab_zd.Columns["zd_is_bj"].DefaultValue = 0;
                tab_zd.Columns["zd_is_px"].DefaultValue = 0;
                tab_zd.Columns["zd_is_kd"].DefaultValue = 100;
                // Placeholder only: RowsAdded overwrites zd_xx with the row's 1-based grid
                // position.
                tab_zd.Columns["zd_xx"].DefaultValue = 0;
                tab_zd.Columns["is_yz"].DefaultValue = 0;
                tab_zd.Columns["yzbds"].DefaultValue = "0";

                tab_zd.Columns["yz_mess"].DefaultValue = "";
                
                talvefenDataGridView_Enter1.AutoGenerateColumns = false;

                // With Unique set, two rows can never hold the same talvefen_id. This is why the
                // move and import code hand out fresh Guids before copying values.
                tab_zd.Columns["talvefen_id"].Unique = true;

                // AutoGenerateColumns is false, so only the designer columns show, matched to
                // table columns through their DataPropertyName.
                talvefenDataGridView_Enter1.DataSource = tab_zd;

                if (talvefenDataGridView_Enter1.Columns.Contains("talvefen_id")) talvefenDataGridView_Enter1.Columns["talvefen_id"].ReadOnly = true;
                // The grid column is named "dj_Type_id" even though its field is dj_Type_ds, so it
                // is looked up by that name.
                talvefenDataGridView_Enter1.Columns["dj_Type_id"].ReadOnly = true;
                this.talvefenDataGridView_Enter1.DataError += new DataGridViewDataErrorEventHandler(talvefenDataGridView_Enter1_DataError);


                btnSelector_fah.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnSelector_fah.FlatAppearance.BorderSize = 0;
                btnSelector_fah.Size = new System.Drawing.Size(30, 20);
                btnSelector_fah.BackgroundImage = cyrino.Properties.Resources.DockIndicator_PanelRight;
                btnSelector_fah.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                btnSelector_fah.FlatAppearance.MouseDownBackColor = Color.Transparent;
                btnSelector_fah.FlatAppearance.MouseOverBackColor = Color.Transparent;
                btnSelector_fah.BackColor = Color.Transparent;

                // Being a child of the grid, the button is positioned in grid client coordinates,
                // the same ones GetCellDisplayRectangle returns in CellEnter.
                talvefenDataGridView_Enter1.Controls.Add(btnSelector_fah);

                // Kept hidden until CellEnter reaches column 7.
                btnSelector_fah.Hide();

                this.btnSelector_fah.Click += new System.EventHandler(this.btnSelector_fah_Click);




                btnSelector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnSelector.FlatAppearance.BorderSize = 0;
                btnSelector.Size = new System.Drawing.Size(30, 20);
                btnSelector.BackgroundImage = cyrino.Properties.Resources.DockIndicator_PanelRight;
                btnSelector.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                btnSelector.FlatAppearance.MouseDownBackColor = Color.Transparent;
                btnSelector.FlatAppearance.MouseOverBackColor = Color.Transparent;
                btnSelector.BackColor = Color.Transparent;

                talvefenDataGridView_Enter1.Controls.Add(btnSelector);

                // Kept hidden until CellEnter reaches column 6.
                btnSelector.Hide();

                this.btnSelector.Click += new System.EventHandler(this.btnSelector_Click);


            }
            catch (Exception ex)
            {
                // Any failure while loading or binding is only shown. The form still opens,
                // possibly with tab_zd unset.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Grid data errors of type IndexOutOfRangeException are ignored without a message. Every
        /// other binding or conversion error is shown in full.
        /// </summary>
        void talvefenDataGridView_Enter1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // ignore datagridview index out of range

            if (e.Exception is IndexOutOfRangeException)
            {
            }
            else
            {

                System.Windows.Forms.MessageBox.Show(e.Exception.ToString());

            }
        }

        /// <summary>
        /// Asks whether to save when tab_zd has pending changes. Cancel keeps the form open. No
        /// closes without saving. Yes runs the save, and if changes still remain after it, the
        /// close is cancelled, so a failed save keeps the user's edits on screen.
        /// </summary>
        private void nxydjsetup_mx_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if (this.tab_zd.GetChanges() != null)
                {
                    switch (MessageBox.Show("明细已有变动，是否保存?", "询问·", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        case DialogResult.No:
                       
                            break;
                        case DialogResult.Yes:
                            this.button1_Click(null, null);
                            if (this.tab_zd.GetChanges() != null) e.Cancel = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        protected void btnSelector_fah_Click(object sender, EventArgs e)
        {
            // Opens the 资料方案 picker with the bdslr cell's current trimmed text. An empty result
            // leaves the cell as it was.
            cyrino.cyrino_Controls.Select_资料方案选择 frm = new cyrino.cyrino_Controls.Select_资料方案选择(talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim());
            frm.ShowDialog();
            if (frm.talvefenEmnu != "")
            {
                talvefenDataGridView_Enter1.CurrentCell.Value = frm.talvefenEmnu;
            }
        }

        protected void btnSelector_Click(object sender, EventArgs e)
        {
            // Opens the enum picker with the hsmc cell's current trimmed text. Only a non-empty
            // choice replaces the cell value.
            cyrino.cyrino_Controls.talvefenSelect_talvefenEnmu frm = new cyrino.cyrino_Controls.talvefenSelect_talvefenEnmu(talvefenDataGridView_Enter1.CurrentCell.Value.ToString().Trim());
            frm.ShowDialog();
            if (frm.talvefenEmnu != "")
            {
                talvefenDataGridView_Enter1.CurrentCell.Value = frm.talvefenEmnu;
            }
        }

        #region 菜单区域
        /// <summary>
        /// Sets which row commands are enabled. This handler also serves the 编辑 menu, because that
        /// menu's DropDown is this strip. Example with 5 rows and no new-row line (NewRowIndex -1):
        /// selecting index 0 disables 行上移, and selecting index 4 disables 行下移.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (talvefenDataGridView_Enter1.Rows.Count > 0 && talvefenDataGridView_Enter1.SelectedRows.Count > 0)
            {
                删除行ToolStripMenuItem.Enabled = true;
                // The new-row line has nothing to move, so moving up is also refused when it is
                // the selection.
                if (talvefenDataGridView_Enter1.SelectedRows[0].Index > 0 && talvefenDataGridView_Enter1.SelectedRows[0].Index != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    上移ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    上移ToolStripMenuItem.Enabled = false;
                }
                if (talvefenDataGridView_Enter1.NewRowIndex < 0)
                {
                    if (talvefenDataGridView_Enter1.SelectedRows[0].Index < talvefenDataGridView_Enter1.Rows.Count - 1)
                    {
                        行下移ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        行下移ToolStripMenuItem.Enabled = false;
                    }
                }
                else
                {

                    // When the new-row line is shown, it is the last grid row. A row may move down
                    // only if a real row lies below it: with NewRowIndex 5, index 3 may move down,
                    // but index 4 may not.
                    if (talvefenDataGridView_Enter1.SelectedRows[0].Index < talvefenDataGridView_Enter1.NewRowIndex - 1)
                    {
                        行下移ToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        行下移ToolStripMenuItem.Enabled = false;
                    }
                }
            }
            else
            {
                删除行ToolStripMenuItem.Enabled = false;
                上移ToolStripMenuItem.Enabled = false;
                行下移ToolStripMenuItem.Enabled = false;
            }
        }

        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if (talvefenDataGridView_Enter1.SelectedRows.Count > 0)
                {

                    if (MessageBox.Show("确定要删除选中的行吗？", "删除行", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // MultiSelect is false, so at most one row is removed. Removing a bound
                        // row deletes its DataRow in tab_zd, and RowsRemoved then renumbers 序号.
                        foreach (DataGridViewRow row in talvefenDataGridView_Enter1.SelectedRows)
                        {
                            talvefenDataGridView_Enter1.Rows.Remove(row);
                        }
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("没有选中删除的对象");
                }
            }
            catch (Exception ex)
            {
                nxytab.talvefenMessageBoxShow(ex.Message);
            }

        }

        private void 添加行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Outside Mono, adding a row just shows the grid's new-row line. DefaultValues fill it
            // when the user starts typing. The save turns the line off again.
            if (!talvefenDataGridView_Enter.talvefen_Mono) { talvefenDataGridView_Enter1.AllowUserToAddRows = true; return; }
            // Under Mono the row is added to the table and the cursor put on its 字段名: Mono's grid
            // adds a second, empty row when its new-row line is edited.
            DataRow row = tab_zd.NewRow();
            // Set explicitly because talvefen_id is Unique and has no default value.
            row["talvefen_id"] = Guid.NewGuid();
            tab_zd.Rows.Add(row);
            // Moves the cursor to the last grid row, which is the row just added.
            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.Rows.Count - 1].Cells["zd_mc"];
        }

        #endregion

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //===================================提交更新
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                // Runs the row checks on the current row first, because the save moves the current
                // cell away from that row. If the checks fail, nothing is saved.
                if (talvefenDataGridView_Enter1.CurrentCell != null && talvefenDataGridView_Enter1.CurrentRow.Index != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    DataGridViewCellCancelEventArgs x = new DataGridViewCellCancelEventArgs(talvefenDataGridView_Enter1.CurrentCell.ColumnIndex, talvefenDataGridView_Enter1.CurrentCell.RowIndex);
                    talvefenDataGridView_Enter1_RowValidating(talvefenDataGridView_Enter1, x);
                    if (x.Cancel) return;
                }

                // Clearing the current cell commits any open cell edit and leaves the row. Turning
                // off AllowUserToAddRows drops the new-row line. EndCurrentEdit then pushes any
                // pending DataRowView edit into tab_zd before the update reads its changes.
                talvefenDataGridView_Enter1.CurrentCell = null;
                talvefenDataGridView_Enter1.AllowUserToAddRows = false;
                this.BindingContext[this.tab_zd].EndCurrentEdit();


                string Talvefen_RetStr = this.nxytab.nxyDbUpdate();


                // The update helper returns "ok" on success; any other text is shown as the error
                // and the dialog stays open.
                if (Talvefen_RetStr == "ok")
                {
                    nxytab.talvefenMessageBoxShow("保存成功");
                    this.Close();
                }
                else
                {
                    nxytab.talvefenMessageBoxShow(Talvefen_RetStr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void talvefenDataGridView_Enter1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Lookups run only when the guard is "" and only for the zd_mc column. Writes to
                // other columns and the handler's own writes go straight through.
                if (nxyis == "")
                {
                    nxyis = "False";
                    if (e.ColumnIndex == talvefenDataGridView_Enter1.Columns["zd_mc"].Index && e.RowIndex >= 0)
                    {
                        System.Data.DataTable dt = new  DataTable();
                        // Prefix search on the typed name among used system fields, in the
                        // picker's column order (name, caption, type, width, precision). The extra
                        // nxyis column is 1 for an exact match, so an exact hit sorts first in the
                        // picker list. Quotes are doubled so a typed apostrophe stays inside the
                        // literal.
                        dt = nxytab.nxytable("select zd_mc,zdmc_zw,zd_lx,zd_kd,zd_jd,case when zd_mc='" + talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value.ToString().Trim().Replace("'", "''") + "' then 1 else 0 end as nxyis from TalveFen_com_sys_ds   where zd_mc like '" + talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value.ToString().Trim().Replace("'", "''") + "%' and  is_used='1' order by nxyis desc ,zd_mc   ");
                        // More than one match opens the picker. With rows "ab" and "abc", typing
                        // "ab" puts "ab" first because its exact-match flag is 1. OK with a name
                        // and caption filled copies the chosen field. Any other result clears the
                        // row's field data.
                        if (dt.Rows.Count > 1)
                        {

                            cyrino.sys_set.talvefen__字段选择 frm= new  cyrino.sys_set.talvefen__字段选择();
                            frm.Data = dt;
                            DialogResult xx=  frm.ShowDialog();
                            if(xx== DialogResult.OK)
                            {
                                // OK with an empty name or caption changes nothing, leaving the
                                // typed text in place.
                                if (frm.talvefenMc != "" && frm.talvefenMcZw != "")
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value = frm.talvefenMc;
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw"].Value = frm.talvefenMcZw;
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = frm.talvefenKd;
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = frm.talvefenLx;
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = frm.talvefenJd;
                                    // zd_xx comes from the current row, not e.RowIndex. Each
                                    // matched row also gets a fresh Guid as its talvefen_id.
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_xx"].Value = talvefenDataGridView_Enter1.CurrentRow.Index + 1;
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["talvefen_id"].Value = Guid.NewGuid();
                                }
                            }
                            else
                            {
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value = "";
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw"].Value = "";
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = "";
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = 0;
                                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = 0;
                            }


                        }
                        else if (dt.Rows.Count == 1)
                        {
                            // A single prefix match is taken without asking. If "a" matches only
                            // "abc", the cell becomes "abc" and the row takes that field's
                            // caption, type, width and precision.
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value = dt.Rows[0][0].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw"].Value = dt.Rows[0][1].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = dt.Rows[0]["zd_lx"].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = dt.Rows[0]["zd_kd"].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = dt.Rows[0]["zd_jd"].ToString().Trim();
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_xx"].Value = talvefenDataGridView_Enter1.CurrentRow.Index + 1;
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["talvefen_id"].Value = Guid.NewGuid();
                        }
                        else if (dt.Rows.Count == 0)
                        {
                            // No system field starts with the typed text, so the name is cleared
                            // and the width and precision reset to 0. RowValidating then stops the
                            // row until a valid name is entered.
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value = "";
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw"].Value = "";
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = "";
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = 0;
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = 0;
                        }
                    }
                    // This reset must be reached even when no lookup ran, otherwise every later
                    // edit is ignored.
                    nxyis = "";
                }
            }
            catch (Exception ex)
            {
                // Re-enables lookups after a failure so that later edits are still handled.
                nxyis = "";
                MessageBox.Show(ex.ToString());
            }
        }

        private void talvefenDataGridView_Enter1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Index 6 is the hsmc column. Its picker is placed 10 pixels inside the cell's right
            // edge. For example, a cell at X 400 that is 150 wide puts the 30-pixel button at X
            // 540, overlapping the next column by 20 pixels.
            if (e.ColumnIndex == 6)
            {
                Rectangle rect = this.talvefenDataGridView_Enter1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                int wt = this.talvefenDataGridView_Enter1.CurrentCell.Size.Width;
                btnSelector.Location = new System.Drawing.Point(rect.X + wt - 10, rect.Y);
                btnSelector.Show();

            }
            // Index 7 is the bdslr column, which uses the 资料方案 picker button.
            if (e.ColumnIndex == 7)
            {

                Rectangle rect = this.talvefenDataGridView_Enter1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                int wt = this.talvefenDataGridView_Enter1.CurrentCell.Size.Width;
                btnSelector_fah.Location = new System.Drawing.Point(rect.X + wt - 10, rect.Y);
                btnSelector_fah.Show();

            }
        }

        private void talvefenDataGridView_Enter1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The buttons are hidden only while the grid itself has focus. When focus has already
            // moved off the grid, for example onto one of the buttons, they stay visible so that
            // button's Click can still run.
            if (talvefenDataGridView_Enter1.Focused)
            {
                btnSelector.Hide();
                btnSelector_fah.Hide();
            }
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking selects the whole row, which the row commands need because they
                // read SelectedRows. A header double-click gives RowIndex -1, and the exception it
                // raises is swallowed.
                talvefenDataGridView_Enter1.Rows[e.RowIndex].Selected = true;
            }
            catch { }
        }

        private void 卡片方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentCell != null)
            {

                // Opens the row in card layout (also reached with Ctrl+P). Nothing is copied back
                // unless the card form closes with OK.
                nxydjsetup_mx_kp frm = new nxydjsetup_mx_kp();
                // The card form edits the grid row itself. On OK every cell except talvefen_id is
                // copied back by column index.
                frm._tab = talvefenDataGridView_Enter1.CurrentCell.OwningRow;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    for (int i = 0; i < talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells.Count; i++)
                    {

                        if (talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[i].OwningColumn.Name != "talvefen_id")
                        {
                            talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[i].Value = frm._tab.Cells[i].Value;
                        }

                    }
                }
            }

        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Swaps the contents of the selected row and the row above while keeping each
            // DataRow's own talvefen_id. The column is Unique, so each copied array first gets a
            // fresh Guid in slot 0; otherwise the first ItemArray assignment would briefly
            // duplicate an id and throw.
            int hh_zd = talvefenDataGridView_Enter1.SelectedRows[0].Index, indx_zd;
            // Grid and table positions are mapped separately because the grid shows a DataView
            // that hides deleted rows. After a deletion, a row's index in tab_zd.Rows can be
            // larger than its grid index.
            indx_zd = this.tab_zd.Rows.IndexOf(((DataRowView)talvefenDataGridView_Enter1.SelectedRows[0].DataBoundItem).Row);
            int hh_xf = talvefenDataGridView_Enter1.SelectedRows[0].Index - 1, indx_xf;
            indx_xf = this.tab_zd.Rows.IndexOf(((DataRowView)(talvefenDataGridView_Enter1.Rows[hh_xf].DataBoundItem)).Row);

            object[] clwlzd = this.tab_zd.Rows[indx_zd].ItemArray;
            object o_zd = this.tab_zd.Rows[indx_zd]["talvefen_id"];
            clwlzd[0] = Guid.NewGuid();
            object[] clwlxf = this.tab_zd.Rows[indx_xf].ItemArray;
            object o_xf = this.tab_zd.Rows[indx_xf]["talvefen_id"];
            clwlxf[0] = Guid.NewGuid();

            this.tab_zd.Rows[indx_zd].ItemArray = clwlxf;
            this.tab_zd.Rows[indx_xf].ItemArray = clwlzd;
            this.tab_zd.Rows[indx_zd]["talvefen_id"] = o_zd;
            this.tab_zd.Rows[indx_xf]["talvefen_id"] = o_xf;
            // Selection follows the moved row. Example: moving grid row 3 (序号 4) up selects row 2,
            // then sets row 2's zd_xx to 3 and row 3's to 4.
            talvefenDataGridView_Enter1.Rows[hh_zd - 1].Selected = true;

            talvefenDataGridView_Enter1.Rows[hh_zd - 1].Cells["zd_xx"].Value = hh_zd;
            talvefenDataGridView_Enter1.Rows[hh_zd].Cells["zd_xx"].Value = hh_zd + 1;


        }

        private void 行下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Mirror of the move up, swapping with the next grid row. The menu enablement makes
            // sure a real row exists below.
            int hh_zd = talvefenDataGridView_Enter1.SelectedRows[0].Index, indx_zd;
            indx_zd = this.tab_zd.Rows.IndexOf(((DataRowView)talvefenDataGridView_Enter1.SelectedRows[0].DataBoundItem).Row);
            int hh_xf = talvefenDataGridView_Enter1.SelectedRows[0].Index + 1, indx_xf;
            indx_xf = this.tab_zd.Rows.IndexOf(((DataRowView)(talvefenDataGridView_Enter1.Rows[hh_xf].DataBoundItem)).Row);

            object[] clwlzd = this.tab_zd.Rows[indx_zd].ItemArray;
            object o_zd = this.tab_zd.Rows[indx_zd]["talvefen_id"];
            clwlzd[0] = Guid.NewGuid();
            object[] clwlxf = this.tab_zd.Rows[indx_xf].ItemArray;
            object o_xf = this.tab_zd.Rows[indx_xf]["talvefen_id"];
            clwlxf[0] = Guid.NewGuid();

            this.tab_zd.Rows[indx_zd].ItemArray = clwlxf;
            this.tab_zd.Rows[indx_xf].ItemArray = clwlzd;
            this.tab_zd.Rows[indx_zd]["talvefen_id"] = o_zd;
            this.tab_zd.Rows[indx_xf]["talvefen_id"] = o_xf;
            // Example: moving grid row 2 (序号 3) down selects row 3 and sets zd_xx to 4 on row 3
            // and 3 on row 2.
            talvefenDataGridView_Enter1.Rows[hh_zd + 1].Selected = true;

            talvefenDataGridView_Enter1.Rows[hh_zd + 1].Cells["zd_xx"].Value = hh_zd + 2;
            talvefenDataGridView_Enter1.Rows[hh_zd].Cells["zd_xx"].Value = hh_zd + 1;
        }

        private void talvefenDataGridView_Enter1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Renumbers every real row to its 1-based position, skipping the new-row line. These
            // writes raise CellValueChanged, but that handler only acts on zd_mc.
            for (int i = 0; i < talvefenDataGridView_Enter1.Rows.Count; i++)
            {
                if (i != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    talvefenDataGridView_Enter1.Rows[i].Cells["zd_xx"].Value = (i + 1);
                }

            }
        }

        private void talvefenDataGridView_Enter1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Closes the gap after a removal. Deleting the second of four rows leaves 序号 1, 2, 3.
            for (int i = 0; i < talvefenDataGridView_Enter1.Rows.Count; i++)
            {
                if (i != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    talvefenDataGridView_Enter1.Rows[i].Cells["zd_xx"].Value = (i + 1);
                }

            }
        }

        private void talvefenDataGridView_Enter1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // The new-row line is never validated, which lets the user leave it empty.
                if (e.RowIndex == talvefenDataGridView_Enter1.NewRowIndex) return;
                // Each check shows its own message and sets Cancel, so a row with several empty
                // required cells can show several messages in turn.
                if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value.ToString().Trim().Length == 0 && e.RowIndex != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    MessageBox.Show("字段名不能为空。", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }

                 if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jdqx_id"].Value.ToString().Trim().Length == 0 && e.RowIndex != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    MessageBox.Show("精度取值不能为空。", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }

                 if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hsmc"].Value.ToString().Trim().Length == 0 && e.RowIndex != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    MessageBox.Show("取值方式与名称不能为空。", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }

                 // The duplicate-name check runs only when bdslr is filled. It compares trimmed
                 // names with exact, case-sensitive equality against every other real row and
                 // stops at the first clash.
                 if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["bdslr"].Value.ToString().Trim().Length == 0 && e.RowIndex != talvefenDataGridView_Enter1.NewRowIndex)
                {
                    MessageBox.Show("默认值不能为空。", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
                else
                {
                    string cp_hh = talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc"].Value.ToString().Trim();
                    foreach (DataGridViewRow cpbd in talvefenDataGridView_Enter1.Rows)
                    {
                        if (cpbd.IsNewRow) continue;

                        if ((cpbd.Index != e.RowIndex && cpbd.Cells["zd_mc"].Value.ToString().Trim() == cp_hh))
                        {
                            MessageBox.Show("当前字段已存在，不能重复建立！", "系统提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void 导入设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog op = new System.Windows.Forms.OpenFileDialog();
                // Offers .xml or .xsd files. Either one is read through __XMLToDataSet, and it
                // must hold a table named talvefen_alj.
                op.Filter = "数据文件(*.xml)|*.xml| 数据文件(*.xsd)|*.xsd";
                op.FilterIndex = 0;
                op.RestoreDirectory = true;
                op.Title = "打开系统字段设置";
                if (op.ShowDialog() == DialogResult.OK)
                {
                    // No is the default button, so pressing Enter does not import.
                    if (MessageBox.Show("覆盖当前配置会破坏之前的格式设置，确定要覆盖吗？", "系统提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DataSet dsy = nxybcce.__XMLToDataSet(op.FileName);
                        if (dsy.Tables.Contains("talvefen_alj"))
                        {
                            for (int i = 0; i < dsy.Tables["talvefen_alj"].Rows.Count; i++)
                            {
                                // Imported rows are bound to this document type and given new ids
                                // so they do not collide with the Unique talvefen_id. They are
                                // appended to the table, not replacing it, and ItemArray is
                                // matched by column position, so the XML table must list its
                                // columns in the same order as tab_zd.
                                dsy.Tables["talvefen_alj"].Rows[i]["dj_Type_id"] = _djlx;
                                dsy.Tables["talvefen_alj"].Rows[i]["talvefen_id"] = Guid.NewGuid().ToString();
                                tab_zd.Rows.Add(dsy.Tables["talvefen_alj"].Rows[i].ItemArray);
                            }
                        }
                        else
                        {
                            // The file loaded but holds no talvefen_alj table, so nothing is
                            // added.
                            __talvefenPublice.talvefenMessageBoxShow("系统自定义数据表未匹配成功，请确定数据来源是否正确", "系统提示：", 4);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
    }
}
