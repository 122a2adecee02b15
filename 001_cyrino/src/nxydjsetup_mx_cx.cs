/*
 * Edits the rows of __sys_djzdsz that belong to one dj_type_ds value, shown in a grid bound to
 * tab_zd. Load fills tab_zd through nxytab, sets column defaults and binds the grid. Menu items
 * then add, delete, reorder or card-edit rows in that table, and the save item calls nxyDbUpdate
 * on the same nxytab. Typing a name into the zd_mc_ds column runs a lookup that fills caption,
 * type, width and precision. The nxyis flag stops that handler from re-entering while it writes
 * cells itself.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


namespace cyrino
{
    public class nxydjsetup_mx_cx : Form
    {
        /// <summary>
        /// Set up in Load with the shared connection and used to load tab_zd. The save handler
        /// later calls the same instance.
        /// </summary>
        private nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();
        /// <summary>
        /// The dj_type_ds value whose rows are loaded, and the default type for new rows. The
        /// parameterless constructor leaves it as "".
        /// </summary>
        private string _djlx = "";
        /// <summary>
        /// Created once and added to the grid in Load. CellEnter moves and shows it, and CellLeave
        /// hides it again.
        /// </summary>
        private Button btnSelector = new Button();
        private DataTable tab_zd;
        /// <summary>
        /// Guard for CellValueChanged: "" lets the lookup run, any other value makes it return. It
        /// starts non-empty, so the handler does nothing until Load clears it.
        /// </summary>
        private string nxyis = "否";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 放弃退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 明细维护ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 添加行ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 卡片方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行下移ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private talvefenDataGridView_Enter_Next nxyDataGridView_Enter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nxy_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj_Type_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_xx_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_mc_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdmc_zw_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_kd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_jd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_lx;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bdslr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_jdqx_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_pl_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_is_kd_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_bj_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_xs_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_px;



        public nxydjsetup_mx_cx()
        {

            InitializeComponent();



        }



        /// <summary>
        /// djxl becomes _djlx, which Load uses both as the query filter and as the default for new
        /// rows.
        /// </summary>
        public nxydjsetup_mx_cx(string djxl)
        {
            InitializeComponent();
            _djlx = djxl;

        }





        /// <summary>
        /// Loads and binds the table, then builds the in-grid selector button. Any exception is
        /// shown and leaves the form open with whatever steps had already completed.
        /// </summary>
        private void nxydjsetup_mx_cx_Load(object sender, EventArgs e)
        {


            try
            {
                this.Icon = new System.Drawing.Icon(global::cyrino.Properties.Resources.config, 25, 25);



                // Turns the CellValueChanged lookup on.
                nxyis = "";
                this.nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                // Single quotes are doubled, so a value such as O'K becomes 'O''K' and stays
                // inside the literal. Rows are ordered by zd_xx_ds so the grid shows them in
                // sequence order.
                tab_zd = this.nxytab.nxytable_UP("select nxy_id,dj_type_ds,zd_xx_ds,zd_mc_ds,zdmc_zw_ds,zd_kd,zd_jd,zd_lx,hsmc,bdslr,zd_jdqx_ds,zd_pl_ds,zd_is_px,zd_is_kd_ds,zd_is_bj_ds,zd_is_xs_ds from __sys_djzdsz where dj_type_ds='" + (_djlx ?? "").Replace("'", "''") + "' order by zd_xx_ds");
                // New rows pick up these defaults: the current type, visible flag 1, editable and
                // sort flags 0, width 100 and sequence 0.
                tab_zd.Columns["dj_type_ds"].DefaultValue = _djlx;
                tab_zd.Columns["hsmc"].DefaultValue = "";
                tab_zd.Columns["bdslr"].DefaultValue = "";
                tab_zd.Columns["zd_jdqx_ds"].DefaultValue = "";
                tab_zd.Columns["zd_is_xs_ds"].DefaultValue = 1;
                tab_zd.Columns["zd_is_bj_ds"].DefaultValue = 0;
                tab_zd.Columns["zd_is_px"].DefaultValue = 0;
                tab_zd.Columns["zd_is_kd_ds"].DefaultValue = 100;
                tab_zd.Columns["zd_xx_ds"].DefaultValue = 0;



                // Only the designer columns are shown, and each binds to tab_zd through its
                // DataPropertyName.
                nxyDataGridView_Enter1.AutoGenerateColumns = false;
                nxyDataGridView_Enter1.DataSource = tab_zd;
                if (nxyDataGridView_Enter1.Columns.Contains("nxy_id")) nxyDataGridView_Enter1.Columns["nxy_id"].ReadOnly = true;
                // "dj_type_ds" is the grid column's Name set in InitializeComponent, not the field
                // name dj_Type_ds.
                nxyDataGridView_Enter1.Columns["dj_type_ds"].ReadOnly = true;



                btnSelector.FlatStyle = FlatStyle.Flat;
                btnSelector.FlatAppearance.BorderSize = 0;
                btnSelector.Size = new System.Drawing.Size(34, 23);
                btnSelector.ImageAlign = ContentAlignment.MiddleCenter;
                btnSelector.FlatAppearance.MouseDownBackColor = Color.Transparent;
                btnSelector.FlatAppearance.MouseOverBackColor = Color.Transparent;
                btnSelector.BackColor = Color.Transparent;
                btnSelector.Image = global::cyrino.Properties.Resources._1dpt;




                // As a child of the grid, the button's Location is in grid coordinates, the same
                // space that GetCellDisplayRectangle returns.
                this.nxyDataGridView_Enter1.Controls.Add(btnSelector);
                btnSelector.Hide();
                // Attached here rather than in the designer. Load runs once per form, so the
                // handler is attached once.
                this.btnSelector.Click += new EventHandler(btnSelector_Click);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }

        /// <summary>
        /// Opens the selection dialog modally. A non-empty result is written into the grid's
        /// current cell, and an empty one leaves the cell unchanged.
        /// </summary>
        protected void btnSelector_Click(object sender, EventArgs e)
        {
            cyrino.cyrino_Controls.talvefenSelect_talvefenEnmu ss = new cyrino.cyrino_Controls.talvefenSelect_talvefenEnmu();
            ss.ShowDialog();
            if (ss.talvefenEmnu != "")
            {
                this.nxyDataGridView_Enter1.CurrentCell.Value = ss.talvefenEmnu;
            }

        }



        /// <summary>
        /// Enables the delete, up and down items to match the selection. Up needs a selected data
        /// row below the first. Down must not swap into the new-row line: with five data rows and
        /// the new row at index 5, row 3 passes 3 &lt; 4 but row 4 does not. When no new row
        /// exists, NewRowIndex is -1 and the last real row is the limit instead.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (nxyDataGridView_Enter1.Rows.Count > 0 && nxyDataGridView_Enter1.SelectedRows.Count > 0)
            {
                this.删除行ToolStripMenuItem.Enabled = true;
                if (nxyDataGridView_Enter1.SelectedRows[0].Index > 0 && nxyDataGridView_Enter1.SelectedRows[0].Index != nxyDataGridView_Enter1.NewRowIndex)
                {
                    this.上移ToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.上移ToolStripMenuItem.Enabled = false;
                }
                if (nxyDataGridView_Enter1.NewRowIndex < 0)
                {
                    if (nxyDataGridView_Enter1.SelectedRows[0].Index < nxyDataGridView_Enter1.Rows.Count - 1)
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
                    if (nxyDataGridView_Enter1.SelectedRows[0].Index < nxyDataGridView_Enter1.NewRowIndex - 1)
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



        /// <summary>
        /// Asks for confirmation, then removes the selected rows (at most one, since MultiSelect is
        /// off). Removing a bound grid row also deletes its DataRow in tab_zd.
        /// </summary>
        private void 删除行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (nxyDataGridView_Enter1.SelectedRows.Count > 0)
                {
                    if (MessageBox.Show("删除该行明细将无法恢复，确定删除该行吗", "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow row in nxyDataGridView_Enter1.SelectedRows)
                        {
                            this.nxyDataGridView_Enter1.Rows.Remove(row);
                        }

                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("请选中一行");
                }
            }
            catch (Exception ee)
            {
                // Any failure during removal is reported through nxytab's message box, and the
                // grid keeps its current rows.
                nxytab.talvefenMessageBoxShow(ee.Message);
            }

        }

        private void 添加行ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The new row is always the last grid row. Focusing its name cell lets the user start
            // typing the field name at once. Under Mono it is added to the table: Mono's grid adds
            // a second, empty row when its new-row line is edited.
            if (talvefenDataGridView_Enter.talvefen_Mono) tab_zd.Rows.Add(tab_zd.NewRow());
            else nxyDataGridView_Enter1.AllowUserToAddRows = true;
            nxyDataGridView_Enter1.CurrentCell = nxyDataGridView_Enter1.Rows[nxyDataGridView_Enter1.Rows.Count - 1].Cells["zd_mc_ds"];
        }

        /// <summary>
        /// Closes the form without calling the update, bound to the abandon-and-exit item.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Bound to the save item and Ctrl+S. The form closes only on success, so a failed save
        /// keeps the edits on screen.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing the current cell commits a pending cell edit before the update runs. The
            // update returns "ok" on success and an error text otherwise.
            nxyDataGridView_Enter1.CurrentCell = null;
            string jg = this.nxytab.nxyDbUpdate();
            if (jg == "ok")
            {

                nxytab.talvefenMessageBoxShow("修改成功...");
                this.Close();
            }
            else
            {
                nxytab.talvefenMessageBoxShow(jg);
            }

        }






        /// <summary>
        /// Acts only on zd_mc_ds cells of data rows. It sets nxyis to "否" before writing cells, so
        /// the CellValueChanged events those writes raise return at once. It clears nxyis
        /// afterwards, and the catch clears it too, so one failure does not disable later lookups.
        /// </summary>
        private void nxyDataGridView_Enter1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (nxyis == "")
                {
                    nxyis = "否";
                    if (e.ColumnIndex == nxyDataGridView_Enter1.Columns["zd_mc_ds"].Index && e.RowIndex >= 0)
                    {


                        System.Data.DataTable redata = new DataTable();
                        // Treats the typed name as a table and lists its columns, leaving out
                        // nxy_id, nxyry, nxysj and nxyzt, with caption, type, width and precision
                        // from the field dictionary. The result is empty when no user table has
                        // that name.
                        redata = this.nxytab.nxytable("select name field_name,isnull(zdmc_zw,name) field_title,isnull(zd_lx,'') field_type,isnull(zd_kd,'100') field_len,isnull(zd_jd,'0') field_defvalue,'' field_bz from syscolumns left join TalveFen_com_sys_ds on zd_mc=name where id=OBJECT_ID('" + nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value.ToString().Trim().Replace("'", "''") + "') and name not in('nxy_id','nxyry','nxysj','nxyzt') and exists (select * from sysobjects where name='" + nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value.ToString().Trim().Replace("'", "''") + "' and xtype='u')");
                        // With several candidate columns, a pick dialog opens. Cells change only
                        // if the user returns both a name and a caption, so cancelling leaves the
                        // typed text in place.
                        if (redata.Rows.Count > 1)
                        {
                            cyrino.sys_set.talvefen__字段选择 ss = new cyrino.sys_set.talvefen__字段选择();
                            ss.Data = redata;
                            ss.ShowDialog();
                            if (ss.talvefenMc != "" && ss.talvefenMcZw != "")
                            {

                                this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value = ss.talvefenMc;
                                this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw_ds"].Value = ss.talvefenMcZw;
                                this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = ss.talvefenKd;
                                this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = ss.talvefenLx;
                                this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = ss.talvefenJd;
                                // The sequence number is the current row's position plus one: the
                                // row at index 3 gets 4.
                                this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_xx_ds"].Value = this.nxyDataGridView_Enter1.CurrentRow.Index + 1;
                            }

                        }
                        else if (redata.Rows.Count == 1)
                        {
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_mc_ds"].Value = redata.Rows[0][0].ToString().Trim();
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw_ds"].Value = redata.Rows[0][1].ToString().Trim();
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = redata.Rows[0]["field_type"].ToString().Trim();
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = redata.Rows[0]["field_len"].ToString().Trim();
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = redata.Rows[0]["field_defvalue"].ToString().Trim();
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_xx_ds"].Value = this.nxyDataGridView_Enter1.CurrentRow.Index + 1;
                        }
                        else if (redata.Rows.Count == 0)
                        {
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zdmc_zw_ds"].Value = "";
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_lx"].Value = "";
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_kd"].Value = 0;
                            this.nxyDataGridView_Enter1.Rows[e.RowIndex].Cells["zd_jd"].Value = 0;
                        }



                    }
                    nxyis = "";
                }



            }
            catch (Exception ee)
            {
                nxyis = "";
                System.Windows.Forms.MessageBox.Show(ee.ToString());
            }
        }

        /// <summary>
        /// Index 8 is hsmc, the ninth column in the grid's AddRange list. The button is placed just
        /// right of the cell: a cell at X 500 that is 150 wide puts it at X 650.
        /// </summary>
        private void nxyDataGridView_Enter1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 8)
            {

                Rectangle ro = nxyDataGridView_Enter1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                int currSurfaceWidth = this.nxyDataGridView_Enter1.CurrentCell.Size.Width;
                btnSelector.Location = new Point(ro.X + currSurfaceWidth, ro.Y);
                btnSelector.Show();

            }
        }

        /// <summary>
        /// When focus moves off the grid, for example onto the selector button itself, the button
        /// stays visible so its Click can still arrive.
        /// </summary>
        private void nxyDataGridView_Enter1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (nxyDataGridView_Enter1.Focused)
            {
                btnSelector.Hide();
            }
        }

        /// <summary>
        /// Wired to CellContentDoubleClick. A header double-click gives RowIndex -1, and the
        /// exception from Rows[-1] is swallowed.
        /// </summary>
        private void nxyDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                nxyDataGridView_Enter1.Rows[e.RowIndex].Selected = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passes the current grid row to the card form through _tab. On OK it copies every cell
        /// except nxy_id back by column index, so both rows must share the same column order.
        /// </summary>
        private void 卡片方式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (nxyDataGridView_Enter1.CurrentCell != null)
            {
                nxydjsetup_mx_kp ss = new nxydjsetup_mx_kp();
                ss._tab = nxyDataGridView_Enter1.CurrentCell.OwningRow;
                ss.ShowDialog();
                if (ss.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    for (int m = 0; m < nxyDataGridView_Enter1.CurrentCell.OwningRow.Cells.Count; m++)
                    {
                        if (nxyDataGridView_Enter1.CurrentCell.OwningRow.Cells[m].OwningColumn.Name != "nxy_id")
                        {
                            nxyDataGridView_Enter1.CurrentCell.OwningRow.Cells[m].Value = ss._tab.Cells[m].Value;
                        }
                    }


                }

            }
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu enables this only when a data row above exists, so grid row inti - 1 is a data row.
            int inti = nxyDataGridView_Enter1.SelectedRows[0].Index;

            // The position is found through the bound DataRow because a grid index and a
            // tab_zd.Rows index can differ, for example while deleted rows remain in the table.
            int OrignIndex = tab_zd.Rows.IndexOf(((DataRowView)
            this.nxyDataGridView_Enter1.SelectedRows[0].DataBoundItem).Row);

            // Swaps the field values other than nxy_id of the two DataRows instead of moving the
            // rows, so each DataRow keeps its place in the table, its key and its row state, and
            // the swap is saved as an update to both rows.
            DataRow upRow = ((DataRowView)this.nxyDataGridView_Enter1.Rows[inti - 1].DataBoundItem).Row;
            int keyIndex = tab_zd.Columns.IndexOf("nxy_id");
            object[] upItemArray = tab_zd.Rows[OrignIndex].ItemArray;
            object[] otherItemArray = upRow.ItemArray;
            // A null entry in an ItemArray assignment leaves that column unchanged, so each row
            // keeps its own nxy_id while all other values trade places.
            upItemArray[keyIndex] = otherItemArray[keyIndex] = null;
            tab_zd.Rows[OrignIndex].ItemArray = otherItemArray;
            upRow.ItemArray = upItemArray;



            // The selection follows the moved data, and both rows get their 1-based positions.
            // Moving up from index 3 gives row 2 the number 3 and row 3 the number 4.
            nxyDataGridView_Enter1.Rows[inti - 1].Selected = true;
            nxyDataGridView_Enter1.Rows[inti - 1].Cells["zd_xx_ds"].Value = inti;
            nxyDataGridView_Enter1.Rows[inti].Cells["zd_xx_ds"].Value = inti + 1;
        }

        private void 行下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu enables this only when a data row below exists, and never for the new row,
            // so grid row inti + 1 is a data row.
            int inti = nxyDataGridView_Enter1.SelectedRows[0].Index;

            // As in the move-up case, the table index comes from the bound DataRow and not from
            // the grid index.
            int OrignIndex = tab_zd.Rows.IndexOf(((DataRowView)
            this.nxyDataGridView_Enter1.SelectedRows[0].DataBoundItem).Row);


            DataRow downRow = ((DataRowView)this.nxyDataGridView_Enter1.Rows[inti + 1].DataBoundItem).Row;
            int keyIndex = tab_zd.Columns.IndexOf("nxy_id");
            object[] upItemArray = tab_zd.Rows[OrignIndex].ItemArray;
            object[] otherItemArray = downRow.ItemArray;
            // The null key slots keep nxy_id on each row while the other values swap.
            upItemArray[keyIndex] = otherItemArray[keyIndex] = null;
            tab_zd.Rows[OrignIndex].ItemArray = otherItemArray;
            downRow.ItemArray = upItemArray;

            // Moving down from index 2 gives row 3 the number 4 and row 2 the number 3, and
            // selects row 3.
            nxyDataGridView_Enter1.Rows[inti + 1].Selected = true;
            nxyDataGridView_Enter1.Rows[inti + 1].Cells["zd_xx_ds"].Value = inti + 2;
            nxyDataGridView_Enter1.Rows[inti].Cells["zd_xx_ds"].Value = inti + 1;
        }

        /// <summary>
        /// Disposes the components container, which owns contextMenuStrip1, before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, the grid and its sixteen columns, whose Name values are the keys the
        /// handlers look up. It wires Load, the grid cell events and the menu clicks. The grid
        /// starts with AllowUserToAddRows off, so outside Mono a new-row line appears only after
        /// the add item runs. Delete, Insert, Ctrl+S and Ctrl+P map to delete row, add row, save
        /// and card view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.放弃退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.明细维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.添加行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.卡片方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nxyDataGridView_Enter1 = new talvefenDataGridView_Enter_Next();
            this.nxy_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj_Type_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_xx_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_mc_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdmc_zw_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_kd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_jd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_lx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdslr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_jdqx_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_pl_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_is_kd_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_is_bj_ds = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zd_is_xs_ds = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zd_is_px = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nxyDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.操作ToolStripMenuItem,
            this.明细维护ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(903, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存修改ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.放弃退出ToolStripMenuItem});
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(88, 21);
            this.操作ToolStripMenuItem.Text = "操作";
            // 
            // 保存修改ToolStripMenuItem
            // 
            this.保存修改ToolStripMenuItem.Image = global::cyrino.Properties.Resources.PSave;
            this.保存修改ToolStripMenuItem.Name = "保存修改ToolStripMenuItem";
            this.保存修改ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.保存修改ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.保存修改ToolStripMenuItem.Text = "保存修改";
            this.保存修改ToolStripMenuItem.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(165, 6);
            // 
            // 放弃退出ToolStripMenuItem
            // 
            this.放弃退出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.home;
            this.放弃退出ToolStripMenuItem.Name = "放弃退出ToolStripMenuItem";
            this.放弃退出ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.放弃退出ToolStripMenuItem.Text = "放弃退出";
            this.放弃退出ToolStripMenuItem.Click += new System.EventHandler(this.button2_Click);
            // 
            // 明细维护ToolStripMenuItem
            // 
            this.明细维护ToolStripMenuItem.DropDown = this.contextMenuStrip1;
            this.明细维护ToolStripMenuItem.Name = "明细维护ToolStripMenuItem";
            this.明细维护ToolStripMenuItem.Size = new System.Drawing.Size(76, 21);
            this.明细维护ToolStripMenuItem.Text = "明细维护";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除行ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.添加行ToolStripMenuItem1,
            this.toolStripMenuItem3,
            this.卡片方式ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.上移ToolStripMenuItem,
            this.行下移ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.明细维护ToolStripMenuItem;
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 132);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Enabled = false;
            this.删除行ToolStripMenuItem.Image = global::cyrino.Properties.Resources.Delete;
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.删除行ToolStripMenuItem.Text = "删除行";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(165, 6);
            // 
            // 添加行ToolStripMenuItem1
            // 
            this.添加行ToolStripMenuItem1.Image = global::cyrino.Properties.Resources.nxyadd;
            this.添加行ToolStripMenuItem1.Name = "添加行ToolStripMenuItem1";
            this.添加行ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.添加行ToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.添加行ToolStripMenuItem1.Text = "添加行";
            this.添加行ToolStripMenuItem1.Click += new System.EventHandler(this.添加行ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(165, 6);
            // 
            // 卡片方式ToolStripMenuItem
            // 
            this.卡片方式ToolStripMenuItem.Image = global::cyrino.Properties.Resources.database;
            this.卡片方式ToolStripMenuItem.Name = "卡片方式ToolStripMenuItem";
            this.卡片方式ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.卡片方式ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.卡片方式ToolStripMenuItem.Text = "卡片方式";
            this.卡片方式ToolStripMenuItem.Click += new System.EventHandler(this.卡片方式ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(165, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___arrow090;
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 行下移ToolStripMenuItem
            // 
            this.行下移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__arrow_270;
            this.行下移ToolStripMenuItem.Name = "行下移ToolStripMenuItem";
            this.行下移ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.行下移ToolStripMenuItem.Text = "行下移";
            this.行下移ToolStripMenuItem.Click += new System.EventHandler(this.行下移ToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.nxyDataGridView_Enter1);
            this.groupBox1.Location = new System.Drawing.Point(2, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 495);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "明细";
            // 
            // nxyDataGridView_Enter1
            // 
            this.nxyDataGridView_Enter1.AllowUserToAddRows = false;
            this.nxyDataGridView_Enter1.AllowUserToResizeRows = false;
            this.nxyDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nxyDataGridView_Enter1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nxyDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.nxyDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nxyDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nxy_id,
            this.dj_Type_ds,
            this.zd_xx_ds,
            this.zd_mc_ds,
            this.zdmc_zw_ds,
            this.zd_kd,
            this.zd_jd,
            this.zd_lx,
            this.hsmc,
            this.bdslr,
            this.zd_jdqx_ds,
            this.zd_pl_ds,
            this.zd_is_kd_ds,
            this.zd_is_bj_ds,
            this.zd_is_xs_ds,
            this.zd_is_px});
            this.nxyDataGridView_Enter1.ContextMenuStrip = this.contextMenuStrip1;
            this.nxyDataGridView_Enter1.Location = new System.Drawing.Point(6, 20);
            this.nxyDataGridView_Enter1.MultiSelect = false;
            this.nxyDataGridView_Enter1.Name = "nxyDataGridView_Enter1";
            this.nxyDataGridView_Enter1.RowHeadersWidth = 24;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.nxyDataGridView_Enter1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.nxyDataGridView_Enter1.RowTemplate.Height = 20;
            this.nxyDataGridView_Enter1.ShowCellToolTips = false;
            this.nxyDataGridView_Enter1.Size = new System.Drawing.Size(888, 469);
            this.nxyDataGridView_Enter1.TabIndex = 3;
            this.nxyDataGridView_Enter1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.nxyDataGridView_Enter1_CellDoubleClick);
            this.nxyDataGridView_Enter1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.nxyDataGridView_Enter1_CellEnter);
            this.nxyDataGridView_Enter1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.nxyDataGridView_Enter1_CellLeave);
            this.nxyDataGridView_Enter1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.nxyDataGridView_Enter1_CellValueChanged);
            // 
            // nxy_id
            // 
            this.nxy_id.DataPropertyName = "nxy_id";
            this.nxy_id.HeaderText = "nxy_id";
            this.nxy_id.Name = "nxy_id";
            this.nxy_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nxy_id.Visible = false;
            this.nxy_id.Width = 40;
            // 
            // dj_Type_ds
            // 
            this.dj_Type_ds.DataPropertyName = "dj_type_ds";
            this.dj_Type_ds.HeaderText = "dj_type_ds";
            this.dj_Type_ds.Name = "dj_type_ds";
            this.dj_Type_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dj_Type_ds.Visible = false;
            // 
            // zd_xx_ds
            // 
            this.zd_xx_ds.DataPropertyName = "zd_xx_ds";
            this.zd_xx_ds.HeaderText = "序号";
            this.zd_xx_ds.Name = "zd_xx_ds";
            this.zd_xx_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_xx_ds.Width = 60;
            // 
            // zd_mc_ds
            // 
            this.zd_mc_ds.DataPropertyName = "zd_mc_ds";
            this.zd_mc_ds.HeaderText = "字段名称";
            this.zd_mc_ds.Name = "zd_mc_ds";
            this.zd_mc_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_mc_ds.Width = 120;
            // 
            // zdmc_zw_ds
            // 
            this.zdmc_zw_ds.DataPropertyName = "zdmc_zw_ds";
            this.zdmc_zw_ds.HeaderText = "中文名称";
            this.zdmc_zw_ds.Name = "zdmc_zw_ds";
            this.zdmc_zw_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zdmc_zw_ds.Width = 200;
            // 
            // zd_kd
            // 
            this.zd_kd.DataPropertyName = "zd_kd";
            this.zd_kd.HeaderText = "长度";
            this.zd_kd.Name = "zd_kd";
            this.zd_kd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_kd.Visible = false;
            this.zd_kd.Width = 80;
            // 
            // zd_jd
            // 
            this.zd_jd.DataPropertyName = "zd_jd";
            this.zd_jd.HeaderText = "精度";
            this.zd_jd.Name = "zd_jd";
            this.zd_jd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_jd.Visible = false;
            this.zd_jd.Width = 80;
            // 
            // zd_lx
            // 
            this.zd_lx.DataPropertyName = "zd_lx";
            this.zd_lx.HeaderText = "类型";
            this.zd_lx.Name = "zd_lx";
            this.zd_lx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_lx.Visible = false;
            this.zd_lx.Width = 80;
            // 
            // hsmc
            // 
            this.hsmc.DataPropertyName = "hsmc";
            this.hsmc.HeaderText = "函数名称";
            this.hsmc.Name = "hsmc";
            this.hsmc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hsmc.Visible = false;
            this.hsmc.Width = 150;
            // 
            // bdslr
            // 
            this.bdslr.DataPropertyName = "bdslr";
            this.bdslr.HeaderText = "表达式";
            this.bdslr.Name = "bdslr";
            this.bdslr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bdslr.Visible = false;
            this.bdslr.Width = 150;
            // 
            // zd_jdqx_ds
            // 
            this.zd_jdqx_ds.DataPropertyName = "zd_jdqx_ds";
            this.zd_jdqx_ds.HeaderText = "权限";
            this.zd_jdqx_ds.Name = "zd_jdqx_ds";
            this.zd_jdqx_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_jdqx_ds.Visible = false;
            // 
            // zd_pl_ds
            // 
            this.zd_pl_ds.DataPropertyName = "zd_pl_ds";
            this.zd_pl_ds.HeaderText = "排列";
            this.zd_pl_ds.Name = "zd_pl_ds";
            this.zd_pl_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_pl_ds.Width = 150;
            // 
            // zd_is_kd_ds
            // 
            this.zd_is_kd_ds.DataPropertyName = "zd_is_kd_ds";
            this.zd_is_kd_ds.HeaderText = "显示宽度";
            this.zd_is_kd_ds.Name = "zd_is_kd_ds";
            this.zd_is_kd_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_is_kd_ds.Width = 80;
            // 
            // zd_is_bj_ds
            // 
            this.zd_is_bj_ds.DataPropertyName = "zd_is_bj_ds";
            this.zd_is_bj_ds.HeaderText = "编辑";
            this.zd_is_bj_ds.Name = "zd_is_bj_ds";
            this.zd_is_bj_ds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_bj_ds.Width = 70;
            // 
            // zd_is_xs_ds
            // 
            this.zd_is_xs_ds.DataPropertyName = "zd_is_xs_ds";
            this.zd_is_xs_ds.HeaderText = "显示";
            this.zd_is_xs_ds.Name = "zd_is_xs_ds";
            this.zd_is_xs_ds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_xs_ds.Visible = false;
            this.zd_is_xs_ds.Width = 80;
            // 
            // zd_is_px
            // 
            this.zd_is_px.DataPropertyName = "zd_is_px";
            this.zd_is_px.HeaderText = "排序";
            this.zd_is_px.Name = "zd_is_px";
            this.zd_is_px.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_px.Width = 80;
            // 
            // nxydjsetup_mx_cx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 522);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "nxydjsetup_mx_cx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据明细设置";
            this.Load += new System.EventHandler(this.nxydjsetup_mx_cx_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nxyDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
