/*
 * Provides an editable grid for stock-count lines, filled and priced from the nxypd table through
 * the talvefenDLL query helper. Typing into the spbh column (exact match) or the spmch column
 * (substring match) runs a query. A single hit fills the row directly, several hits open a picker
 * dialog, and no hit clears the row. Entering sl derives crsl and je for that row and refreshes
 * the running total in label4. The row menu and the add/delete events keep label4 and the row
 * counter in label5 current. A host must call nxydataBind to give the grid its columns, and the
 * Load handler must have set the connection before any lookup runs.
 */
namespace cyrino.talvefen_kj {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Grid user control whose columns are bound by DataPropertyName to the fields produced by
    /// nxydataBind.
    /// </summary>
    internal class nxypddata : UserControl {
        private IContainer components;
        private talvefenDataGridView talvefenDataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 删除此行ToolStripMenuItem;
        private ToolStripMenuItem 添加空行ToolStripMenuItem;
        private Label label11;
        private Label label12;
        private Label label5;
        private Label label4;
        private DataGridViewTextBoxColumn spid;
        private DataGridViewTextBoxColumn spbh;
        private DataGridViewTextBoxColumn spmch;
        private DataGridViewTextBoxColumn shpchd;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn shpgg;
        private DataGridViewTextBoxColumn crsl;
        private DataGridViewTextBoxColumn nxykc;
        private DataGridViewTextBoxColumn sl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn xgdjbh;
        private DataGridViewTextBoxColumn djbh;
        private DataGridViewTextBoxColumn id;
        /// <summary>
        /// Query helper shared by every lookup; its nxyconn is set in the Load handler, so lookups
        /// depend on Load having run first.
        /// </summary>
        private nxybcce.nxydll talvefenDLL = new nxybcce.nxydll();
        /// <summary>
        /// Re-entrancy flag for the CellValueChanged handler: "" means idle and "1" means the
        /// handler is already writing cells.
        /// </summary>
        private string nxyis = "";

        public nxypddata() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Exposes the inner grid so a host form can read or iterate the entered lines.
        /// </summary>
        public DataGridView talvefenDG {
            get {
                return this.talvefenDataGridView1;
            }
        }

        /// <summary>
        /// Returns the grand total shown in label4, which starts as "0" and is rewritten by the
        /// quantity and delete handlers; it throws if the label text is not a decimal.
        /// </summary>
        public decimal talvefenJE {
            get {
                return Convert.ToDecimal(this.label4.Text.Trim());
            }
        }

        /// <summary>
        /// Copies the shared connection string into talvefenDLL and clears the re-entrancy flag, so
        /// later nxytable calls know which database to use.
        /// </summary>
        private void nxydata_Load(object sender, EventArgs e) {
            try {
                this.talvefenDLL.nxyconn = talvefen_System_Publice.talvefen_strconn;
                this.nxyis = "";
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message, "错误提示");
            }
        }

