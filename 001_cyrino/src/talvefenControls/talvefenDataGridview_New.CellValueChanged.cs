/*
 * Handles CellValueChanged for the entry grid talvefenDataGridView_Enter1, and acts only while the
 * changed cell is still in edit mode, which means on values the user typed. For a column with a
 * lookup name (_hsMc), the typed text goes to _talvefen_zlhq_. If a DataRow comes back, it is
 * copied into the same-named cells of the row; if not, the cell and the cells that depend on it
 * are cleared. Other edits are matched against the 数量, 移出数量, 单价, shul and jjshul columns named in
 * talvefen_System_Publice. Each of those sections checks the row and then recomputes je, sljzh,
 * jjje and related cells from 数量, 单价, zhd, jshl and jj. A field flag and the edit-mode test stop
 * the handler's own cell writes from re-entering it, and any exception is shown in a message box
 * instead of being thrown on.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;

namespace cyrino.talvefenControls
{
    partial class talvefenDataGridview_New:UserControl
    {

        /// <summary>
        /// Set while the handler below runs, on Mono only. Mono's EndEdit raises CellValueChanged again before it
        /// leaves edit mode, so the events raised from inside the handler are let pass here.
        /// </summary>
        private bool talvefen_CellValueChanged_run;
        /// <summary>
        /// The attribute keeps the JIT from inlining this handler, so it stays a separate frame in
        /// stack traces such as the one the catch block prints. The handler reads its inputs from
        /// the grid's cells at the moment of the event, and e supplies only the row and column.
        /// Every write goes back into that same row, apart from the CurrentCell move in the 单价
        /// section and whatever ____talvefen_hj and talvefen_jjjjjjd do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void talvefenDataGridView_Enter1_talvefen_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A true flag means an outer run of this handler is still in progress. The nested
            // event is then dropped entirely, so cells written by the outer run are never checked
            // or recalculated by a second pass.
            if (talvefen_CellValueChanged_run) return;
            // The flag copies talvefenDataGridView_Enter.talvefen_Mono, so when that value is
            // false the guard above never trips and only the edit-mode tests below stop nested
            // runs. It is set before any cell is touched, so the events raised by the first
            // EndEdit already see it.
            talvefen_CellValueChanged_run = talvefenDataGridView_Enter.talvefen_Mono;
            // The finally clause clears the flag on every way out. That includes the early returns
            // in the 数量 section and the path through the catch block, so one failed edit does not
            // leave the handler switched off for later edits.
            try
                {
                    // Only edits typed by the user are handled. Each branch calls EndEdit before
                    // writing cells, so the CellValueChanged events raised by those writes see
                    // IsInEditMode false and do nothing. On .NET this guard stops the handler from
                    // recursing; under Mono, whose EndEdit raises the event again still in edit mode,
                    // the flag talvefen_CellValueChanged_run does.
                    if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode == true)
                    {
                        // The cast yields null for columns of any other type. Every later use of
                        // talvefenColumn assumes the edited column is a
                        // talvefenDataGridViewTextBoxColumn.
                        talvefenDataGridViewTextBoxColumn talvefenColumn = this.talvefenDataGridView_Enter1.Columns[e.ColumnIndex] as talvefenDataGridViewTextBoxColumn;
                        // The lookup runs only when the column has a lookup name and the typed
                        // text is not empty, so clearing a lookup cell skips straight to the
                        // per-column sections below. The repeated IsInEditMode test is already
                        // true here because of the enclosing if. A null cell value makes the
                        // ToString call throw, and the catch block reports it.
                        if (talvefenColumn._hsMc != "" && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "" &&
                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode == true)
                        {
                            // _talvefen_zlhq_ receives the column's _hsMc and _bdsLr, the trimmed
                            // typed text, and the row's hwbh and pihao values as strings. A null
                            // result means no match and leads to the clearing branch. A non-null
                            // row is merged only for the _hsMc values listed in the switch.
                            DataRow Row = _talvefen_zlhq_(talvefenColumn._hsMc, talvefenColumn._bdsLr, this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim(),
                                (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value.ToString()), (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value.ToString()));
                            if (Row != null)
                            {
                                // The edit is committed before any write. Each cell write below
                                // then raises CellValueChanged for a cell that is not in edit
                                // mode, so the nested call does nothing and the copy loops do not
                                // re-run the handler. The edited cell's own text is committed
                                // before the returned row can overwrite it with the looked-up
                                // value.
                                this.talvefenDataGridView_Enter1.EndEdit();
                                int i;
                                string s;
                                // The case labels choose how the returned row is merged. An _hsMc
                                // that matches no label leaves the edit committed, changes no cell
                                // and skips talvefen_jjjjjjd. The branches differ in which grid
                                // columns they refuse to overwrite and which cells they reset when
                                // the current cell is wllx.
                                switch(talvefenColumn._hsMc)
                                {
                                    case "货位批次":
                                    case "单据类型":
                                    case "st_物料条码":
                                        // Columns are matched by name only. Each result column
                                        // that also exists in the grid is written into this row,
                                        // and result columns with no grid counterpart are ignored.
                                        // For example, a result with hwbh, pihao and a third
                                        // column that the grid lacks fills two cells. DBNull
                                        // values become empty strings through ToString.
                                        for (i = 0; i < Row.Table.Columns.Count;i++ )
                                        {
                                            s = Row.Table.Columns[i].ColumnName;
                                            // Contains is checked first because the Cells indexer
                                            // throws for a column name the grid does not have.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(s))
                                            {
                                                // Each value is stored as a trimmed string whatever
                                                // the DataTable column type, so numeric results
                                                // arrive in the grid as text.
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[s].Value=Row[i].ToString().Trim();
                                            }
                                        }

                                        // This test reads the grid's CurrentCell, not
                                        // e.ColumnIndex, so its outcome depends on which cell
                                        // holds focus when the event fires. When that cell is
                                        // wllx, 数量, 单价 and je are set to 0 after the copy,
                                        // replacing any values the result row supplied for them.
                                        if (this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == "wllx")
                                        {
                                            // Each reset is guarded by Contains, so a grid without
                                            // that column skips the reset instead of throwing.
                                            if(this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if(this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                        }
                                        // talvefen_jjjjjjd runs after the copy and the resets, so
                                        // it sees the row with the looked-up values and any zeroed
                                        // cells. It receives the edited column's _zd_JdQx_ds and
                                        // the row and column indices.
                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        break;
                                    // st_客户 merges exactly like the first group: every matching
                                    // column is overwritten and all three wllx resets are
                                    // unconditional.
                                    case "st_客户":
                                        for (i = 0; i < Row.Table.Columns.Count; i++)
                                        {
                                            s = Row.Table.Columns[i].ColumnName;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(s))
                                            {
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[s].Value = Row[i].ToString().Trim();
                                            }
                                        }

                                        if (this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == "wllx")
                                        {
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                        }
                                        // Same closing call as the first group, made after the row
                                        // is filled.
                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        break;
                                    // st_供应商 and the cases after it differ in one reset: 单价 is not
                                    // zeroed when the result table has its own 单价 column. A price
                                    // returned by the lookup therefore survives a wllx edit, while
                                    // 数量 and je still go to 0.
                                    case "st_供应商":
                                        for (i = 0; i < Row.Table.Columns.Count; i++)
                                        {
                                            s = Row.Table.Columns[i].ColumnName;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(s))
                                            {
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[s].Value = Row[i].ToString().Trim();
                                            }
                                        }

                                        if (this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == "wllx")
                                        {
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            // Example: a result with columns hwbh and 单价 writes
                                            // the 单价 cell in the loop above. This condition is
                                            // then false, so that price is kept.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价) &&
                                                !Row.Table.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                        }
                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        break;
                                    // st_物料名称 follows the same rules as st_供应商, including keeping
                                    // a looked-up 单价.
                                    case "st_物料名称":
                                        for (i = 0; i < Row.Table.Columns.Count; i++)
                                        {
                                            s = Row.Table.Columns[i].ColumnName;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(s))
                                            {
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[s].Value = Row[i].ToString().Trim();
                                            }
                                        }

                                        if (this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == "wllx")
                                        {
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价) &&
                                                !Row.Table.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                        }
                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        break;
                                    // st_ParTable skips grid columns that have a summary setting.
                                    // On wllx it clears more of the row than the earlier cases.
                                    case "st_ParTable":
                                        for (i = 0; i < Row.Table.Columns.Count; i++)
                                        {
                                            s = Row.Table.Columns[i].ColumnName;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(s))
                                            {
                                                // The cast expects every matching grid column to be
                                                // a talvefenDataGridViewTextBoxColumn. _talvefenSum
                                                // is trimmed before the length test, so a value made
                                                // only of spaces counts as unset and that column is
                                                // overwritten.
                                                talvefenDataGridViewTextBoxColumn talvefenColumn1 = this.talvefenDataGridView_Enter1.Columns[s] as talvefenDataGridViewTextBoxColumn;
                                                // Columns with a non-empty _talvefenSum are never
                                                // overwritten by the lookup, so summed values on the
                                                // row are preserved.
                                                if (talvefenColumn1._talvefenSum.Trim().Length == 0)  this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[s].Value = Row[i].ToString().Trim();
                                            }
                                        }

                                        // Besides 数量, 单价 and je, this reset zeroes jjje and
                                        // empties pihao, bfhw and bfkw. The row then keeps no
                                        // pihao, bfhw or bfkw value from before the lookup.
                                        if (this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == "wllx")
                                        {
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量)) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价) && 
                                                !Row.Table.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价)) 
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额)) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额)) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;

                                            // Text columns are emptied with "" while amount
                                            // columns get the number 0.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains("pihao")) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value = "";
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains("bfhw")) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["bfhw"].Value = "";
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_bfkw_库位)) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_bfkw_库位].Value = "";
                                        }
                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        break;
                                    // st_工序 protects columns by Tag instead of _talvefenSum: a
                                    // grid column with any Tag object is never written by the
                                    // lookup. Its wllx reset matches st_ParTable except that jjje
                                    // is left unchanged.
                                    case "st_工序":
                                        for (i = 0; i < Row.Table.Columns.Count; i++)
                                        {
                                            s = Row.Table.Columns[i].ColumnName;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(s))
                                            {
                                                // Example: if the grid's 单价 column has a Tag and the
                                                // result contains 单价, that cell keeps its current
                                                // value, while untagged matching columns are
                                                // overwritten.
                                                if (this.talvefenDataGridView_Enter1.Columns[s].Tag == null)
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[s].Value = Row[i].ToString().Trim();
                                            }
                                        }
                                        if (this.talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == "wllx")
                                        {
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价) &&
                                                !Row.Table.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价))
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额)) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains("pihao")) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value = "";
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains("bfhw")) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["bfhw"].Value = "";
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_bfkw_库位)) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_bfkw_库位].Value = "";
                                        }
                                        // As in every case, talvefen_jjjjjjd is called only after
                                        // the merge and resets are done.
                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        break;


                                }
                            }
                            else
                            {
                                // No match: the edit is committed and the typed text is discarded
                                // by emptying the cell, so an entry the lookup does not know never
                                // stays in a lookup column.
                                this.talvefenDataGridView_Enter1.EndEdit();
                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                                // A failed wllx lookup also clears the row's dependent values.
                                // hwbh, the 物料名称 cell, pihao, bfhw and bfkw become empty, and 数量
                                // and 单价 become 0. je is zeroed only when its column has no Tag.
                                if (this.talvefenDataGridView_Enter1.Columns[e.ColumnIndex].Name == "wllx")
                                {
                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value = "";
                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额))
                                        if(this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag==null)this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                    // Unlike je, 数量 and 单价 are written without Contains checks, so
                                    // a grid with wllx but without either column makes this line
                                    // throw into the catch block.
                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;//数量
                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0 ;//单价
                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_wlmc_物料名称))
                                    {
                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_wlmc_物料名称].Value = "";//物料名称
                                    }
                                    if (this.talvefenDataGridView_Enter1.Columns.Contains("pihao"))
                                    {
                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value = "";
                                    }
                                    if (this.talvefenDataGridView_Enter1.Columns.Contains("bfhw"))
                                    {
                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["bfhw"].Value = "";
                                    }
                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_bfkw_库位))
                                    {
                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_bfkw_库位].Value = "";
                                    }
                                }
                                // A failed bfhw lookup also empties bfkw and pihao. A failed
                                // lookup in the talvefen_txm_条形码 column empties the txm_hwbh cell.
                                // These tests use the edited column from e, unlike the CurrentCell
                                // test in the success branch.
                                if (this.talvefenDataGridView_Enter1.Columns[e.ColumnIndex].Name == "bfhw")
                                {
                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_bfkw_库位].Value = "";
                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value = "";
                                }
                                if (this.talvefenDataGridView_Enter1.Columns[e.ColumnIndex].Name == talvefen_System_Publice.talvefen_txm_条形码)
                                {
                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_txm_hwbh].Value = "";
                                }
                            }
                        }
                        // Both lookup branches call EndEdit, so this part normally runs only when
                        // the lookup was skipped: either the column has no _hsMc or the cell was
                        // left empty. Each section below compares e.ColumnIndex with the index of
                        // one named column.
                        if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode == true)
                        {
                            // 数量 section. The ColumnIndex of the row's 数量 cell identifies the
                            // column, so this section runs only for edits to 数量.
                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量))
                            {
                                if (e.ColumnIndex == this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].ColumnIndex)
                                {
                                    // A quantity is accepted only after hwbh has a value.
                                    // Otherwise the else branch at the end of this section shows a
                                    // message and resets 数量 to 0 before any other check runs, the
                                    // stock check included.
                                    if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value.ToString() != "")
                                    {
                                        // When __is_edit equals 2 and a ycksl column exists, 数量 is
                                        // checked against ycksl. Any other __is_edit value skips
                                        // the check.
                                        if (__is_edit == 2)
                                        {
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_ycksl_远程库存数量))
                                            {
                                                // Both sides go through talvefenStringToDecimal.
                                                // Example: 数量 12 against ycksl 10 is refused, while
                                                // 数量 10 passes, because only a strictly greater
                                                // quantity fails.
                                                if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) > talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_ycksl_远程库存数量].Value))
                                                {
                                                    // The message is shown before EndEdit and the reset,
                                                    // so the typed quantity is still on screen while the
                                                    // dialog is open.
                                                    __talvefenPublice.talvefenMessageBoxShow("抱歉,库存不足\r\n库存不足,可能系统存在库存为负的数，请核查这些零件的出入库记录。");
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                    // After the reset, SendKeys queues an Up-arrow
                                                    // keystroke for the focused control. The return
                                                    // skips every later check, and the finally clause
                                                    // clears the flag.
                                                    SendKeys.Send("{UP}");
                                                    return;
                                                }
                                            }
                                        }
                                        // Everything from here to the end of the section,
                                        // including the amount calculation, runs only in grids
                                        // with a pihao column. In other grids a valid 数量 edit is
                                        // kept, but no amount is derived from it.
                                        if (this.talvefenDataGridView_Enter1.Columns.Contains("pihao"))
                                        {
                                            // When both the pihao and bfhw cells are hidden, pihao
                                            // is filled with talvefen_Default_Hw. The empty test
                                            // below then passes unless that default is itself
                                            // empty. bfhw is read without a Contains check.
                                            if (!this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Visible && !this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["bfhw"].Visible) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value = talvefen_System_Publice.talvefen_Default_Hw;
                                            // An empty pihao stops the edit: the message is shown,
                                            // 数量 goes back to 0 and nothing is recalculated.
                                            if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value == null || this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value.ToString() == "")
                                            {
                                                MessageBox.Show("抱歉请先选择条码(零件编号).", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                this.talvefenDataGridView_Enter1.EndEdit();
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                return;
                                            }
                                            // With a txm_hwbh column, that cell must be filled and
                                            // must differ from pihao. Either failure resets 数量 and
                                            // returns before any amount is written.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_txm_hwbh))
                                            {
                                                if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_txm_hwbh].Value == null || this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_txm_hwbh].Value.ToString() == "")
                                                {
                                                    MessageBox.Show("抱歉,请先选择库位.", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                    return;
                                                }
                                                // The two cells are compared as strings, so equal
                                                // text counts as the same value whatever the
                                                // underlying types.
                                                if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value.ToString() ==
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_txm_hwbh].Value.ToString())
                                                {
                                                    MessageBox.Show("抱歉,物料规格型号的参数不能等于目标库位,请重新选择库位", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                    return;
                                                }
                                            }
                                            // From here the 数量 value decides the outcome. An empty
                                            // value resets all derived cells, 0 is refused, a
                                            // negative number needs confirmation, and any other
                                            // value is used to recompute the row.
                                            if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString() != "")
                                            {
                                                // Zero refuses the entry. After EndEdit, 数量 and
                                                // every derived column without a Tag are written as
                                                // 0, and neither closing call runs.
                                                if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) == 0)
                                                {
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    nxytab.talvefenMessageBoxShow("抱歉数量不能等于0.");
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                                }
                                                else if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < 0)
                                                {
                                                    // Answering No resets the row the same way as the
                                                    // zero case. Answering Yes runs the same calculation
                                                    // as a positive quantity, so negative amounts are
                                                    // stored.
                                                    if (MessageBox.Show("确认是负数", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                                                    {
                                                        this.talvefenDataGridView_Enter1.EndEdit();
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = 0;
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = 0;
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                                    }
                                                    else
                                                    {
                                                        // je = 数量 × 单价. Example: 数量 10 and 单价 2.5 give 25.
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                                        // sljzh = 数量 × (单价 − jshl). With 数量 10, 单价 2.5 and
                                                        // jshl 0.5 this gives 20. The jshl cell is read
                                                        // through Value.ToString() with no Contains check,
                                                        // so a missing jshl column or a null jshl value
                                                        // makes this line throw.
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                                        // With no conversion point (zhd empty or 0) the whole
                                                        // quantity is the remainder: shul 0, jjshul = qty.
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value) == 0 ? 0 : Math.Truncate(talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) / talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value)));
                                                        // jjshul holds what is left after whole units: 数量 %
                                                        // zhd. Example: 数量 25 with zhd 12 gives shul 2
                                                        // (25/12 truncated) and jjshul 1, and shul × zhd +
                                                        // jjshul gives back 25. For −25 both parts are
                                                        // negative, −2 and −1, because Truncate rounds
                                                        // toward zero and decimal % keeps the sign of the
                                                        // dividend.
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value) == 0 ? talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) : talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) % talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value);
                                                        // jjje = 数量 × jj when the grid has a jj column,
                                                        // otherwise 0, so an untagged jjje column never
                                                        // keeps an older value.
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null)
                                                        {
                                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jj_金价))
                                                            {
                                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jj_金价].Value);
                                                            }
                                                            else
                                                            {
                                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                                            }
                                                        }
                                                        // ____talvefen_hj runs only after every derived cell
                                                        // of the row has been written, and talvefen_jjjjjjd
                                                        // follows with the edited column's _zd_JdQx_ds.
                                                        // Every successful recalculation in this handler
                                                        // ends with this same pair of calls in this order.
                                                        ____talvefen_hj();
                                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                                    }

                                                }
                                                else
                                                {
                                                    // A positive 数量 uses the same formulas as a
                                                    // confirmed negative one. These writes happen while
                                                    // the 数量 cell is still in edit mode. The nested
                                                    // events they raise belong to other cells, which are
                                                    // not in edit mode, so those nested calls change
                                                    // nothing.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                                    // shul = Truncate(数量 / zhd), or 0 when zhd is 0.
                                                    // Example: 数量 30 with zhd 12 gives 2.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value) == 0 ? 0 : Math.Truncate(talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) / talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value)));
                                                    // jjshul = 数量 % zhd, so 30 with zhd 12 leaves 6.
                                                    // With zhd 0 the whole 数量 goes into jjshul.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value) == 0 ? talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) : talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) % talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value);
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null)
                                                    {
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jj_金价))
                                                        {
                                                            // Example: 数量 30 with jj 4 gives jjje 120.
                                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jj_金价].Value);
                                                        }
                                                        else
                                                        {
                                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                                        }
                                                    }
                                                    ____talvefen_hj();
                                                    talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                                }
                                            }
                                            else
                                            {
                                                // An emptied 数量 commits the edit and writes 0 to 数量
                                                // and to every untagged derived column, so the row
                                                // never keeps amounts for a quantity that is gone.
                                                this.talvefenDataGridView_Enter1.EndEdit();
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("抱歉,如需填写数量请先选择物料", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.talvefenDataGridView_Enter1.EndEdit();
                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                    }
                                }
                            }
                            // 移出数量 section. It has no stock check, no txm_hwbh check and no sign
                            // check; hwbh and pihao only need to be non-empty.
                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_移出数量))
                            {
                                if (e.ColumnIndex == this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].ColumnIndex)
                                {
                                    if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value.ToString() != "")
                                    {
                                        if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["pihao"].Value.ToString() != "")
                                        {
                                            if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value.ToString() != "")
                                            {
                                                // Equal 移出数量 and 移入数量 are refused. After EndEdit,
                                                // 数量, 移出数量 and the untagged je, jslzh and sljzh
                                                // cells are zeroed, and only then does the message
                                                // appear, so the grid already shows the reset while
                                                // the dialog is open.
                                                if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value) == talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移入数量].Value))
                                                {
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jslzh_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jslzh_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jslzh_金价数量].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                    MessageBox.Show("抱歉,数量不能等于【远程数量】", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                }
                                                else
                                                {
                                                    // shul and jjshul split 移出数量 by zhd, here with no
                                                    // zero test; a zero or empty zhd makes the decimal
                                                    // division throw, and the catch block reports it.
                                                    // Example: 移出数量 50 with zhd 12 gives shul 4 and
                                                    // jjshul 2.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = Math.Truncate(talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value) / talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value));
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value) % talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value);
                                                    // jslzh = (移入数量 − 移出数量) × jshl. Example: 移入数量 100,
                                                    // 移出数量 80 and jshl 1.5 give 30. This cell is written
                                                    // before je and sljzh because those two copy the
                                                    // jslzh value a few lines below.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jslzh_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jslzh_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jslzh_金价数量].Value = (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移入数量].Value) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value)) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value);
                                                    // 数量 takes the 移出数量 cell's value object as it is,
                                                    // with no conversion.
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value;
                                                    // jjslzh gets the plain difference, 20 in the
                                                    // example above.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjslzh_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjslzh_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjslzh_金价数量].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移入数量].Value) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value);
                                                    // je and sljzh both copy the jslzh cell, so both
                                                    // equal 30 in the example. If the jslzh column has a
                                                    // Tag, it was not rewritten above, and its existing
                                                    // value is copied instead.
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jslzh_金价数量].Value;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jslzh_金价数量].Value;
                                                    ____talvefen_hj();
                                                    talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                                }
                                            }
                                            else
                                            {
                                                // An emptied 移出数量 zeroes 数量, 移出数量 and the untagged
                                                // amount cells, with no message.
                                                this.talvefenDataGridView_Enter1.EndEdit();
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_移出数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sl_移出数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jslzh_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jslzh_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jslzh_金价数量].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                            }
                                        }
                                        else
                                        {
                                            // Empty pihao: the message comes before the reset
                                            // here, unlike the equal-quantity case, and the same
                                            // five cells are zeroed.
                                            MessageBox.Show("抱歉,如需填写【折扣数量】请先选择物料", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            this.talvefenDataGridView_Enter1.EndEdit();
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_移出数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sl_移出数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jslzh_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jslzh_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jslzh_金价数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Empty hwbh: only 移出数量 is zeroed, and the message follows
                                        // the reset.
                                        this.talvefenDataGridView_Enter1.EndEdit();
                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_移出数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sl_移出数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_移出数量].Value = 0;
                                        MessageBox.Show("抱歉,物料为非分公共物料不能选择【折扣数量】", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                            }
                            // 单价 section. A price is turned into je and sljzh only when hwbh is
                            // set, the 单价 cell is not empty, and a visible 数量 column holds a
                            // non-zero value.
                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jg_单价))
                            {
                                if (e.ColumnIndex == this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].ColumnIndex)
                                {
                                    if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value.ToString() != "")
                                    {
                                        if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString() != "")
                                        {
                                            // Example: with a hidden 数量 column this condition
                                            // fails even when 数量 is 5. The price is then reset to
                                            // 0, and the focus move below is skipped because the
                                            // column is not visible.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量) && talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) != 0 && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sl_数量].Visible)
                                            {
                                                // A zero price is committed and kept, and je and
                                                // sljzh are set to 0. Unlike the negative case, the
                                                // 单价 cell itself is not rewritten.
                                                if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value) == 0)
                                                {
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    nxytab.talvefenMessageBoxShow("抱歉,转换点不能等于0。");
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                }
                                                else if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < 0)
                                                {
                                                    // A negative price is refused outright, with no
                                                    // confirmation unlike a negative 数量, and 单价, je and
                                                    // sljzh all go to 0.
                                                    this.talvefenDataGridView_Enter1.EndEdit();
                                                    nxytab.talvefenMessageBoxShow("抱歉不能小于0");
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                    if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                }
                                                else
                                                {
                                                    // When talvefen_dj_是否低价提示 is "0", prices are
                                                    // accepted without the low-price check. Any other
                                                    // value triggers the check below.
                                                    if (this.talvefen_dj_是否低价提示 == "0")
                                                    {
                                                        // With the check off, je and sljzh are computed at
                                                        // once. Example: 数量 4 and 单价 2.5 give je 10, and
                                                        // with jshl 1, sljzh is 4 × 1.5 = 6.
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                                        if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                                        ____talvefen_hj();
                                                        talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                                    }
                                                    else
                                                    {
                                                        // With the check on, a 单价 below jshl makes sljzh
                                                        // negative for a positive 数量, so a Yes/No dialog
                                                        // with No as the default asks first. Any answer
                                                        // other than Yes resets 单价, je and sljzh. Example:
                                                        // 数量 10, 单价 3 and jshl 4 give sljzh 10 × (3 − 4) =
                                                        // −10 if confirmed.
                                                        if (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value) < talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value))
                                                        {
                                                            if (MessageBox.Show("确定修改转换点,金额会发生变化--------\r\n是吗？", "！重要提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                                                            {
                                                                this.talvefenDataGridView_Enter1.EndEdit();
                                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = 0;
                                                            }
                                                            else
                                                            {
                                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                                                ____talvefen_hj();
                                                                talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A 单价 equal to or above jshl is accepted without
                                                            // asking. 单价 4 with jshl 4 gives sljzh 0.
                                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                                            ____talvefen_hj();
                                                            talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The message comes before the reset. If 数量 is
                                                // visible, the current cell then moves onto the 数量
                                                // cell of this row.
                                                MessageBox.Show("抱歉,请先填写数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                this.talvefenDataGridView_Enter1.EndEdit();
                                                this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sl_数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sl_数量].Visible)
                                                {
                                                    this.talvefenDataGridView_Enter1.CurrentCell = this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量];
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An emptied 单价 is replaced by 0 with no message, and
                                            // je and sljzh keep their values.
                                            this.talvefenDataGridView_Enter1.EndEdit();
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Without hwbh the price is refused and set back to 0.
                                        MessageBox.Show("抱歉,如需填写数量请先选择物料", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.talvefenDataGridView_Enter1.EndEdit();
                                        this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value = 0;
                                    }
                                }
                            }
                            // shul section. Editing the whole-unit count rebuilds 数量 from it and
                            // clears the remainder.
                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量))
                            {
                                if (e.ColumnIndex == this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].ColumnIndex)
                                {
                                    // An empty hwbh leaves the typed value as it is: this test has
                                    // no else branch, so nothing is reset or recalculated.
                                    if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value.ToString() != "")
                                    {
                                        if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value.ToString() != "")
                                        {
                                            // 数量 = zhd × shul. Example: zhd 12 and shul 3 give 36,
                                            // and je, sljzh and jjje below are then computed from
                                            // 36.
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value);
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                            // After this edit 数量 is an exact multiple of zhd, so
                                            // jjshul is set to 0 to match and any earlier
                                            // remainder is dropped.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null)
                                            {
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jj_金价))
                                                {
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jj_金价].Value);
                                                }
                                                else
                                                {
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                                }

                                            }
                                            ____talvefen_hj();
                                            talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        }
                                        else
                                        {
                                            // An emptied shul zeroes 数量, shul and the untagged
                                            // amount columns. shul itself is written even when its
                                            // column has a Tag.
                                            this.talvefenDataGridView_Enter1.EndEdit();
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjshul_金价数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                        }
                                    }
                                }
                            }
                            // jjshul section. Editing the remainder rebuilds 数量 from both parts.
                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjshul_金价数量))
                            {
                                if (e.ColumnIndex == this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].ColumnIndex)
                                {
                                    if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["hwbh"].Value.ToString() != "")
                                    {
                                        if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value.ToString() != "")
                                        {
                                            // 数量 = zhd × shul + jjshul, the inverse of the split
                                            // in the 数量 section. Example: zhd 12, shul 3 and
                                            // jjshul 5 give 41, which je, sljzh and jjje below
                                            // then use. jjshul is not checked against zhd, so a
                                            // remainder of 15 with zhd 12 is accepted as typed.
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_zhd_转换点].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value) + talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value);
                                            // The price here goes through Convert.ToDecimal
                                            // instead of talvefenStringToDecimal, so an empty or
                                            // non-numeric price throws instead of being converted.
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * Convert.ToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value);
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_sljzh_实际金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_sljzh_实际金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sljzh_实际金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value.ToString()) * (talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jg_单价].Value.ToString()) - talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jshl_换算1].Value.ToString()));
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null)
                                            {
                                                if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jj_金价))
                                                {
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value) * talvefenConvert_.talvefenStringToDecimal(this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jj_金价].Value);
                                                }
                                                else
                                                {
                                                    this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                                }
                                            }
                                            ____talvefen_hj();
                                            talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                        }
                                        else
                                        {
                                            // An emptied jjshul resets 数量, shul, jjshul and the
                                            // untagged amount cells to 0. jjshul is written
                                            // whatever its Tag.
                                            this.talvefenDataGridView_Enter1.EndEdit();
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_sl_数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_je_金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_je_金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_je_金额].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_shul_实际数量) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_shul_实际数量].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_shul_实际数量].Value = 0;
                                            this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjshul_金价数量].Value = 0;
                                            if (this.talvefenDataGridView_Enter1.Columns.Contains(talvefen_System_Publice.talvefen_jjje_金价金额) && this.talvefenDataGridView_Enter1.Columns[talvefen_System_Publice.talvefen_jjje_金价金额].Tag == null) this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[talvefen_System_Publice.talvefen_jjje_金价金额].Value = 0;
                                        }
                                    }
                                }
                            }
                            // A column with a _zd_JdQx_ds setting but no _hsMc or _bdsLr still
                            // gets talvefen_jjjjjjd after a non-empty typed value. Sections that
                            // called EndEdit fail the IsInEditMode test and skip this. A section
                            // that recalculated without EndEdit, such as a valid 数量 edit, can
                            // reach it and run talvefen_jjjjjjd a second time for the same cell.
                            if (this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                                if (talvefenColumn._zd_JdQx_ds != "" && talvefenColumn._hsMc == "" && talvefenColumn._bdsLr == "" && this.talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode == true)
                                {
                                    talvefen_jjjjjjd(talvefenColumn._zd_JdQx_ds, e.RowIndex, e.ColumnIndex);
                                }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the lookup, a missing column or a conversion is shown with
                    // its full text, target method and source, and is then swallowed. Cells
                    // written before the failure keep their new values, because nothing is rolled
                    // back.
                    MessageBox.Show("系统提示:" + ex.ToString() + "可能错误='" + ex.TargetSite + "'" + ",错误产生位置:" + ex.Source, "出现错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally { talvefen_CellValueChanged_run = false; }
        }
    }
}
