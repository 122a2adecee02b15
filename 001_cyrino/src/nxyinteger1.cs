/*
 * Four DataGridView subclasses change what Enter does in a grid. talvefenDataGridView moves the
 * cell along a fixed chain of named columns: 物料编码 or 源单编号, then 本次数量, then 标准单价, then the next
 * row's 物料编码. It sends the cell back when the code is blank, the quantity is not positive or the
 * price is zero. talvefenDataGridView_Enter and talvefenDataGridView_Enter_Save make Enter start
 * or end editing on the current cell without moving it. The first also carries patches that run
 * only under Mono to keep grid rows in step with the bound list; the second loads a DataTable
 * through nxybcce_UpDb and writes it back in _Save. talvefenDataGridView_Enter_Next wraps Enter
 * from the last column to the first cell of the next row.
 */
using System;
using System.Windows.Forms;

namespace cyrino
{
    class talvefenDataGridView : DataGridView
    {
        string talvefenIS;
        public string nxyis
        {
            get { return talvefenIS; }
            set { talvefenIS = value; }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Masking with Keys.KeyCode drops Shift, Ctrl and Alt, so Shift+Enter and Ctrl+Enter
            // take the same path as Enter.
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Return)
            {
                return ProcessRightKey(keyData);
            }
            else if ((key == Keys.Escape) && CurrentCell != null && CurrentCell.RowIndex == 0 && CurrentCell.ReadOnly != true)
            {
                // Escape on an editable cell of the first row is reported as handled, so the base
                // grid never cancels that edit; on other rows, or on read-only cells, Escape
                // reaches the base grid.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Acts only when the current cell is in edit mode in one of four named columns. Every path
        /// returns true, including unmatched columns and caught exceptions, so Enter never falls
        /// through to the base grid's own move to the next row.
        /// </summary>
        public bool ProcessRightKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Return)
            {
                try
                {
                    // Columns are looked up by name on the current row. A name missing from the
                    // grid, or a null cell value reaching ToString, throws, and the catch below
                    // shows the message.
                    if (this.CurrentCell.ColumnIndex == this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"].ColumnIndex && this.CurrentCell.IsInEditMode == true)
                    {
                        // Moving the cell first commits the edited value. If 物料编码 is still blank,
                        // the cell is sent back to it.
                        this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["本次数量"];
                        if (this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"].Value.ToString() == "")
                        {
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"];
                        }
                        return true;
                    }
                    // Same step as from 物料编码, except that a blank 物料编码 returns the cell to 源单编号
                    // instead.
                    if (this.CurrentCell.ColumnIndex == this.Rows[this.CurrentCell.RowIndex].Cells["源单编号"].ColumnIndex && this.CurrentCell.IsInEditMode == true)
                    {
                        this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["本次数量"];
                        if (this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"].Value.ToString() == "")
                        {
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["源单编号"];
                        }
                        return true;
                    }

                     if (this.CurrentCell.ColumnIndex == this.Rows[this.CurrentCell.RowIndex].Cells["本次数量"].ColumnIndex && this.CurrentCell.IsInEditMode == true)
                    {
                        // A blank 物料编码 sends the cell to 物料编码 before anything else is checked.
                        if (this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"].Value.ToString() == "")
                        {
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"];
                            return true;
                        }
                        // The cell moves to 标准单价 first, which commits the typed quantity. The
                        // check below then pulls it back unless the quantity is above zero: 0 or
                        // -2 stay in 本次数量, 3 moves on.
                        this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["标准单价"];
                        // Text that is not a number makes Convert.ToDecimal throw; the catch shows
                        // the message and leaves the cell on 标准单价.
                        if (Convert.ToDecimal(this.Rows[this.CurrentCell.RowIndex].Cells["本次数量"].Value.ToString()) <= 0)
                        {
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["本次数量"];
                        }
                        return true;
                    }
                    if (this.CurrentCell.ColumnIndex == this.Rows[this.CurrentCell.RowIndex].Cells["标准单价"].ColumnIndex && this.CurrentCell.IsInEditMode == true)
                    {
                        if (this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"].Value.ToString() == "")
                        {
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex].Cells["物料编码"];
                            return true;
                        }

                        // From 标准单价 the cell goes to 物料编码 on the next row. When no row follows,
                        // the indexer throws and the catch shows the message.
                        this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells["物料编码"];
                        // RowIndex - 1 points back to the row just left, because CurrentCell is
                        // already on the next row. A price of exactly 0 returns the cell there.
                        if (Convert.ToDecimal(this.Rows[this.CurrentCell.RowIndex - 1].Cells["标准单价"].Value.ToString()) == 0)
                        {
                            this.CurrentCell = this.Rows[this.CurrentCell.RowIndex - 1].Cells["标准单价"];
                        }
                        return true;
                    }

                }
                catch (Exception ex)
                {
                    // The message is shown and the method still returns true, so Enter stays
                    // consumed after a failure.
                    MessageBox.Show(ex.Message, "Grid!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return true;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Enter that arrives through the grid's own key handling takes the same path as in
        /// ProcessDialogKey.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                return ProcessRightKey(e.KeyData);
            }
            return base.ProcessDataGridViewKey(e);
        }
        public talvefenDataGridView()
        {
            talvefenIS = "";
        }
    }
    class talvefenDataGridView_Enter : DataGridView
    {
        string nxyzt;
        public string talvefenZt
        {
            get { return nxyzt; }
            set { nxyzt = value; }
        }
        string talvefen_text;
        public string Talvefen_Text
        {
            get { return talvefen_text; }
            set { this.talvefen_text = value; }
        }
        /// <summary>
        /// When true (the default), Enter starts or ends editing; when false, ProcessDialogKey
        /// swallows Enter. ProcessDataGridViewKey does not read this flag.
        /// </summary>
        bool nxyis_zx;
        public bool nxyis_ZX
        {
            get { return nxyis_zx; }
            set { this.nxyis_zx = value; }
        }

        private bool nxyisEdit;
        public bool talvefenIsEdit
        {
            get { return nxyisEdit; }
            set { this.nxyisEdit = value; }
        }

        /// <summary>
        /// Flags start as true and strings as empty. Tooltips are on, matching the DefaultValue on
        /// Is_ToolTip, and users cannot resize rows.
        /// </summary>
        public talvefenDataGridView_Enter()
        {
            this.nxyzt = "";
            this.talvefen_text = "";
            this.nxyis_zx = true;
            this._key_name = "";
            this._data_cs1 = "";
            this.nxyisEdit = true;
            this.ShowCellToolTips = true;
            this.AllowUserToResizeRows = false;
            this.RowHeadersWidth = 24;
        }
        private string _key_name;
        public string _Key_Name
        {
            get { return _key_name; }
            set { _key_name = value; }
        }
        private string _data_cs1;
        public string _Data_Cs1
        {
            get { return _data_cs1; }
            set { _data_cs1 = value; }
        }
        /// <summary>
        /// DefaultValue(true) matches the constructor, so the designer writes the property out only
        /// when it is switched off.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool Is_ToolTip
        {
            get { return this.ShowCellToolTips; }
            set { this.ShowCellToolTips = value; }
        }
        /// <summary>
        /// 运行在 Mono 上：下面表格的 Mono 修补只在 Mono 上生效，.NET 照原代码运行。
        /// </summary>
        internal static readonly bool talvefen_Mono = Type.GetType("Mono.Runtime") != null;
        /// <summary>
        /// Mono adds a grid row for a new line when the cell enters it and again when the line is kept, and keeps
        /// its mark that a new line is being added (new_row_editing) after that: when the grid has more rows than
        /// the bound list (and the new-line row), the mark is dropped and the rows are read again from the list, as
        /// .NET shows them. The same is done when adding rows is switched off, after a row is left and for a new
        /// data source.
        /// </summary>
        static readonly System.Reflection.FieldInfo talvefen_new_row = typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        /// <summary>
        /// Expects one grid row per list line, plus one for the new-line row. With a list of 3
        /// lines and adding allowed, 4 rows leaves the grid alone, 3 rebinds it and 5 clears Mono's
        /// mark and refreshes.
        /// </summary>
        void talvefen_Rows_Sync()
        {
            // Often runs later through BeginInvoke, so it returns without acting if the grid was
            // disposed or unbound in between.
            if (IsDisposed || DataSource == null || BindingContext == null) return;
            // The grid binds through the same DataSource and DataMember pair, so cm.Count is the
            // number of lines in the bound list.
            CurrencyManager cm = (CurrencyManager)BindingContext[DataSource, DataMember];
            if (Rows.Count < cm.Count + (AllowUserToAddRows ? 1 : 0))
            {
                // Lines added to the list by code while the cell sat on the new-line row: Mono started a blank line
                // in the list and left a line out of the grid; the blank line is dropped and the grid bound again.
                cm.CancelCurrentEdit();
                // Setting DataSource to null and back forces a full rebind. CancelCurrentEdit
                // comes first, so the blank line is gone before the rows are built again.
                object ds = DataSource;
                DataSource = null;
                DataSource = ds;
                return;
            }
            if (Rows.Count == cm.Count + (AllowUserToAddRows ? 1 : 0)) return;
            // The ?. skips the reset when the private field was not found; Refresh still reads the
            // rows again from the list.
            talvefen_new_row?.SetValue(this, false);
            cm.Refresh();
        }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            // BeginInvoke defers the check until Mono has finished adding rows. It needs a created
            // handle, so rows added before the grid has one are not checked here.
            if (talvefen_Mono && IsHandleCreated) BeginInvoke(new MethodInvoker(talvefen_Rows_Sync));
        }
        protected override void OnAllowUserToAddRowsChanged(EventArgs e)
        {
            if (talvefen_Mono) talvefen_Rows_Sync();
            base.OnAllowUserToAddRowsChanged(e);
        }
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The mark is cleared before the base handler rebinds, so the new source does not
            // start as if a new line were being added.
            if (talvefen_Mono) talvefen_new_row?.SetValue(this, false);
            base.OnDataSourceChanged(e);
            // Switching adding off and on again rebuilds the new-line row for the new source.
            if (talvefen_Mono && AllowUserToAddRows) { AllowUserToAddRows = false; AllowUserToAddRows = true; }
        }
        /// <summary>
        /// Mono adds the line for the new-line row as soon as the cell enters it; its AddNew then moves the cell onto the
        /// added line, which Mono takes for the new-line row again: it adds a second line and keeps the first one blank.
        /// The second line is dropped, the new-line row put back after the first and the cell set where it entered.
        /// </summary>
        int talvefen_adding;
        /// <summary>
        /// Set when OnUserAddedRow is entered while an earlier call is still running, which is how
        /// the second line shows up.
        /// </summary>
        bool talvefen_added_twice;
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // On .NET the base handler runs alone and none of the repair below applies.
            if (!talvefen_Mono) { base.OnUserAddedRow(e); return; }
            if (talvefen_adding > 0) talvefen_added_twice = true;
            // The column is saved before the base call, which moves the cell onto the added line.
            int col = CurrentCellAddress.X;
            talvefen_adding++;
            try { base.OnUserAddedRow(e); }
            finally { talvefen_adding--; }
            // Only the outermost call repairs, and only after a nested call. Depth goes 1, then 2
            // (setting the flag), then back to 1, where the nested call returns here; at 0 the
            // outer call goes on.
            if (talvefen_adding > 0 || !talvefen_added_twice) return;
            talvefen_added_twice = false;
            CurrencyManager cm = (CurrencyManager)BindingContext[DataSource, DataMember];
            // The second line is still the list's pending edit, so cancelling it drops that line
            // and keeps the first.
            cm.CancelCurrentEdit();
            talvefen_new_row?.SetValue(this, false);
            AllowUserToAddRows = false;
            AllowUserToAddRows = true;
            // cm.Count - 1 is the last list line, the one that was kept, now just above the
            // rebuilt new-line row.
            if (col >= 0 && cm.Count > 0) CurrentCell = Rows[cm.Count - 1].Cells[col];
        }
        /// <summary>
        /// Mono raises no RowValidated when the current row is left; it is raised here after RowLeave.
        /// </summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            base.OnRowLeave(e);
            if (!talvefen_Mono) return;
            OnRowValidated(e);
            // The row counts are checked again once the row change has settled.
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(talvefen_Rows_Sync));
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (nxyis_zx)
            {
                    Keys key = keyData & Keys.KeyCode;
                    if (key == Keys.Return)
                    {
                        return ProcessRightKey(keyData);
                    }
                    return base.ProcessDialogKey(keyData);
               
            }
            else
            {
                // With nxyis_ZX false, Enter is swallowed; other dialog keys, including Tab and
                // Escape, go to the base grid.
                return (keyData & Keys.KeyCode) == Keys.Return || base.ProcessDialogKey(keyData);
            }
        }
        /// <summary>
        /// Never moves the cell. It returns false only when there is no current cell or an
        /// exception was caught; then the key counts as not handled.
        /// </summary>
        public bool ProcessRightKey(Keys keyData)
        {
            try
            {
                Keys key = keyData & Keys.KeyCode;
                if (this.CurrentCell == null) return false;
                if (key == Keys.Return)
                {
                    if (this.CurrentCell.IsInEditMode)
                    {
                        // EndEdit commits the typed value and leaves the cell where it is.
                        this.EndEdit();
                    }
                    else if (!this.CurrentCell.ReadOnly)
                    {
                        // BeginEdit(true) opens the editor with the cell's whole text selected.
                        this.BeginEdit(true);
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "barcode");
                return false;
            }
        }
        /// <summary>
        /// Unlike ProcessDialogKey, this path calls ProcessRightKey whatever nxyis_ZX holds.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    return ProcessRightKey(e.KeyData);
                }
                return base.ProcessDataGridViewKey(e);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Grid!");
                return false;
            }
        }
    }
    class talvefenDataGridView_Enter_Save : DataGridView
    {
        string nxyzt;
        public string talvefenZt
        {
            get { return nxyzt; }
            set { nxyzt = value; }
        }
        string talvefen_text;
        public string Talvefen_Text
        {
            get { return talvefen_text; }
            set { this.talvefen_text = value; }
        }
        bool nxyis_zx;
        public bool nxyis_SX
        {
            get { return nxyis_zx; }
            set { this.nxyis_zx = value; }
        }
        /// <summary>
        /// nxytab lives as long as the grid, so _Save writes back through the same object that
        /// loaded _datatab.
        /// </summary>
        System.Data.DataTable _datatab;
        nxybcce.nxybcce_UpDb nxytab;
        public System.Data.DataTable _DataTab
        {
            get { return _datatab; }
            set { _datatab = value; }
        }
        private bool nxyisEdit;
        public bool talvefenIsEdit
        {
            get { return nxyisEdit; }
            set { this.nxyisEdit = value; }
        }
        public talvefenDataGridView_Enter_Save()
        {
            nxytab = new nxybcce.nxybcce_UpDb();
            this.nxyzt = "";
            this.talvefen_text = "";
            this.nxyis_zx = true;
            this.nxyisEdit = true;
            this.ShowCellToolTips = false;
            this.AllowUserToResizeRows = false;
            this.RowHeadersWidth = 24;
            this.RowTemplate.Height = 20;
        }
        /// <summary>
        /// Each overload replaces the table and rebinds the grid; the second passes its own
        /// connection string on to nxytable_UP.
        /// </summary>
        public void _DataSource(string _sql)
        {
            _datatab = nxytab.nxytable_UP(_sql);
            DataSource = _datatab;
        }
        public void _DataSource(string _sql,string strconn)
        {
            _datatab = nxytab.nxytable_UP(_sql,strconn);
            DataSource = _datatab;
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool Is_ToolTip
        {
            get { return ShowCellToolTips; }
            set { this.ShowCellToolTips = value; }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (nxyis_zx)
            {

                Keys key = keyData & Keys.KeyCode;
                if (key == Keys.Return)
                {
                    return ProcessRightKey(keyData);
                }
                return base.ProcessDialogKey(keyData);

            }
            else
            {
                // With nxyis_SX false, every dialog key is swallowed, Tab and Escape included, not
                // only Enter.
                return true;
            }
        }
        public bool ProcessRightKey(Keys keyData)
        {
            try
            {
                Keys key = keyData & Keys.KeyCode;
                if (this.CurrentCell == null) return false;
                if (key == Keys.Return)
                {
                    if (this.CurrentCell.IsInEditMode)
                    {
                        this.EndEdit();
                    }
                    else if (!this.CurrentCell.ReadOnly)
                    {
                        this.BeginEdit(true);
                    }
                }
                return true;

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "barcode");
                return false;
            }
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    return ProcessRightKey(e.KeyData);
                }
                return base.ProcessDataGridViewKey(e);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Grid!");
                return false;
            }
        }
        /// <summary>
        /// The order commits everything before the write: EndEdit commits the cell, clearing
        /// CurrentCell leaves the row, and EndCurrentEdit ends the pending row edit in the table.
        /// Any result other than "update" is shown as an error.
        /// </summary>
        public void _Save()
        {
            this.EndEdit();
            this.CurrentCell = null;
            this.BindingContext[_datatab].EndCurrentEdit();
            string s = nxytab.nxyDbUpdate();
            if (s != "update") __talvefenPublice.talvefenMessageBoxShow_Error(s);
        }
    }
    class talvefenDataGridView_Enter_Next : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Return)
            {
                return ProcessRightKey(keyData);
            }
            return base.ProcessDialogKey(keyData);
        }
        public bool ProcessRightKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Return && this.CurrentCell != null)
            {
                // Last column of a one-row grid goes back to that row's first cell; with 3
                // columns, cell (2,0) goes to (0,0).
                if (this.CurrentCell.ColumnIndex == (this.ColumnCount - 1) && this.RowCount == 1)
                {
                    this.CurrentCell = this.Rows[this.RowCount - 1].Cells[0];
                    return true;
                }
                else if (this.CurrentCell.ColumnIndex == (this.ColumnCount - 1) && this.CurrentCell.RowIndex < (this.RowCount - 1))
                {
                    // Last column of any row but the last goes to column 0 of the next row. On the
                    // last row, and in other columns, the base right-arrow move runs.
                    this.CurrentCell = this.Rows[this.CurrentCell.RowIndex + 1].Cells[0];
                    return true;
                }
                else return base.ProcessRightKey(keyData);
            }
            else return base.ProcessRightKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                return ProcessRightKey(e.KeyData);
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
