/*
 * Handles saving and print preview for the voucher window, and clears it back to a blank voucher.
 * Save first runs the header checks and then, when the grid has detail rows, walks every row
 * through code, price, quantity and limit checks. Only when all checks pass does it hand off to
 * talvefen_dj_save on the embedded grid control. Preview picks one of two template engines, loads
 * the print schemes for this voucher type, and feeds the header and detail print tables into a
 * preview form. The grid control's __Is_Edit, _Is_Mx and AllowUserToAddRows state is read and
 * changed across all of these steps.
 */
using System;
using System.Windows.Forms;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;
using cyrino.talvefen_print;
using cyrino.talvefenControls;
namespace cyrino.talvefen_dj
{
    internal partial class talvefen__进销单据_New : DockContent
    {
        /// <summary>
        /// Save handler: checks header fields first, then each detail row, and calls
        /// talvefen_dj_save only if every check passes. Each failure shows a message, moves focus
        /// to the offending field or cell and returns without saving.
        /// </summary>
        private void _Save_ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {

            try
            {
                // Only a voucher entered in this window ("否", not a replay of a number) is saved.
                if (this.talvefenDataGridview_New1.nxyis_ZX != "否")
                {
                    // Any value other than "否" stops the save here, before any field is checked or
                    // written back.
                    MessageBox.Show("该单正在修改，不能保存", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                // Commits the cell still being typed into, so the checks below read its final
                // value rather than the value from before the edit.
                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.EndEdit();
                // Only values 1 and 2 change behaviour below. With 1, the user must confirm first.
                // With 2, failure paths leave AllowUserToAddRows as it is instead of turning it
                // back on.
                int Is_Edit = this.talvefenDataGridview_New1.__Is_Edit;
                //新增单据时
                if (Is_Edit == 1)
                {

                    // Button2 (Cancel) is the default, so pressing Enter on this prompt abandons
                    // the save.
                    if (MessageBox.Show("是否确定保存单别为[" + talvefenDataGridview_New1.talvefen_ZS_djbs + "]？", "确认提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                //单据判断 表头
                talvefenDataGridview_New1._dj_hz_tab.EndEdit();
                // Controls holds only the form's direct children, so boxes placed inside a panel
                // or group box are not visited by this loop.
                foreach (Control con in this.Controls)
                {

                    // The exact type is compared, so a subclass of talvefenTextBox is skipped.
                    if (con.GetType() == typeof(talvefenControls.talvefenTextBox))
                    {
                        cyrino.talvefenControls.talvefenTextBox tb = (cyrino.talvefenControls.talvefenTextBox)con;
                        // A box fails when isKong is false and its text is empty or only spaces.
                        // Its bz text, when not empty, replaces the default "不能为空" message both on
                        // the error icon and in the message box.
                        if (tb.isKong == false && tb.Text.Trim().Length == 0)
                        {

                            if (tb.bz.Length == 0)
                            {
                                _ErrorProvider.SetError(tb, "不能为空");
                                nxytab.talvefenMessageBoxShow("不能为空");
                            }
                            else
                            {

                                _ErrorProvider.SetError(tb, tb.bz);
                                nxytab.talvefenMessageBoxShow(tb.bz);

                            }
                            // The detail check below turns AllowUserToAddRows off before walking
                            // rows. Every failure path turns it back on so the user can keep
                            // adding rows, except when Is_Edit is 2.
                            if (Is_Edit != 2)
                            {
                                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                            }
                            // Focus goes to the failing box, and the method returns on the first
                            // failure, so only one empty field is reported per attempt.
                            tb.Focus();
                            return;
                        }
                        // Clears an error icon left by an earlier failed attempt once the box has
                        // a value.
                        _ErrorProvider.SetError(tb, "");
                        if (tb.DataBindings.Count > 0)
                        {
                            for (int i = 0; i < tb.DataBindings.Count; i++)
                            {
                                // Pushes the box's current text into its bound data source now, so
                                // the header row that the save reads already holds what is on
                                // screen.
                                tb.DataBindings[i].WriteValue();

                            }
                        }


                    }

                    // Same required-field rule as the text boxes, but no binding values are
                    // written back for combo boxes.
                    if (con.GetType() == typeof(cyrino.talvefenControls.talvefenComboBox))
                    {
                        cyrino.talvefenControls.talvefenComboBox cb = (cyrino.talvefenControls.talvefenComboBox)con;
                        if (cb.isKong == false && cb.Text.Trim().Length == 0)
                        {
                            if (cb.bz.Length == 0)
                            {
                                _ErrorProvider.SetError(cb, "不能为空");
                                nxytab.talvefenMessageBoxShow("不能为空");
                            }
                            else
                            {
                                _ErrorProvider.SetError(cb, cb.bz);
                                nxytab.talvefenMessageBoxShow(cb.bz);

                            }
                            if (Is_Edit != 2)
                            {
                                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                            }
                            cb.Focus();
                            return;
                        }
                        _ErrorProvider.SetError(cb, "");
                    }
                }
                //表身
                if (talvefenDataGridview_New1._Is_Mx == true)
                {
                    // When the grid's own row validation returns true, saving stops here without a
                    // message from this method, and AllowUserToAddRows is left unchanged.
                    if (this.talvefenDataGridview_New1._talvefen_is_RowValidating()) return;
                    // Clearing the current cell moves out of any cell still in edit.
                    this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = null;
                    // Turning off AllowUserToAddRows removes the blank new-row line, so Rows.Count
                    // counts only entered rows. For example, two filled rows plus the new line
                    // give a count of 3 before this call and 2 after. On a successful save the
                    // property stays false.
                    this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = false;
                }

                if (talvefenDataGridview_New1._Is_Mx == true)
                {


                    // With the new line gone, a grid with no entered rows has a count of 0 and
                    // goes to the "单据明细不能为空" branch.
                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dr in talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Rows)
                        {
                            // If the grid has no 货品编码 column, no row is checked at all and the
                            // loop falls straight through to the save.
                            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("货品编码"))
                            {
                                // A null code goes to the else branch further down and is reported
                                // as an empty detail line, just like a blank code.
                                if (dr.Cells["货品编码"].Value != null)
                                {
                                    // IsNewRow is still tested, although the new-row line was
                                    // removed above when _Is_Mx is true.
                                    if (dr.Cells["货品编码"].Value.ToString().Trim() == "" && !dr.IsNewRow)
                                    {
                                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                        nxytab.talvefenMessageBoxShow("不能有空明细", "提示");
                                        if (Is_Edit != 2)
                                        {
                                            this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                        }
                                        return;

                                    }
                                    else
                                    {
                                        bool _no_compare = false;
                                        // _no_compare is only set when all three columns exist and
                                        // all three are hidden. If any one is missing or visible,
                                        // the zero-price check still runs.
                                        if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("金额") && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量") && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("单价"))
                                        {
                                            if (!talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["金额"].Visible && !talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["数量"].Visible && !talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["单价"].Visible)
                                            {
                                                //如果一个都不显示，不比较
                                                _no_compare = true;
                                            }
                                        }
                                        // Convert.ToDecimal gives 0 for a null cell, and a database
                                        // null is also taken as zero, so an empty price counts as
                                        // zero. Text that is not a number throws, and the outer
                                        // catch shows the exception.
                                        if (!_no_compare && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("单价") && (dr.Cells["单价"].Value == DBNull.Value || Convert.ToDecimal(dr.Cells["单价"].Value) == 0) && !dr.IsNewRow)
                                        {
                                            // A zero or empty price is reported in one of three
                                            // ways. If the amount column is visible, it points at
                                            // the amount. If the amount column is hidden, it
                                            // points at the quantity. If there is no amount
                                            // column, it gives a generic quantity message.
                                            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("金额"))
                                            {
                                                if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["金额"].Visible == true)
                                                {
                                                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["金额"];
                                                    nxytab.talvefenMessageBoxShow("有0金额", "提示");
                                                    if (Is_Edit != 2)
                                                    {
                                                        this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                    }
                                                    return;

                                                }
                                                else
                                                {
                                                    // This branch is reached only when the amount column
                                                    // exists but is hidden.
                                                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量"))
                                                    {
                                                        // A blank quantity asks the user to enter 0. A
                                                        // quantity that is filled in, with a zero price,
                                                        // asks the user to delete the row. Both stop the
                                                        // save.
                                                        if (dr.Cells["数量"].Value.ToString().Trim() == "")
                                                        {
                                                            talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["数量"];
                                                            nxytab.talvefenMessageBoxShow("有0数量添写0", "提示");
                                                            if (Is_Edit != 2)
                                                            {
                                                                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                            }
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["数量"];
                                                            nxytab.talvefenMessageBoxShow("有0数量,删除此行", "提示");
                                                            if (Is_Edit != 2)
                                                            {
                                                                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                            }
                                                            return;
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // No quantity column either, so focus falls back to
                                                        // the 货品 cell.
                                                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                                        nxytab.talvefenMessageBoxShow("有0数量,删除此行", "提示");
                                                        if (Is_Edit != 2)
                                                        {
                                                            this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                        }
                                                        return;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // No amount column at all. The message is the same
                                                // either way, and only the focused cell depends on
                                                // whether a quantity column exists.
                                                if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量"))
                                                {
                                                    nxytab.talvefenMessageBoxShow("有0数量不能保存", "提示");
                                                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["数量"];
                                                    if (Is_Edit != 2)
                                                    {
                                                        this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                    }

                                                }
                                                else
                                                {
                                                    nxytab.talvefenMessageBoxShow("有0数量不能保存", "提示");
                                                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                                    if (Is_Edit != 2)
                                                    {
                                                        this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                    }

                                                }
                                                // This return is shared by both inner branches, so a
                                                // zero price with no amount column always stops the
                                                // save.
                                                return;

                                            }

                                        }
                                        else
                                        {
                                            // Rows with a non-zero price, or with the comparison
                                            // switched off, come here. The limit must be filled in
                                            // unless all three money and quantity columns are
                                            // hidden.
                                            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量上限"))
                                            {
                                                //如果一个都不显示，不比较
                                                if (!(talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("金额") && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量") && talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("单价") && !talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["金额"].Visible && !talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["数量"].Visible && !talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["单价"].Visible))
                                                {
                                                    // Only an empty or whitespace limit fails here. Text
                                                    // that is not a number passes this test and is
                                                    // ignored by the comparison below.
                                                    if (dr.Cells["数量上限"].Value.ToString().Trim().Length == 0 && !dr.IsNewRow)
                                                    {
                                                        if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量"))
                                                        {
                                                            // The visibility of the amount column decides
                                                            // whether the quantity cell or the 货品 cell gets
                                                            // focus.
                                                            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns["金额"].Visible == true)
                                                            {
                                                                talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["数量"];
                                                            }
                                                            else
                                                            {
                                                                talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                                            }
                                                        }
                                                        else
                                                        {
                                                            talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                                        }
                                                        nxytab.talvefenMessageBoxShow("数量上限不正确", "提示");
                                                        if (Is_Edit != 2)
                                                        {
                                                            this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                        }
                                                        return;

                                                    }
                                                }

                                            }
                                            // This block also runs when there is no limit column.
                                            // The limit comparison below is then skipped.
                                            if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量"))
                                            {
                                                // A blank quantity is rejected before any
                                                // comparison. Focus goes to the amount cell when
                                                // that column exists, even if it is hidden.
                                                if (dr.Cells["数量"].Value.ToString().Trim() == "" && !dr.IsNewRow)
                                                {
                                                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("金额"))
                                                    {
                                                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["金额"];
                                                    }
                                                    else
                                                    {
                                                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                                    }
                                                    nxytab.talvefenMessageBoxShow("有零数量", "提示");
                                                    if (Is_Edit != 2)
                                                    {
                                                        this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                    }
                                                    return;

                                                }
                                                else
                                                {
                                                    // The quantity is compared to the limit as numbers.
                                                    // The save is rejected when the quantity is larger
                                                    // than the limit.
                                                    decimal _qty, _limit;
                                                    // Worked example: a quantity of 12 against a limit
                                                    // of 10 is rejected, while 10 against 10 passes. If
                                                    // either text fails TryParse, the && chain stops and
                                                    // the row is accepted.
                                                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("数量上限") && decimal.TryParse(dr.Cells["数量"].Value.ToString().Trim(), out _qty) && decimal.TryParse(dr.Cells["数量上限"].Value.ToString().Trim(), out _limit) && _qty > _limit && !dr.IsNewRow)
                                                    {
                                                        if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Columns.Contains("金额"))
                                                        {
                                                            talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["金额"];
                                                        }
                                                        else
                                                        {
                                                            talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                                        }
                                                        nxytab.talvefenMessageBoxShow("出库数量不正确,不能大于计划量", "提示");
                                                        if (Is_Edit != 2)
                                                        {
                                                            this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                                        }
                                                        return;

                                                    }
                                                }

                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.CurrentCell = dr.Cells["货品"];
                                    nxytab.talvefenMessageBoxShow("不能有空明细", "提示");
                                    if (Is_Edit != 2)
                                    {
                                        this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                                    }
                                    return;
                                }
                            }
                        }

                        // Validate runs validation on the focused control before talvefen_dj_save
                        // is called. Only this path and the no-detail path below reach the save.
                        this.Validate();

                        //************保存  插入数据库*************
                        talvefenDataGridview_New1.talvefen_dj_save();


                    }
                    else
                    {
                        // Reached when the grid has no entered rows once the new line is hidden,
                        // so a voucher with detail rows cannot be saved empty.
                        nxytab.talvefenMessageBoxShow("单据明细不能为空", "提示");
                        if (Is_Edit != 2)
                        {
                            this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                        }
                        return;


                    }

                }
                else
                {
                    // When _Is_Mx is false, the header checks alone gate the save and no row is
                    // inspected.
                    talvefenDataGridview_New1.talvefen_dj_save();
                }



            }
            catch (Exception ex)
            {
                // Any exception thrown by the checks or by talvefen_dj_save is shown as its full
                // text, and the form state is left as it was at the point of failure.
                MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Entry point for preview. It commits the grid edit, disables the menu while the preview
        /// runs, then hands off to one of the two engine-specific methods.
        /// </summary>
        public void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit so that the print detail table reflects what is on
            // screen.
            this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.EndEdit();
            // The preview methods return early on several paths without turning the menu back on.
            // The call after them is what restores it when preview starts from here.
            _talvefenMuneu_wx(false);
            // talvefen_Print_Fah picks the template engine. 1 uses the first preview, any other
            // value uses the second.
            if (talvefenDataGridview_New1.talvefen_Print_Fah == 1)
            {
                this.cyrino_Print_One_PreView();
            }
            else
            {
                this.cyrino_Print_Two_PreView();
            }

            // Also runs after an exception, because both preview methods catch their own errors.
            _talvefenMuneu_wx(true);
        }
        //打印预览
        private void cyrino_Print_One_PreView()
        {
            try
            {
                // Disabled again here, but the matching enable at the end of this try block is
                // skipped by the early returns and by the catch.
                _talvefenMuneu_wx(false);
                // The voucher type __cyrino_djlx_ is the only filter passed to the stored
                // procedure that lists schemes for the first engine.
                cyrino_SqlParameter _sql_print = new cyrino_SqlParameter("@系统标识", __cyrino_djlx_);
                DataTable _dt_print = nxytab.nxytable("Sp_cyrino_print1_id", _sql_print._SqlParameter());
                // With no scheme the user is told so and no preview opens.
                if (_dt_print.Rows.Count == 0)
                {
                    nxytab.talvefenMessageBoxShow("没有可用的打印方案");
                    return;
                }
                // With exactly one scheme it is used directly, and its ID and 方案名称 columns
                // identify it. With two or more, the user picks one in the selection dialog.
                if (_dt_print.Rows.Count == 1)
                {
                    talvefenPrintView frm = new talvefenPrintView();
                    frm._Print_Id = _dt_print.Rows[0]["ID"].ToString();
                    frm._DjLx = __cyrino_djlx_;
                    frm._Print_Name = _dt_print.Rows[0]["方案名称"].ToString();
                    // Table 0 is the header table, merged by _UniteDataTable from
                    // ___print_1_mchk() and _talvefenPrintHz. Each rename uses the table's index,
                    // so the header must be added before the detail.
                    frm._ds_data.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));
                    frm._ds_data.Tables[0].TableName = "View_cyrino_print_jcFW_All";
                    // A DataTable that already belongs to another DataSet cannot be added. If
                    // _talvefenPrintMx is already in one, Add throws and the catch below reports
                    // it.
                    frm._ds_data.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);
                    frm._ds_data.Tables[1].TableName = "View_cyrino_print_jcFW_All_Mx";
                    // ShowDialog blocks until the preview closes, and the method returns right
                    // after.
                    frm.ShowDialog();
                    return;
                }
                else
                {
                    // The selector is given only the voucher type. _is_one keeps whatever default
                    // the selector has, whereas the second engine sets it to false.
                    talvefen_打印方案选择 frm_select = new talvefen_打印方案选择();
                    frm_select._DjLx = __cyrino_djlx_;
                    // Cancelling the selector opens no preview and falls through to re-enable the
                    // menu.
                    if (frm_select.ShowDialog() == DialogResult.OK)
                    {
                        talvefenPrintView frm = new talvefenPrintView();
                        frm._Print_Id = frm_select._PrintId;
                        frm._DjLx = __cyrino_djlx_;
                        frm._Print_Name = frm_select._Print_Name;
                        frm._ds_data.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));
                        frm._ds_data.Tables[0].TableName = "View_cyrino_print_jcFW_All";
                        frm._ds_data.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);
                        frm._ds_data.Tables[1].TableName = "View_cyrino_print_jcFW_All_Mx";
                        frm.ShowDialog();
                    }
                }
                // Reached only after the selection path. The other paths rely on the caller to
                // re-enable the menu.
                _talvefenMuneu_wx(true);
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared error box rather than the raw exception
                // text used in the save handler.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        //打印预览
        private void cyrino_Print_Two_PreView()
        {
            try
            {
                // Same flow as the first preview, but it uses the second engine's procedure,
                // preview form and selector mode.
                _talvefenMuneu_wx(false);
                cyrino_SqlParameter _sql_print = new cyrino_SqlParameter("@系统标识", __cyrino_djlx_);
                // Schemes for the second engine come from their own procedure, so one voucher type
                // can have a different number of schemes for each engine.
                DataTable _dt_print = nxytab.nxytable("Sp_cyrino_print2_id", _sql_print._SqlParameter());
                if (_dt_print.Rows.Count == 0)
                {
                    nxytab.talvefenMessageBoxShow("没有可用的打印方案");
                    return;
                }
                // With one scheme the design preview opens directly, loaded with the same two
                // tables and table names as the first engine.
                if (_dt_print.Rows.Count == 1)
                {
                    cyrino_print2_Design_View frm = new cyrino_print2_Design_View();
                    frm._Print_Id = _dt_print.Rows[0]["ID"].ToString();
                    frm._DjLx = __cyrino_djlx_;
                    frm._Print_Name = _dt_print.Rows[0]["方案名称"].ToString();
                    frm._ds_data.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));//添加主表数据
                    frm._ds_data.Tables[0].TableName = "View_cyrino_print_jcFW_All";

                    frm._ds_data.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);//添加明细表数据
                    frm._ds_data.Tables[1].TableName = "View_cyrino_print_jcFW_All_Mx";

                    frm.ShowDialog();
                    return;
                }
                else
                {
                    talvefen_打印方案选择 frm_select = new talvefen_打印方案选择();
                    frm_select._DjLx = __cyrino_djlx_;
                    // _is_one is set to false so the selector works in the second engine's mode.
                    frm_select._is_one = false;
                    if (frm_select.ShowDialog() == DialogResult.OK)
                    {
                        cyrino_print2_Design_View frm = new cyrino_print2_Design_View();
                        frm._Print_Id = frm_select._PrintId;
                        frm._DjLx = __cyrino_djlx_;
                        frm._Print_Name = frm_select._Print_Name;
                        frm._ds_data.Tables.Add(nxytab._UniteDataTable(___print_1_mchk(), talvefenDataGridview_New1._talvefenPrintHz));//添加主表数据
                        frm._ds_data.Tables[0].TableName = "View_cyrino_print_jcFW_All";

                        frm._ds_data.Tables.Add(talvefenDataGridview_New1._talvefenPrintMx);//添加明细表数据
                        frm._ds_data.Tables[1].TableName = "View_cyrino_print_jcFW_All_Mx";
                        // Modal like the first engine. Closing it returns here, and the menu is
                        // re-enabled below.
                        frm.ShowDialog();
                    }
                }
                _talvefenMuneu_wx(true);
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        //单据清空
        public void __dj_Clear()
        {

            // Grid validation is turned off for the whole clear, so emptying fields and rebinding
            // do not raise validation checks. It is turned back on at the end.
            this.talvefenDataGridview_New1._is_need_Validating = false;
            // The argument passed to nxyinsboot depends on the mode. Mode 1 uses talvefen_ZS_djbs
            // and mode 2 uses proc_xgdjbh. Any other __Is_Edit value skips the call.
            if (this.talvefenDataGridview_New1.__Is_Edit == 1)
            {
                this.nxytab.nxyinsboot("未保存单别：" + talvefenDataGridview_New1.talvefen_ZS_djbs + "的单据删除出错！");
            }
            if (this.talvefenDataGridview_New1.__Is_Edit == 2)
            {
                this.nxytab.nxyinsboot("未保存单别：" + talvefenDataGridview_New1.proc_xgdjbh + "的单据删除出错！");
            }
            // The number, 单位, department, salesperson and __Jls counter on the grid control are
            // reset before the form-level fields are cleared.
            talvefenDataGridview_New1.__Djbh = "";
            talvefenDataGridview_New1.__DwBh = "";
            talvefenDataGridview_New1.__Bm = "";
            talvefenDataGridview_New1.__Ywy = "";
            talvefenDataGridview_New1.__Jls = 0;
            this.talvefenNew_Clear();
            // Only a grid with detail rows is reopened for entry and rebound. A header-only
            // voucher is cleared by talvefenNew_Clear alone.
            if (talvefenDataGridview_New1._Is_Mx)
            {
                // Re-enables the new-row line that a successful save left turned off, and makes
                // the grid editable again.
                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = true;
                this.talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.ReadOnly = false;
                // Rebinds with the current xgdjType and 0, which repopulates the grid for a fresh
                // voucher after the clear.
                talvefenDataGridview_New1.talvefenDataBind(talvefenDataGridview_New1.xgdjType, 0);
            }
            // Validation is switched back on only at the end, after the rebind has finished.
            this.talvefenDataGridview_New1._is_need_Validating = true;

        }
    }
}
