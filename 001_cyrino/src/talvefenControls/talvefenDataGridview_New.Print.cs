/*
 * Builds print data for a document-entry control and handles keyboard editing of its entry grid.
 * The header table has one row: fixed fields are filled from the __ fields and the current user
 * number, then the direct child text boxes, check boxes, combo boxes and sum labels overwrite or
 * add columns named by their zdmc. The detail table is copied from the entry grid. Enter moves
 * focus to the name column and Ctrl+Delete removes a row after confirmation. Any row removal
 * renumbers the line-number column and calls ____talvefen_hj.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Stimulsoft.Report;
namespace cyrino.talvefenControls
{
    //列表的自定义
    internal partial class talvefenDataGridview_New: UserControl
    {
        /// <summary>
        /// Each read builds a new table from scratch, so a value assigned through the setter is
        /// replaced by the next read.
        /// </summary>
        public DataTable _talvefenPrintHz
        {
            get
            {
                // Eight fixed columns come first. Only hjje is typed decimal; the others hold
                // strings.
                talvefenPrintHz = new DataTable();
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_djbh, typeof(string)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_bm, typeof(string)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_ywy, typeof(string)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_dwbh, typeof(string)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_hjje, typeof(decimal)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_user_bh, typeof(string)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_kprq, typeof(string)));
                talvefenPrintHz.Columns.Add(new DataColumn(nxycc.talvefen_HJJE_DX, typeof(string)));
                // Only direct children of nxythis.Controls are visited, so controls nested inside
                // a panel or group box are not scanned. A control whose zdmc already exists reuses
                // that column and keeps its type; new columns default to string.
                foreach (Control nxyc in nxythis.Controls)
                {
                    if (nxyc is talvefenTextBox)
                    {
                        talvefenTextBox nxytextbox = nxyc as talvefenTextBox;
                        if (!talvefenPrintHz.Columns.Contains(nxytextbox.zdmc))
                            talvefenPrintHz.Columns.Add(new DataColumn(nxytextbox.zdmc));
                    }
                    if (nxyc is talvefenCheckBox)
                    {
                        talvefenCheckBox nxytextbox = nxyc as talvefenCheckBox;
                        if (!talvefenPrintHz.Columns.Contains(nxytextbox.zdmc))
                            talvefenPrintHz.Columns.Add(new DataColumn(nxytextbox.zdmc));
                    }
                    if (nxyc is talvefenComboBox)
                    {
                        talvefenComboBox nxytextbox = nxyc as talvefenComboBox;
                        if (!talvefenPrintHz.Columns.Contains(nxytextbox.zdmc))
                            talvefenPrintHz.Columns.Add(new DataColumn(nxytextbox.zdmc));
                    }
                    if (nxyc is talvefenLabel_Sum)
                    {
                        talvefenLabel_Sum nxytextbox = nxyc as talvefenLabel_Sum;
                        if (!talvefenPrintHz.Columns.Contains(nxytextbox.zdmc))
                            talvefenPrintHz.Columns.Add(new DataColumn(nxytextbox.zdmc));
                    }
                }
                // Fixed values are written first so that the control pass below can override them.
                // HJJE_DX gets no default here and stays DBNull unless a text box supplies it.
                DataRow talvefen2 = talvefenPrintHz.NewRow();
                talvefen2[nxycc.talvefen_djbh] = __djbh;
                talvefen2[nxycc.talvefen_bm] = __bm;
                talvefen2[nxycc.talvefen_ywy] = __ywy;
                talvefen2[nxycc.talvefen_dwbh] = __dwbh;
                talvefen2[nxycc.talvefen_hjje] = __hjje;
                talvefen2[nxycc.talvefen_user_bh] = talvefen_System_Publice.user_Bh;
                talvefen2[nxycc.talvefen_kprq] = __kprq;
                // The second pass writes values only into columns that exist, which the first pass
                // guarantees for each control's zdmc.
                foreach (Control nxyc in nxythis.Controls)
                {
                    if (nxyc is talvefenTextBox)
                    {
                        talvefenTextBox nxytextbox = nxyc as talvefenTextBox;
                        // Empty text boxes are skipped, so the fixed default, such as __djbh,
                        // survives when the matching box is blank.
                        if (nxytextbox.Text.Length > 0)
                            if (talvefen2.Table.Columns.Contains(nxytextbox.zdmc))
                            {
                                if (nxytextbox.zdmc == nxycc.talvefen_djbh)
                                {
                                    // The document number is stored untrimmed, unlike the generic
                                    // branch below.
                                    talvefen2[nxycc.talvefen_djbh] = nxytextbox.Text;
                                }
                                else if(nxytextbox.zdmc==nxycc.talvefen_HJJE_DX)
                                {
                                    // The outer check already requires length above zero, so "零"
                                    // is chosen only for whitespace-only text. For example, "   "
                                    // becomes "零", while " 壹佰 " is stored as typed, with its
                                    // spaces.
                                    talvefen2[nxycc.talvefen_HJJE_DX] = nxytextbox.Text.Trim().Length > 0 ? nxytextbox.Text:"零";
                                }
                                else
                                {
                                    talvefen2[nxytextbox.zdmc] = nxytextbox.Text.Trim();
                                }
                            }
                    } 
                    if (nxyc is talvefenCheckBox)
                    {
                        talvefenCheckBox nxytextbox = nxyc as talvefenCheckBox;
                        // A check box is written only when its caption is non-empty; the stored
                        // value comes from talvefen_bool_int, not from the caption.
                        if (nxytextbox.Text.Length > 0)
                            if (talvefen2.Table.Columns.Contains(nxytextbox.zdmc))
                            {
                                talvefen2[nxytextbox.zdmc] = talvefenConvert_.talvefen_bool_int(nxytextbox.Checked);
                            } 
                    }
                    if (nxyc is talvefenComboBox)
                    {
                        talvefenComboBox nxytextbox = nxyc as talvefenComboBox;
                        if (nxytextbox.Text.Length > 0)
                            if (talvefen2.Table.Columns.Contains(nxytextbox.zdmc))
                            {
                                // Combo boxes store their trimmed display text, not a selected
                                // value.
                                talvefen2[nxytextbox.zdmc] = nxytextbox.Text.Trim();
                            }
                    }
                    if (nxyc is talvefenLabel_Sum)
                    {
                        talvefenLabel_Sum nxytextbox = nxyc as talvefenLabel_Sum;
                        // Unlike the other controls, the test is on zdmc, and blank label text is
                        // then skipped. A label bound to the decimal hjje column has its text
                        // converted to decimal on assignment, so it must hold numeric text.
                        if (nxytextbox.zdmc.Length > 0)
                            if (talvefen2.Table.Columns.Contains(nxytextbox.zdmc))
                            {
                                if (nxytextbox.Text.Trim().Length > 0)
                                {
                                    talvefen2[nxytextbox.zdmc] = nxytextbox.Text.Trim();
                                }
                            } 
                    }
                }
                // The header table always ends with exactly one row.
                talvefenPrintHz.Rows.Add(talvefen2);
                return talvefenPrintHz; 
            }
            set
            {
                talvefenPrintHz=value;
            }
        }
        /// <summary>
        /// The detail table is rebuilt from the grid on each read.
        /// </summary>
        public DataTable _talvefenPrintMx //子表
        {
            get
            {

               return GetDgvToTable(talvefenDataGridView_Enter1);
            }
        }
        /// <summary>
        /// Copies a grid into an untyped DataTable whose column names are the grid column Names.
        /// The new-row placeholder is skipped, and so is any row whose DY_LINENO cell trims to
        /// empty. For example, three filled rows and the placeholder give three rows.
        /// </summary>
        public static System.Data.DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dtcs = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());

                dtcs.Columns.Add(dc);
            }

            foreach (DataGridViewRow xx in dgv.Rows)
            {
                if (!(xx.Index == dgv.NewRowIndex))
                {
                    if (xx.Cells["DY_LINENO"].Value.ToString().Trim().Length > 0)
                    {
                        DataRow tt;
                        tt = dtcs.NewRow();
                        foreach (DataGridViewCell dd in xx.Cells)
                        {
                            // Values are matched by owning column name, which lines up with the
                            // columns created above.
                            tt[dd.OwningColumn.Name] = dd.Value;
                        }
                        dtcs.Rows.Add(tt);
                    } 
                }
            }
            return dtcs;
        }
        /// <summary>
        /// Checks that at least one local printer exists and that talvefen_print_type2 names a
        /// template. Otherwise it shows a message. Any exception is shown in full in a message box.
        /// </summary>
        internal void talvefenPrinting(bool nxyisPring, bool is_xz)
        {
            try
            {
                if (nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    if (talvefen_print_type2 != "")
                    {
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("请设置单据打印模板!");
                    }
                }
                else{__talvefenPublice.talvefenMessageBoxShow("当前电脑没连接打印机!");}
 
            }
            catch (Exception nxya)
            {
                MessageBox.Show(nxya.ToString());
            }
        }
        /// <summary>
        /// Plain print passes is_xz false; the selective-print menu below passes true.
        /// </summary>
        private void 单据打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //用于打印
            talvefenPrinting(true, false);
            
        }

        private void 放弃单据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nxythis.Close();
        }

        /// <summary>
        /// After any removal, surviving rows are renumbered from 1, skipping the new-row
        /// placeholder. For example, removing row 2 of rows 1, 2, 3 leaves 1, 2. ____talvefen_hj is
        /// then called.
        /// </summary>
        private void talvefenDataGridView_Enter1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                for (int i = 0; i < talvefenDataGridView_Enter1.Rows.Count; i++)
                {
                    if (!(talvefenDataGridView_Enter1.NewRowIndex == i))
                    {
                        talvefenDataGridView_Enter1.Rows[i].Cells[nxycc.talvefen_DY_LINENO].Value = i + 1;
                    }
                }
                ____talvefen_hj();
            }
            catch (Exception nxyq)
            {
                MessageBox.Show(nxyq.ToString());
            }
        }

        /// <summary>
        /// KeyValue 13 is the Enter key.
        /// </summary>
        private void talvefenDataGridView_Enter1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (talvefenDataGridView_Enter1.CurrentCell != null && e.KeyValue==13)
                {
                    // Enter in the line-number column jumps to the name column of the same row,
                    // when that column exists.
                    if (e.KeyValue == 13 && talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Name == nxycc.talvefen_DY_LINENO)
                    {
                        if (talvefenDataGridView_Enter1.Columns.Contains(nxycc.talvefen_DY_NAME))
                        {
                            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.CurrentCell.OwningRow.Cells[nxycc.talvefen_DY_NAME];
                        } 
                    }
                }
                else if (talvefenDataGridView_Enter1.CurrentCell==null && e.KeyValue==13)
                {
                    if (talvefenDataGridView_Enter1.Columns.Contains(nxycc.talvefen_DY_NAME))
                    {
                        if (talvefenDataGridView_Enter1.NewRowIndex >= 0)
                            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.NewRowIndex].Cells[nxycc.talvefen_DY_NAME];
                    }
                    else
                    {
                        if (talvefenDataGridView_Enter1.NewRowIndex >= 0)
                            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[talvefenDataGridView_Enter1.NewRowIndex].Cells[nxycc.talvefen_DY_LINENO];
                    }
                }
            }
            catch (Exception nxya)
            {
                // Adding rows is switched back on before the error is reported.
                talvefenDataGridView_Enter1.AllowUserToAddRows = true;
                MessageBox.Show(nxya.ToString());
            }
        }

        private void 单据选择打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            talvefenPrinting(true, true);
        } 
        /// <summary>
        /// KeyValue 46 is the Delete key. Ctrl+Delete removes the current row, never the new-row
        /// placeholder.
        /// </summary>
        private void talvefenDataGridView_Enter1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (this.talvefenDataGridView_Enter1.CurrentCell == null) return;
                if (e.Control && e.KeyValue == 46 && this.talvefenDataGridView_Enter1.CurrentCell.RowIndex != this.talvefenDataGridView_Enter1.NewRowIndex)
                {
                    // Deletion is refused when __is_edit is 3 or the row-delete menu item is
                    // disabled, so the shortcut obeys the same permission as the menu.
                    if (this.__is_edit == 3) return;
                    if (!this.删除此行ToolStripMenuItem.Enabled) return;
                    if (MessageBox.Show("确定要删除该行数据吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    { 
                        // Rows.Remove raises RowsRemoved, so the handler above renumbers the lines
                        // and calls ____talvefen_hj before the call on the next line runs it
                        // again.
                        this.talvefenDataGridView_Enter1.Rows.Remove(this.talvefenDataGridView_Enter1.CurrentCell.OwningRow);
                        ____talvefen_hj();
                    }
                }
            }
            catch (Exception nxya)
            {
                MessageBox.Show(nxya.ToString());
            }
        }
    }

}