        /// <summary>
        /// Handles an edit to spbh, spmch or sl in one row. Each branch writes further cells in
        /// that row, which raises this event again, and the nxyis flag makes those nested calls
        /// return without doing anything.
        /// </summary>
        private void talvefenDataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            try {
                // Nested events caused by the cell writes below find nxyis set to "1" and skip all
                // work. The flag is reset at the end and in the catch block so that the next real
                // edit is handled.
                if (this.nxyis == "") {
                    this.nxyis = "1";
                    if (e.ColumnIndex == this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].ColumnIndex && (e.RowIndex >= 0)) {
                        DataTable table = new DataTable();
                        // Looks up the typed code as an exact match, limited to rows that pass the
                        // qybz, stabz and flzt filters and have djlx equal to 普通单据. Single quotes
                        // are doubled so a typed apostrophe stays inside the SQL literal.
                        table = this.talvefenDLL.nxytable("select * from nxypd where spbh='" + this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value.ToString().Replace("'", "''") + "' and (qybz=1 or isnull(qybz,1)=1) and isnull(stabz,'0')=0 and isnull(flzt,1)=1 and djlx='普通单据'");
                        // With several matches, the picker dialog receives the result table and
                        // the column name to return. After it closes, talvefen_get_spid holds the
                        // chosen spid, or "" if nothing was picked.
                        if (table.Rows.Count > 1) {
                            talvefen_xz.nxyspxz_new sp = new talvefen_xz.nxyspxz_new { talvefen_Get_JszdName = "spid",
                                talvefen_spid = table,
                                StartPosition = FormStartPosition.CenterScreen
                            };
                            sp.ShowDialog();
                            if (sp.talvefen_get_spid != "") {
                                // Re-queries by the chosen spid with the same filters so that the
                                // row is filled from a single record.
                                table = this.talvefenDLL.nxytable("select * from nxypd where spid=" + sp.talvefen_get_spid + " and (qybz=1 or isnull(qybz,1)=1) and isnull(stabz,'0')=0 and isnull(flzt,1)=1 and djlx='普通单据'");
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = table.Rows[0]["spid"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = table.Rows[0]["spmch"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpchd"].Value = table.Rows[0]["shpchd"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dw"].Value = table.Rows[0]["dw"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpgg"].Value = table.Rows[0]["shpgg"].ToString().Trim();
                                // Quantity is reset to "0" each time a new item is chosen; dj is
                                // taken from the spcrh column of the result.
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value = "0";
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dj"].Value = table.Rows[0]["spcrh"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = table.Rows[0]["spbh"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["nxykc"].Value = table.Rows[0]["nxykc"].ToString().Trim();
                            }
                            else {
                                // Picker was closed without a choice, so the identifying cells are
                                // blanked and the row no longer points to any item.
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = "";
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = "";
                            }
                        }
                        else if (table.Rows.Count == 1) {
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = table.Rows[0]["spid"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = table.Rows[0]["spmch"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpchd"].Value = table.Rows[0]["shpchd"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dw"].Value = table.Rows[0]["dw"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpgg"].Value = table.Rows[0]["shpgg"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value = "0";
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dj"].Value = table.Rows[0]["spcrh"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = table.Rows[0]["spbh"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["nxykc"].Value = table.Rows[0]["nxykc"].ToString().Trim();
                        }
                        else {
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = "";
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = "";
                        }
                    }
                    if (e.ColumnIndex == this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].ColumnIndex && (e.RowIndex >= 0)) {
                        DataTable table2 = new DataTable();
                        // Name search wraps the typed text in % wildcards, so typing a fragment
                        // can match many items and open the picker.
                        table2 = this.talvefenDLL.nxytable("select * from nxypd where spmch like '%" + this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value.ToString().Replace("'", "''") + "%' and (qybz=1 or isnull(qybz,1)=1) and isnull(stabz,'0')=0 and isnull(flzt,1)=1 and djlx='普通单据'");
                        if (table2.Rows.Count > 1) {
                            talvefen_xz.nxyspxz_new sp2 = new talvefen_xz.nxyspxz_new { talvefen_Get_JszdName = "spid",
                                talvefen_spid = table2,
                                StartPosition = FormStartPosition.CenterScreen
                            };
                            sp2.ShowDialog();
                            if (sp2.talvefen_get_spid != "") {
                                table2 = this.talvefenDLL.nxytable("select * from nxypd where spid=" + sp2.talvefen_get_spid + " and (qybz=1 or isnull(qybz,1)=1) and isnull(stabz,'0')=0 and isnull(flzt,1)=1 and djlx='普通单据'");
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = table2.Rows[0]["spid"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = table2.Rows[0]["spbh"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = table2.Rows[0]["spmch"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpchd"].Value = table2.Rows[0]["shpchd"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dw"].Value = table2.Rows[0]["dw"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpgg"].Value = table2.Rows[0]["shpgg"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value = "0";
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dj"].Value = table2.Rows[0]["spcrh"].ToString().Trim();
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["nxykc"].Value = table2.Rows[0]["nxykc"].ToString().Trim();
                            }
                            else {
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = "";
                                this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = "";
                            }
                        }
                        else if (table2.Rows.Count == 1) {
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = table2.Rows[0]["spid"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = table2.Rows[0]["spbh"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = table2.Rows[0]["spmch"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpchd"].Value = table2.Rows[0]["shpchd"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dw"].Value = table2.Rows[0]["dw"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["shpgg"].Value = table2.Rows[0]["shpgg"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value = "0";
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dj"].Value = table2.Rows[0]["spcrh"].ToString().Trim();
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["nxykc"].Value = table2.Rows[0]["nxykc"].ToString().Trim();
                        }
                        else {
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value = "";
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spmch"].Value = "";
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spid"].Value = "";
                        }
                    }
                    // Quantity edit: validates the row, then derives crsl and je and refreshes the
                    // total.
                    if (e.ColumnIndex == this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].ColumnIndex && (e.RowIndex >= 0)) {
                        // Without a code the row cannot be priced, so its amount is set to 0 and
                        // focus moves back to the spbh cell.
                        if (this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value.ToString().Trim() == "") {
                            MessageBox.Show("商品编号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.talvefenDataGridView1.CurrentCell = this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"];
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["je"].Value = 0;
                        }
                        else if (this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value.ToString().Trim() == "") {
                            MessageBox.Show("盒/瓶数量不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["je"].Value = 0;
                        }
                        else if (Convert.ToDecimal(this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value.ToString()) < 0M) {
                            MessageBox.Show("盒/瓶数量不能小于0!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["je"].Value = 0;
                        }
                        else if ((Convert.ToDecimal(this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value.ToString()) >= 0M) && ((e.RowIndex >= 0) && (this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value.ToString().Trim() != ""))) {
                            // Difference is the entered quantity minus the stock on hand. For
                            // example, sl 12 with nxykc 10 gives crsl 2; sl 8 gives -2.
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["crsl"].Value = Convert.ToDecimal(this.talvefenDataGridView1.Rows[e.RowIndex].Cells["sl"].Value.ToString()) - Convert.ToDecimal(this.talvefenDataGridView1.Rows[e.RowIndex].Cells["nxykc"].Value.ToString());
                            // Amount is difference times unit price. For example, crsl 2 at dj 3.5
                            // gives je 7.0, and crsl -2 gives -7.0, so shortages lower the total.
                            this.talvefenDataGridView1.Rows[e.RowIndex].Cells["je"].Value = Convert.ToDecimal(this.talvefenDataGridView1.Rows[e.RowIndex].Cells["crsl"].Value.ToString()) * Convert.ToDecimal(this.talvefenDataGridView1.Rows[e.RowIndex].Cells["dj"].Value.ToString());
                            decimal num = 0M;
                            // Sums je over every grid row and counts DBNull cells as 0. For
                            // example, rows holding 7.0, -3 and an unfilled cell give 4.0 in
                            // label4.
                            for (int i = 0; i < this.talvefenDataGridView1.Rows.Count; i++) {
                                num = (Convert.IsDBNull(this.talvefenDataGridView1.Rows[i].Cells["je"].Value) ? 0M : Convert.ToDecimal(this.talvefenDataGridView1.Rows[i].Cells["je"].Value)) + num;
                            }
                            this.label4.Text = num.ToString();
                            // Two Down key presses go to the focused control once the quantity has
                            // been accepted.
                            SendKeys.Send("{DOWN}");
                            SendKeys.Send("{DOWN}");
                        }
                    }
                    // Releases the re-entrancy guard only after all cell writes for this edit are
                    // done.
                    this.nxyis = "";
                }
            }
            catch (Exception exception) {
                // Clears the guard on failure as well; otherwise every later edit would be
                // ignored.
                this.nxyis = "";
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Removes the first selected row after the user confirms, then recomputes the je total and
        /// the row count the same way the quantity handler does.
        /// </summary>
        private void 删除此行ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (this.talvefenDataGridView1.SelectedRows.Count > 0) {
                    if (MessageBox.Show("是否真的删除此行?", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        this.talvefenDataGridView1.Rows.Remove(this.talvefenDataGridView1.SelectedRows[0]);
                        decimal num = 0M;
                        for (int i = 0; i < this.talvefenDataGridView1.Rows.Count; i++) {
                            num = (Convert.IsDBNull(this.talvefenDataGridView1.Rows[i].Cells["je"].Value) ? 0M : Convert.ToDecimal(this.talvefenDataGridView1.Rows[i].Cells["je"].Value)) + num;
                        }
                        this.label4.Text = num.ToString();
                        // Here label5 gets the full Rows.Count, while the add and delete events
                        // write Rows.Count - 1.
                        this.label5.Text = this.talvefenDataGridView1.Rows.Count.ToString();
                    }
                }
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message, "错误提示");
            }
        }

        /// <summary>
        /// Enables the delete item only when the grid has rows and at least one row is selected, so
        /// the click handler always has SelectedRows[0] to remove.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
            if ((this.talvefenDataGridView1.Rows.Count > 0) && (this.talvefenDataGridView1.SelectedRows.Count > 0)) {
                this.删除此行ToolStripMenuItem.Enabled = true;
            }
            else {
                this.删除此行ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes the counter and moves the current cell to the spbh column of the last row,
        /// where the user can start typing a code.
        /// </summary>
        private void 添加空行ToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.label5.Text = this.talvefenDataGridView1.Rows.Count.ToString();
                this.talvefenDataGridView1.CurrentCell = this.talvefenDataGridView1.Rows[this.talvefenDataGridView1.Rows.Count - 1].Cells["spbh"];
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// DataGridView counts its new-row placeholder in Rows.Count, so one is subtracted to show
        /// only real lines. For example, 3 entered rows plus the placeholder give Rows.Count 4 and
        /// a label of "3".
        /// </summary>
        private void talvefenDataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e) {
            this.label5.Text = Convert.ToString((int)(this.talvefenDataGridView1.Rows.Count - 1));
        }

        private void talvefenDataGridView1_UserDeletedRow(object sender, DataGridViewRowEventArgs e) {
            this.label5.Text = Convert.ToString((int)(this.talvefenDataGridView1.Rows.Count - 1));
        }

        /// <summary>
        /// Warns when the user leaves a row whose spbh is blank, except on the last row. Any
        /// exception, such as a null cell value, ends the handler quietly.
        /// </summary>
        private void talvefenDataGridView1_RowLeave(object sender, DataGridViewCellEventArgs e) {
            try {
                if (this.talvefenDataGridView1.Rows[e.RowIndex].Cells["spbh"].Value.ToString().Trim() == "") {
                    if (e.RowIndex != (this.talvefenDataGridView1.Rows.Count - 1)) {
                        MessageBox.Show("商品编号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    return;
                }
            }
            catch (Exception) {
                return;
            }
        }

        /// <summary>
        /// Reports a conversion failure in a cell, giving a 1-based row number and the column
        /// header. For example, RowIndex 0 in the sl column is shown as row 1 of "待领数量".
        /// </summary>
        private void talvefenDataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            try {
                // RowIndex is widened to long before adding 1, so the sum is joined into the text
                // as a number rather than as two strings.
                MessageBox.Show("第" + (Convert.ToInt64(e.RowIndex) + 1L) + "行,\"" + this.talvefenDataGridView1.Columns[e.ColumnIndex].HeaderText + "\"" + "列,录入数据类型错误:" + e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception exception) {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Binds the grid to an empty table that has the expected column names and types. The
        /// condition 2=1 is never true, so the query returns the schema with zero rows.
        /// </summary>
        public void nxydataBind(string sql) {
            DataTable table = new DataTable();
            // Literal '' columns become string fields and literal 0 columns become numeric fields;
            // this fixes which cells accept text and which raise DataError on bad input.
            table = this.talvefenDLL.nxytable("SELECT '' as spid,'' as spbh,'' as spmch,'' as shpchd,'' as dw,'' as shpgg,0 as sl,0 as crsl,'' as nxykc,0 as dj,0 as je,'' as djbh,'' as xgdjbh where 2=1");
            this.talvefenDataGridView1.DataSource = table;
        }

        /// <summary>
        /// Disposes the designer container, including the context menu created with it, before the
        /// base control is torn down.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, the total and counter labels, and the fourteen grid columns. It hides
        /// spid, xgdjbh, djbh and id and makes every column except spbh, spmch and sl read-only,
        /// then hooks up all of the grid, menu and Load event handlers used above.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.删除此行ToolStripMenuItem = new ToolStripMenuItem();
            this.添加空行ToolStripMenuItem = new ToolStripMenuItem();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.talvefenDataGridView1 = new talvefenDataGridView();
            this.spid = new DataGridViewTextBoxColumn();
            this.spbh = new DataGridViewTextBoxColumn();
            this.spmch = new DataGridViewTextBoxColumn();
            this.shpchd = new DataGridViewTextBoxColumn();
            this.dw = new DataGridViewTextBoxColumn();
            this.shpgg = new DataGridViewTextBoxColumn();
            this.crsl = new DataGridViewTextBoxColumn();
            this.nxykc = new DataGridViewTextBoxColumn();
            this.sl = new DataGridViewTextBoxColumn();
            this.dj = new DataGridViewTextBoxColumn();
            this.je = new DataGridViewTextBoxColumn();
            this.xgdjbh = new DataGridViewTextBoxColumn();
            this.djbh = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.talvefenDataGridView1).BeginInit();
            base.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.删除此行ToolStripMenuItem, this.添加空行ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(119, 0x30);
            this.contextMenuStrip1.Opening += new CancelEventHandler(this.contextMenuStrip1_Opening);
            this.删除此行ToolStripMenuItem.Name = "删除此行ToolStripMenuItem";
            this.删除此行ToolStripMenuItem.Size = new Size(0x76, 0x16);
            this.删除此行ToolStripMenuItem.Text = "删除此行";
            this.删除此行ToolStripMenuItem.Click += new EventHandler(this.删除此行ToolStripMenuItem_Click);
            this.添加空行ToolStripMenuItem.Name = "添加空行ToolStripMenuItem";
            this.添加空行ToolStripMenuItem.Size = new Size(0x76, 0x16);
            this.添加空行ToolStripMenuItem.Text = "添加空行";
            this.添加空行ToolStripMenuItem.Click += new EventHandler(this.添加空行ToolStripMenuItem_Click);
            this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0xc2, 0xa7);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x3b, 12);
            this.label11.TabIndex = 0x16;
            this.label11.Text = "差异金额:";
            this.label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(15, 0xa7);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x2f, 12);
            this.label12.TabIndex = 0x17;
            this.label12.Text = "行数量:";
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x47, 0xa7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(11, 12);
            this.label5.TabIndex = 0x15;
            this.label5.Text = "1";
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x103, 0xa7);
            this.label4.Name = "label4";
            this.label4.Size = new Size(11, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "0";
            this.talvefenDataGridView1.AllowUserToResizeRows = false;
            this.talvefenDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.talvefenDataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.spid, this.spbh, this.spmch, this.shpchd, this.dw, this.shpgg, this.crsl, this.nxykc, this.sl, this.dj, this.je, this.xgdjbh, this.djbh, this.id });
            this.talvefenDataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.talvefenDataGridView1.Location = new Point(3, 3);
            this.talvefenDataGridView1.Name = "talvefenDataGridView1";
            this.talvefenDataGridView1.nxyis = "";
            this.talvefenDataGridView1.RowTemplate.Height = 0x17;
            this.talvefenDataGridView1.Size = new Size(0x20c, 0x94);
            this.talvefenDataGridView1.TabIndex = 0x12;
            this.talvefenDataGridView1.Tag = "";
            this.talvefenDataGridView1.UserAddedRow += new DataGridViewRowEventHandler(this.talvefenDataGridView1_UserAddedRow);
            this.talvefenDataGridView1.UserDeletedRow += new DataGridViewRowEventHandler(this.talvefenDataGridView1_UserDeletedRow);
            this.talvefenDataGridView1.RowLeave += new DataGridViewCellEventHandler(this.talvefenDataGridView1_RowLeave);
            this.talvefenDataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.talvefenDataGridView1_CellValueChanged);
            this.talvefenDataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.talvefenDataGridView1_DataError);
            this.spid.DataPropertyName = "spid";
            this.spid.HeaderText = "商品ID";
            this.spid.Name = "spid";
            this.spid.ReadOnly = true;
            this.spid.Visible = false;
            this.spbh.DataPropertyName = "spbh";
            this.spbh.HeaderText = "商品编号";
            this.spbh.Name = "spbh";
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "商品名称";
            this.spmch.Name = "spmch";
            this.spmch.Width = 200;
            this.shpchd.DataPropertyName = "shpchd";
            this.shpchd.HeaderText = "生产厂家";
            this.shpchd.Name = "shpchd";
            this.shpchd.ReadOnly = true;
            this.shpchd.Width = 150;
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.Width = 80;
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "规格";
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            this.shpgg.Width = 150;
            this.crsl.DataPropertyName = "crsl";
            style.BackColor = Color.FromArgb(0xff, 0x80, 0x80);
            this.crsl.DefaultCellStyle = style;
            this.crsl.HeaderText = "差异数量";
            this.crsl.Name = "crsl";
            this.crsl.ReadOnly = true;
            this.nxykc.DataPropertyName = "nxykc";
            style2.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.nxykc.DefaultCellStyle = style2;
            this.nxykc.HeaderText = "库存数量";
            this.nxykc.Name = "nxykc";
            this.nxykc.ReadOnly = true;
            this.sl.DataPropertyName = "sl";
            this.sl.HeaderText = "待领数量";
            this.sl.Name = "sl";
            this.dj.DataPropertyName = "dj";
            this.dj.HeaderText = "单价";
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.je.DataPropertyName = "je";
            this.je.HeaderText = "金额";
            this.je.Name = "je";
            this.je.ReadOnly = true;
            this.xgdjbh.DataPropertyName = "xgdjbh";
            this.xgdjbh.HeaderText = "相关单据编号";
            this.xgdjbh.Name = "xgdjbh";
            this.xgdjbh.ReadOnly = true;
            this.xgdjbh.Visible = false;
            this.djbh.DataPropertyName = "djbh";
            this.djbh.HeaderText = "盘点编号";
            this.djbh.Name = "djbh";
            this.djbh.ReadOnly = true;
            this.djbh.Visible = false;
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.label11);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.talvefenDataGridView1);
            base.Name = "nxypddata";
            base.Size = new Size(530, 0xc0);
            base.Load += new EventHandler(this.nxydata_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.talvefenDataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
