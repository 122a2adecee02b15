/*
 * Validates each committed row of the embedded grid against per-column rules and, once a row has
 * passed, recomputes summary labels from the underlying tables. RowValidating walks the columns
 * listed for validation and applies the rule text stored on each column: non-empty, a sign test
 * against zero, or uniqueness. On a failure it marks the cell's ErrorText, shows a message and
 * cancels the event so the row cannot be left; an optional pass then rejects rows that repeat
 * another row's goods name. RowValidated uses __is_edit and nxyis_zx to choose which DataTable
 * feeds each label's Compute expression, and writes totals back into a header row.
 * _talvefen_is_RowValidating reruns the same validation on demand for the current cell's row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Input;

namespace cyrino.talvefenControls
{
    internal partial class talvefenDataGridview_New : System.Windows.Forms.UserControl
    {
        //验证数据行是否已经输入完整
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void talvefenDataGridView_Enter1_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // When _is_need_Validating is false the handler returns with Cancel left false, so
            // every row is accepted without any check.
            if (!_is_need_Validating) return;
            // The placeholder new row at the bottom is never validated, so leaving it empty never
            // blocks navigation.
            if (talvefenDataGridView_Enter1.NewRowIndex == e.RowIndex) return;
            talvefenDataGridViewTextBoxColumn nxydgtbc_mx_grid;
            // Each entry of _yz_soft_arry is a key into _yz_sort, whose value, converted with
            // Convert.ToInt32, is the grid column index. The order of this array is the order in
            // which columns are checked, and the first failing column ends the method, so at most
            // one message is shown per attempt.
            foreach (int nxyeach in _yz_soft_arry)
            {
                // The column must be a talvefenDataGridViewTextBoxColumn, because its _Yzbds rule
                // text and _Yz_mess message are read below.
                nxydgtbc_mx_grid = talvefenDataGridView_Enter1.Columns[Convert.ToInt32(_yz_sort[nxyeach])] as talvefenDataGridViewTextBoxColumn;
                // _Yzbds holds the rule name matched by the switch; a null or unrecognised value
                // skips the switch and falls through to the plain non-empty test after it.
                string talvefenStr_Yzlx = nxydgtbc_mx_grid._Yzbds;
                if (talvefenStr_Yzlx != null)
                {
                    switch (talvefenStr_Yzlx)
                    {
                        // 非空 (non-empty): a null value, or one that is only whitespace after Trim,
                        // fails.
                        case "非空":
                            if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value == null || talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value.ToString().Trim().Length == 0)
                            {
                                // Cancelling RowValidating keeps the current row in place in the
                                // DataGridView until the value is corrected.
                                e.Cancel = true;
                                // A custom _Yz_mess on the column wins; otherwise the text is the
                                // header text plus a fixed suffix. The same text goes to the
                                // cell's ErrorText, which the grid shows as an error glyph, and to
                                // a message box.
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                // Returning at the first failure leaves later columns with
                                // whatever ErrorText they already had.
                                return;
                            }
                            // Passing clears any earlier error mark on this cell; continue then
                            // moves to the next column and skips the generic check after the
                            // switch.
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = "";
                            continue;
                        // 大于0 (greater than zero) is a two-stage test: the text must first be
                        // numeric per _IsNumeric, and its decimal value must then exceed zero. For
                        // example "0" passes the first stage but fails the second, while "abc"
                        // fails the first.
                        case "大于0":
                            // Convert.ToString turns a null cell value into an empty string rather
                            // than throwing, so an empty cell is caught by the numeric test.
                            if (!__talvefenPublice._IsNumeric(Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value)))
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }

                            // The conversion with talvefenStringToDecimal happens only after the
                            // numeric test has passed; zero and negative values cancel the row.
                            if (talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value) <= 0)
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = "";
                            continue;
                        // 小于0 (less than zero) mirrors the previous case with the comparison
                        // reversed: any value of 0 or more, for example 5, cancels the row.
                        case "小于0":
                            if (!__talvefenPublice._IsNumeric(Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value)))
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }

                            // Zero itself fails here, because the test is >= 0.
                            if (talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value) >= 0)
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = "";
                            continue;
                        // 等于0 (equal to zero): after the numeric test, any value other than 0, for
                        // example -1 or 0.5, cancels the row.
                        case "等于0":
                            if (!__talvefenPublice._IsNumeric(Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value)))
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }

                            if (talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value) != 0)
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = "";
                            continue;
                        // 不等于0 (not zero): numeric values pass unless they convert to 0.
                        case "不等于0":
                            if (!__talvefenPublice._IsNumeric(Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value)))
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }

                            if (talvefenConvert_.talvefenStringToDecimal(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value) == 0)
                            {
                                e.Cancel = true;
                                if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                                    MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                                    MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                return;
                            }
                            talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = "";
                            continue;
                        // 唯一项 (unique item): the cell itself must be non-empty. The row is then
                        // compared with every other committed row on the fixed goods-name column
                        // 明细_商品资料名称, not on the column being validated.
                        case "唯一项":
                            if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value != null && talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value.ToString().Trim().Length > 0)
                            {
                                // Scans all rows, skipping the new-row placeholder and the row
                                // under validation itself.
                                for (int i1 = 0; i1 < talvefenDataGridView_Enter1.RowCount; i1++)
                                {
                                    if (talvefenDataGridView_Enter1.NewRowIndex != i1 && i1 != e.RowIndex)
                                    {
                                        if (Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_商品资料名称"].Value).Trim()
                                            == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_商品资料名称"].Value).Trim())
                                        {
                                            // When the batch, production-date and serial-number
                                            // columns all exist, a name match counts as a
                                            // duplicate only if those three trimmed values also
                                            // match. Without those columns, an equal name alone is
                                            // a duplicate.
                                            if (talvefenDataGridView_Enter1.Columns.Contains("明细_批次") &&
                                            talvefenDataGridView_Enter1.Columns.Contains("明细_生产日期") &&
                                            talvefenDataGridView_Enter1.Columns.Contains("明细_商品序列号"))
                                            {
                                                if (Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_批次"].Value).Trim() == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_批次"].Value).Trim() &&
                                                Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_生产日期"].Value).Trim() == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_生产日期"].Value).Trim() &&
                                                Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_商品序列号"].Value).Trim() == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_商品序列号"].Value).Trim())
                                                {
                                                    e.Cancel = true;
                                                    // The reported row number is 1-based: a clash with
                                                    // grid row index 2 is shown as row 3.
                                                    MessageBox.Show("第" + (i1 + 1).ToString() + "行商品信息已存在,请核实！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                e.Cancel = true;
                                                MessageBox.Show("第" + (i1 + 1).ToString() + "行商品信息已存在,请核实！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An empty unique-item cell is rejected with the header-based
                                // message only; no ErrorText is set on the cell here, and _Yz_mess
                                // is not consulted.
                                e.Cancel = true;
                                MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Reaching this point means no other row matched, so the column passes
                            // and the generic check below is skipped.
                            continue;
                    }
                }

                // Generic fallback for columns whose rule text is null or matches no case: the
                // value must be non-empty, with the same message and ErrorText handling as the 非空
                // case.
                if (talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value == null || talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].Value.ToString().Trim().Length == 0)
                {
                    e.Cancel = true;
                    if (nxydgtbc_mx_grid._Yz_mess.Length > 0)
                    {
                        talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid._Yz_mess;
                        MessageBox.Show(nxydgtbc_mx_grid._Yz_mess, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = nxydgtbc_mx_grid.HeaderText + "不能为空！";
                        MessageBox.Show(nxydgtbc_mx_grid.HeaderText + "不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                // A passing fallback column has its earlier error mark cleared before the next
                // column is checked.
                talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells[nxydgtbc_mx_grid.Index].ErrorText = "";
            }

            // Once every listed column has passed, and only when _is_ft equals 否, the same
            // goods-name duplicate scan runs across the whole grid, whatever the column rules are.
            if (_is_ft == "否")
            {
                for (int i1 = 0; i1 < talvefenDataGridView_Enter1.RowCount; i1++)
                {
                    if (talvefenDataGridView_Enter1.NewRowIndex != i1 && i1 != e.RowIndex)
                    {
                        if (Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_商品资料名称"].Value).Trim()
                            == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_商品资料名称"].Value).Trim())
                        {
                            if (talvefenDataGridView_Enter1.Columns.Contains("明细_批次") &&
                                talvefenDataGridView_Enter1.Columns.Contains("明细_生产日期") &&
                                talvefenDataGridView_Enter1.Columns.Contains("明细_商品序列号"))
                            {
                                if (Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_批次"].Value).Trim() == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_批次"].Value).Trim() &&
                                    Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_生产日期"].Value).Trim() == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_生产日期"].Value).Trim() &&
                                    Convert.ToString(talvefenDataGridView_Enter1.Rows[i1].Cells["明细_商品序列号"].Value).Trim() == Convert.ToString(talvefenDataGridView_Enter1.Rows[e.RowIndex].Cells["明细_商品序列号"].Value).Trim())
                                {
                                    e.Cancel = true;
                                    MessageBox.Show("第" + (i1 + 1).ToString() + "行商品信息已存在,请核实！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // break ends the scan at the first duplicate found; since
                                    // nothing follows the loop, the effect is the same as
                                    // returning.
                                    break;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                MessageBox.Show("第" + (i1 + 1).ToString() + "行商品信息已存在,请核实！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs after a row has been accepted. Each key of __nxyhj_hashtable names a
        /// talvefenLabel_Sum placed directly on nxythis, because Find is told not to search nested
        /// containers. The label's bdslr is a DataTable.Compute expression, and its result becomes
        /// the label text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void talvefenDataGridView_Enter1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Control[] nxycola;
                talvefenLabel_Sum nxycom_VisibleChanged;
                foreach (DictionaryEntry nxyeach in __nxyhj_hashtable)
                {
                    // Blank keys are skipped, and a key with no matching control is ignored as
                    // well.
                    if (nxyeach.Key.ToString().Trim().Length > 0)
                    {
                        nxycola = nxythis.Controls.Find(nxyeach.Key.ToString(), false);
                        if (nxycola.Length > 0)
                        {
                            nxycom_VisibleChanged = nxycola[0] as talvefenLabel_Sum;
                            // Modes 0 and 2 read the detail table 单据信息表1 in nxyds.
                            if (__is_edit == 0 || __is_edit == 2)
                            {
                                try
                                {
                                    // Compute with a null filter aggregates over every row of the
                                    // table; if the table is missing or the expression fails, the
                                    // catch below blanks the label.
                                    nxycom_VisibleChanged.Text = nxyds.Tables["单据信息表1"].Compute(nxycom_VisibleChanged.bdslr, null).ToString();
                                    // A label bound to the field 数量 stores its total in __hjje.
                                    // Any other field name is written into the first row of 单据主表,
                                    // but only when that column exists and the table has a row.
                                    if (nxycom_VisibleChanged.zdmc == "数量")
                                    {
                                        if (nxycom_VisibleChanged.Text.Length > 0) __hjje = talvefenConvert_.talvefenStringToDecimal(nxycom_VisibleChanged.Text);
                                    }
                                    else
                                        if (nxyds.Tables["单据主表"].Columns.Contains(nxycom_VisibleChanged.zdmc)) if (nxyds.Tables["单据主表"].Rows.Count > 0) nxyds.Tables["单据主表"].Rows[0][nxycom_VisibleChanged.zdmc] = nxycom_VisibleChanged.Text;
                                }
                                catch { nxycom_VisibleChanged.Text = ""; }
                            }

                            // This block runs in addition to the previous one. For modes 0 or 2
                            // with nxyis_zx not equal to 是, the label text is overwritten by the
                            // total from _nxytab_crkmx after the header row has already received
                            // the first value; this path writes nothing to a header table.
                            if (__is_edit == 3 || nxyis_zx != "是")
                                try
                                {
                                    nxycom_VisibleChanged.Text = _nxytab_crkmx.Compute(nxycom_VisibleChanged.bdslr, null).ToString();
                                    // Convert.ToDecimal throws on text it cannot parse; that
                                    // exception lands in the catch below, which blanks the label.
                                    if (nxycom_VisibleChanged.zdmc == "数量") if (nxycom_VisibleChanged.Text.Length > 0) __hjje = Convert.ToDecimal(nxycom_VisibleChanged.Text);
                                }
                                catch { nxycom_VisibleChanged.Text = ""; }
                            // Mode 1 uses the nxyds_edit set instead: totals come from 单据信息表2, and
                            // fields other than 数量 go into the first row of 单据主表1.
                            if (__is_edit == 1)
                            {
                                try
                                {
                                    nxycom_VisibleChanged.Text = nxyds_edit.Tables["单据信息表2"].Compute(nxycom_VisibleChanged.bdslr, null).ToString();
                                    if (nxycom_VisibleChanged.zdmc == "数量") { if (nxycom_VisibleChanged.Text.Length > 0) __hjje = Convert.ToDecimal(nxycom_VisibleChanged.Text); }
                                    else if (nxyds_edit.Tables["单据主表1"].Columns.Contains(nxycom_VisibleChanged.zdmc) && nxyds_edit.Tables["单据主表1"].Rows.Count > 0) nxyds_edit.Tables["单据主表1"].Rows[0][nxycom_VisibleChanged.zdmc] = nxycom_VisibleChanged.Text;
                                }
                                catch { nxycom_VisibleChanged.Text = ""; }
                            }
                        }
                    }
                }
            }
            catch (Exception nxyex)
            {
                // Errors raised outside the per-label try blocks are reported through the shared
                // error dialog and are not passed on to the grid.
                __talvefenPublice.talvefenMessageBoxShow_Error(nxyex);
            }
        }
        /// <summary>
        /// Checks the current row on demand. It returns true when the row fails validation, which
        /// is the meaning of the Cancel flag, and false when there is no current cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool _talvefen_is_RowValidating()
        {
            if (talvefenDataGridView_Enter1.CurrentCell == null) return false;
            else
            {
                // Builds the event arguments the grid would pass, from the current cell's column
                // and row. The handler therefore checks that row exactly as it does during
                // navigation, including setting ErrorText and showing message boxes.
                DataGridViewCellCancelEventArgs e =
                    new DataGridViewCellCancelEventArgs(talvefenDataGridView_Enter1.CurrentCell.ColumnIndex, talvefenDataGridView_Enter1.CurrentCell.RowIndex);
                talvefenDataGridView_Enter1_RowValidating(talvefenDataGridView_Enter1, e);
                // Cancel stays false when validation is switched off, when the current row is the
                // new row, or when every check passes.
                return e.Cancel;
            }
        }
        /// <summary>
        /// Exposes the mode that RowValidated uses to pick its data source: 0 or 2 for nxyds, 1 for
        /// nxyds_edit, and 3 for _nxytab_crkmx. Setting the mode does not recalculate any label.
        /// </summary>
        public int __Is_Edit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return __is_edit; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { __is_edit = value; } }
    }
}
