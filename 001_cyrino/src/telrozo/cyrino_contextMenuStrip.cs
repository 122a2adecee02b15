using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

using FastReport;
using FastReport.Design;
using FastReport.Preview;

namespace cyrino.telrozo
{
    class cyrino_contextMenuStrip
    {
        private ContextMenuStrip _ContextMenuStrip;
        private ToolStripMenuItem ___default, ___find;
        private ToolStripMenuItem ____find_next, ___filter, ____sum, ___yczd;
        private ToolStripMenuItem ___no_yczd;
        private ToolStripMenuItem ___print;
        private ToolStripMenuItem ___output, __djzx;

        private nxyDataGridView_Enter _nxyDataGridView_Enter1;
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private string nxyFindText = "";

        public cyrino_contextMenuStrip(nxyDataGridView_Enter _nxyDatagridView_Enter)
        {
            _ContextMenuStrip = new ContextMenuStrip();
            _ContextMenuStrip.Name = "_ContextMenuStrip";

            ___default = new ToolStripMenuItem("全部数据", global::cyrino.Properties.Resources.tools, this._tool_Click);
            ___default.Name = "___default";
            _ContextMenuStrip.Items.Add(___default);
            _ContextMenuStrip.Items.Add("-");

            ___find = new ToolStripMenuItem("查找", global::cyrino.Properties.Resources.forum_search, this._tool_Click);
            ___find.ShortcutKeys = Keys.Control | Keys.F;
            ___find.Name = "___find";
            _ContextMenuStrip.Items.Add(___find);

            ____find_next = new ToolStripMenuItem("继续查找", global::cyrino.Properties.Resources.___arrow, this._tool_Click);
            ____find_next.Name = "____find_next";
            ____find_next.ShortcutKeys = Keys.F3;

            _ContextMenuStrip.Items.Add(____find_next);

            ___filter = new ToolStripMenuItem("记录过滤", global::cyrino.Properties.Resources.___ifier_zoom_fit, this._tool_Click);
            ___filter.Name = "___filter";
            _ContextMenuStrip.Items.Add(___filter);

            ____sum = new ToolStripMenuItem("记录汇总", global::cyrino.Properties.Resources.___table_export, this._tool_Click);
            ____sum.Name = "____sum";

            _ContextMenuStrip.Items.Add(____sum);
            _ContextMenuStrip.Items.Add("-");

            ___yczd = new ToolStripMenuItem("隐藏栏目", global::cyrino.Properties.Resources.AddTo_Digg, this._tool_Click);
            ___yczd.Name = "___yczd";
            ___yczd.ShortcutKeys = Keys.F4;

            _ContextMenuStrip.Items.Add(___yczd);

            ___no_yczd = new ToolStripMenuItem("还原栏目", global::cyrino.Properties.Resources.AddTo_Reddit, this._tool_Click);
            ___no_yczd.Name = "___no_yczd";
            ___no_yczd.ShortcutKeys = (Keys.Shift | Keys.F4);

            _ContextMenuStrip.Items.Add(___no_yczd);
            _ContextMenuStrip.Items.Add("-");

            ___print = new ToolStripMenuItem("打印", global::cyrino.Properties.Resources.___printer, this._tool_Click);
            ___print.Name = "___print";
            _ContextMenuStrip.Items.Add(___print);

            ___output = new ToolStripMenuItem("导出Excel", global::cyrino.Properties.Resources.office_2k7_20, this._tool_Click);
            ___output.Name = "___output";
            _ContextMenuStrip.Items.Add(___output);

            __djzx = new ToolStripMenuItem("定位单据", global::cyrino.Properties.Resources.DBTABLE, this._tool_Click);
            __djzx.Name = "__djzx";
            // Starts hidden; the Opening handler shows it only for grids having the nxy__dmb13
            // column.
            __djzx.Visible = false;
            _ContextMenuStrip.Items.Add(__djzx);

            _ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(_ContextMenuStrip_Opening);

            // Attaching here is what lets the shortcut keys and right click reach this menu on the
            // grid.
            _nxyDatagridView_Enter.ContextMenuStrip = _ContextMenuStrip;

            _nxyDataGridView_Enter1 = _nxyDatagridView_Enter;
        }


        /// <summary>
        /// Added items go after the built-in ones and must handle their own Click, since
        /// _tool_Click ignores unknown names.
        /// </summary>
        public void _Add_ToolStripMenuItem(ToolStripMenuItem _item)
        {
            _ContextMenuStrip.Items.Add(_item);
        }

        public void _Add_ToolStripMenuItem()
        {
            _ContextMenuStrip.Items.Add("-");
        }


        /// <summary>
        /// The grid is taken from SourceControl so the same menu follows whichever grid opened it.
        /// </summary>
        void _ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            nxyDataGridView_Enter nxy_dataGridView = _ContextMenuStrip.SourceControl as nxyDataGridView_Enter;

            // Every item is enabled only when the grid has a current cell and a data source;
            // otherwise all are disabled and the document item hidden.
            if (nxy_dataGridView.CurrentCell != null&&nxy_dataGridView.DataSource!=null)
            {
                ___no_yczd.Enabled = true;
                ___default.Enabled = true;
                // The document item appears only on grids carrying the nxy__dmb13 column, which
                // _djzx reads from the current row.
                if (nxy_dataGridView.Columns.Contains("nxy__dmb13"))
                {
                    __djzx.Visible = true;
                }
                else
                {
                    __djzx.Visible = false;
                }
                // Find next is offered only after a search text has been stored by _find.
                if (nxyFindText != "")
                {
                    ____find_next.Enabled = true;
                }
                else
                {
                    ____find_next.Enabled = false;
                }
                ___find.Enabled = true;
                ___filter.Enabled = true;
                ____sum.Enabled = true;
                ___print.Enabled = true;
                ___output.Enabled = true;
                ___yczd.Enabled = true;
            }
            else
            {
                ___no_yczd.Enabled = false;
                ___default.Enabled = false;
                __djzx.Visible = false;
                ____find_next.Enabled = false;
                ___find.Enabled = false;
                ___filter.Enabled = false;
                ____sum.Enabled = false;
                ___print.Enabled = false;
                ___output.Enabled = false;
                ___yczd.Enabled = false;
            }
        }


        private void _tool_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem _mu_item = ((ToolStripMenuItem)sender);
            // SourceControl can be null when an item is triggered by its shortcut key, so several
            // handlers fall back to the grid given to the constructor.
            nxyDataGridView_Enter dataGridView = _ContextMenuStrip.SourceControl as nxyDataGridView_Enter;

            // Dispatch is by the item's Name, so each Name set in the constructor must match one
            // of these cases.
            switch (_mu_item.Name)
            {
                case "___default":
                    _default(dataGridView);
                    break;
                case "___find":
                    _find(dataGridView);
                    break;
                case "____find_next":
                    _find_next(dataGridView);
                    break;
                case "___filter":
                    _filter(dataGridView);
                    break;
                case "____sum":
                    _sum(dataGridView);
                    break;
                case "___yczd":
                    _yczd(dataGridView);
                    break;
                case "___no_yczd":
                    _no_yczd(dataGridView);
                    break;
                case "___print":
                    _print(dataGridView);
                    break;
                case "___output":
                    _Data_output(dataGridView);
                    break;
                case "__djzx":
                    _djzx(dataGridView);
                    break;
            }
        }


        private void _default(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            if (nxyDataGridView_Enter1.DataSource != null)
            {
                // Restores hidden columns before dropping the filter so that "all data" returns
                // both every row and every column.
                _no_yczd(nxyDataGridView_Enter1);
                (nxyDataGridView_Enter1.DataSource as BindingSource).RemoveFilter();
            }
        }


        private void _no_yczd(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            try
            {
                if (nxyDataGridView_Enter1 == null)
                {
                    nxyDataGridView_Enter1 = _nxyDataGridView_Enter1;
                }
                foreach (DataGridViewColumn dataGridViewColumn in nxyDataGridView_Enter1.Columns)
                {
                    if (dataGridViewColumn.Tag != null)
                    {
                        // Only columns hidden through _yczd carry this tag, so columns hidden by
                        // other code stay hidden.
                        if (dataGridViewColumn.Tag.ToString() == "nxy_yczd")
                        {
                            dataGridViewColumn.Tag = null;
                            dataGridViewColumn.Visible = true;
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                __nxyPublice.nxyMessageBoxShow_Error(EX);
            }
        }


        private void _Data_output(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel文件(*.xls)|*.xls|文本文件(*.txt)|*.txt";

            save.FilterIndex = 0;
            save.RestoreDirectory = true;
            save.CreatePrompt = true;
            save.Title = "导出文件";
            // The later assignment wins, so no prompt appears for a file that does not exist yet.
            save.CreatePrompt = false;

            if (save.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = save.OpenFile();
                // Code page 0 selects the system default ANSI encoding, so the file matches the
                // local Windows code page rather than UTF-8.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));

                string nxyStr = "";
                try
                {
                    // Every column is written, hidden ones included, separated by a tab followed
                    // by a space.
                    for (int k = 0; k < nxyDataGridView_Enter1.ColumnCount; k++)
                    {
                        if (k > 0)
                            nxyStr += "\t ";
                        nxyStr += (nxyDataGridView_Enter1.Columns[k].HeaderText);
                    }

                    sw.WriteLine(nxyStr);
                    // Rows.Count includes the new-row placeholder when the grid allows adding, so
                    // that row is written as well.
                    for (int k = 0; k < nxyDataGridView_Enter1.Rows.Count; k++)
                    {
                        string nxystr1 = "";
                        for (int o = 0; o < nxyDataGridView_Enter1.Columns.Count; o++)
                        {
                            if (o > 0)

                                nxystr1 += "\t ";
                            // A null cell adds nothing, leaving an empty field between separators.
                            if (nxyDataGridView_Enter1.Rows[k].Cells[o].Value == null)
                                nxystr1 += nxystr1 == null ? "" : "";
                            else
                                nxystr1 += (nxyDataGridView_Enter1.Rows[k].Cells[o].Value.ToString().Trim());
                        }

                        sw.WriteLine(nxystr1);
                    }

                    sw.Close();
                    myStream.Close();
                    MessageBox.Show("文档导出成功,表格数据", "数据导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    __nxyPublice.nxyMessageBoxShow_Error(ex);
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }


        private void _yczd(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            try
            {
                if (nxyDataGridView_Enter1 == null)
                {
                    nxyDataGridView_Enter1 = _nxyDataGridView_Enter1;
                }
                if (nxyDataGridView_Enter1.CurrentCell != null)
                {
                    // The tag marks the column so _no_yczd can later tell it apart from columns
                    // hidden elsewhere.
                    nxyDataGridView_Enter1.CurrentCell.OwningColumn.Tag = "nxy_yczd";
                    nxyDataGridView_Enter1.CurrentCell.OwningColumn.Visible = false;
                }
            }
            catch (Exception ex)
            {
                __nxyPublice.nxyMessageBoxShow_Error(ex);
            }
        }


        private void _filter(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            if (nxyDataGridView_Enter1.DataSource != null)
            {
                nxy记录过滤 frm_记录过滤 = new nxy记录过滤();
                frm_记录过滤.__nxygridview = nxyDataGridView_Enter1;
                frm_记录过滤.__nxybindsour = (BindingSource)nxyDataGridView_Enter1.DataSource;
                frm_记录过滤.ShowDialog();
                if (frm_记录过滤.DialogResult == DialogResult.OK)
                {
                    // A filter that leaves no rows is undone at once so the grid is never left
                    // empty after filtering.
                    if (nxyDataGridView_Enter1.Rows.Count == 0)
                    {
                        (nxyDataGridView_Enter1.DataSource as BindingSource).RemoveFilter();
                        __nxyPublice.nxyMessageBoxShow("没有找到你要过滤的数据");
                    }
                }
            }
        }


        private void _sum(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            nxy记录汇总 nxy__记录汇总 = new nxy记录汇总();
            nxy__记录汇总.__nxygridview = nxyDataGridView_Enter1;
            nxy__记录汇总.____nxybindings = (BindingSource)nxyDataGridView_Enter1.DataSource;
            nxy__记录汇总.ShowDialog();
        }


        private void _find(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            if (nxyDataGridView_Enter1 == null)
            {
                nxyDataGridView_Enter1 = _nxyDataGridView_Enter1;
            }
            // Requires more than one row, so a grid showing a single row does not open the search
            // dialog.
            if (nxyDataGridView_Enter1.Rows.Count > 1)
            {
                nxy记录查找 F2 = new nxy记录查找();
                F2._Set_TextBox = nxyFindText;
                F2.ShowDialog();
                if (F2.DialogResult == DialogResult.OK)
                {
                    // An empty entry keeps the previous search text and leaves the search position
                    // untouched.
                    if (F2._talvefenText.Length > 0)
                    {
                        nxyFindText = F2._talvefenText;
                        // Resetting RowCount makes a new search start over rather than continuing
                        // from the last hit.
                        nxybcce.nxy记录查找.RowCount = 0;
                        nxybcce.nxy记录查找.Find_Grid(F2._talvefenText, nxyDataGridView_Enter1);
                    }
                }
                // Find next is enabled even when the dialog was cancelled, since a previous search
                // text may still be stored.
                ____find_next.Enabled = true;
            }
            else
            {
                MessageBox.Show("表哥没有数据,不需要查找操作哦,亲!!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void _find_next(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            try
            {
                // A text of only spaces is treated as no search at all.
                if (nxyFindText.Trim().Length > 0)
                {
                    if (nxyDataGridView_Enter1 != null)
                    {
                        nxybcce.nxy记录查找.Find_Grid(nxyFindText, nxyDataGridView_Enter1);
                    }
                    else
                    {
                        nxybcce.nxy记录查找.Find_Grid(nxyFindText, _nxyDataGridView_Enter1);
                    }
                }
            }
            catch (Exception ex)
            {
                __nxyPublice.nxyMessageBoxShow_Error(ex);
            }
        }


        private void _print(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            try
            {
                // Printing is attempted only when at least one local printer is reported.
                if (nxybcce.nxyGetPrints.GetLocalPrinters().Count > 0)
                {
                    // Counts only selected cells; with one or none selected, or with any whole row
                    // selected, the entire grid is printed instead of a cut-out.
                    int nxiks = nxyDataGridView_Enter1.GetCellCount(DataGridViewElementStates.Selected);
                    if (nxiks <= 1 || nxyDataGridView_Enter1.SelectedRows.Count >= 1)
                    {
                        if (nxyDataGridView_Enter1.Rows.Count > 0)
                            nxybcce.nxyPrintDataGridView.Print_DataGridView(nxyDataGridView_Enter1);
                    }
                    else
                    {
                        int nxyik;
                        ArrayList Row_Index_ = new ArrayList();
                        ArrayList Column_Index_ = new ArrayList();
                        // Collects each distinct row and column index once, so a selection of
                        // cells (1,2), (1,3), (4,2) yields rows {1,4} and columns {2,3}.
                        for (int i = 0; i < nxyDataGridView_Enter1.SelectedCells.Count; i++)
                        {
                            if (!Row_Index_.Contains(nxyDataGridView_Enter1.SelectedCells[i].RowIndex))
                            {
                                Row_Index_.Add(nxyDataGridView_Enter1.SelectedCells[i].RowIndex);
                            }
                            if (!Column_Index_.Contains(nxyDataGridView_Enter1.SelectedCells[i].ColumnIndex))
                            {
                                Column_Index_.Add(nxyDataGridView_Enter1.SelectedCells[i].ColumnIndex);
                            }
                        }
                        // Sorting puts the printed block in grid order regardless of the order in
                        // which the cells were selected.
                        Row_Index_.Sort();
                        Column_Index_.Sort();
                        // The block spans every pairing of the collected rows and columns, so a
                        // cell that was not itself selected is still printed when its row and
                        // column both appear.
                        string[,] Names = new string[Row_Index_.Count, Column_Index_.Count];
                        for (int j = 0; j < Row_Index_.Count; j++)
                        {
                            for (nxyik = 0; nxyik < Column_Index_.Count; nxyik++)
                            {
                                Names[j, nxyik] = nxyDataGridView_Enter1.Rows[(int)Row_Index_[j]].Cells[(int)Column_Index_[nxyik]].Value.ToString();
                            }
                        }

                        nxybcce.cyrino_Print_DataTable nxytab_ = new nxybcce.cyrino_Print_DataTable();
                        nxytab_.PrintDataTable(nxyConvert_._Array_to_DataTable(Names));
                    }
                }
                else
                {
                    __nxyPublice.nxyMessageBoxShow("计算机没有安装打印机");
                }
            }
            catch (Exception ex)
            {
                __nxyPublice.nxyMessageBoxShow_Error(ex);
            }
        }


        private void _djzx(nxyDataGridView_Enter nxyDataGridView_Enter1)
        {
            try
            {


                if (nxyDataGridView_Enter1.Columns.Contains("nxy__dmb13"))
                {
                    // Takes the first three characters of the trimmed nxy__dmb13 value; that
                    // prefix is matched against nxy_zh to pick the candidate tables, so a code
                    // "ABC0012" looks up rows with nxy_zh = 'ABC'.
                    string nxybm = nxyDataGridView_Enter1.CurrentRow.Cells["nxy__dmb13"].Value.ToString().Trim();
                    string nxyzh = nxybm.Substring(0, 3);
                    System.Data.DataTable nxyta = new System.Data.DataTable();
                    System.Data.DataTable nxyta1 = new System.Data.DataTable();
                    System.Data.DataTable nxytax = new System.Data.DataTable();

                    // Candidates come newest first by nxy_sd and at most 100 are tried; single
                    // quotes are doubled before being placed in the SQL literal.
                    nxyta = nxytab.nxytable("select   top 100 nxy_djlx,nxy_djmc,nxy_jxdjlx from nxy_dj_djlx_mb where nxy_zh ='" + nxyzh.Replace("'", "''") + "' order by nxy_sd desc  ");
                    if (nxyta.Rows.Count > 0)
                    {

                        int xxd = -1;
                        // Stops at the first candidate for which nxyjls returns false, so the
                        // candidate order from the query above decides which document is opened
                        // when several match.
                        for (int i = 0; i < nxyta.Rows.Count; i++)
                        {
                            // The table name comes from the nxy_djlx column and is placed in the
                            // SQL as it stands; only the quoted values have their single quotes
                            // doubled.
                            if (nxytab.nxyjls("select count(nxy__sid) from " + nxyta.Rows[i]["nxy_djlx"].ToString() + " where nxy__dm='" + nxybm.Replace("'", "''") + "' and nxy_djlx='" + nxyta.Rows[i]["nxy_jxdjlx"].ToString().Replace("'", "''") + "'") == false)
                            {
                                xxd = i;
                                break;
                            }
                        }
                        // xxd stays -1 when no candidate produced a false result, and the method
                        // returns before any form is built.
                        if (xxd == -1)
                        {
                            __nxyPublice.nxyMessageBoxShow("当前单据栏目没有录入你所选的单据编码");
                            return;
                        }
                        string nxy_ = nxyta.Rows[xxd]["nxy_jxdjlx"].ToString().Trim();
                        string nxy_zw = nxyta.Rows[xxd]["nxy_djmc"].ToString().Trim();
                        // Takes the newest g_djmb row by nxy_scsj; column 1 becomes the form width
                        // and column 0 the height below.
                        nxytax = nxytab.nxytable("select nxy_bjcd,nxy_cjkd from g_djmb where nxy_djlx='" + nxy_.Replace("'", "''") + "' order by nxy_scsj desc", nxy_System_Publice.nxy_strconn);

                        cyrino.nxy_dj.nxy__进销单据_New nxy__进销单据_New = new cyrino.nxy_dj.nxy__进销单据_New();
                        // Size takes width first, so nxy_cjkd is the width and nxy_bjcd the
                        // height, e.g. 900 and 600 give a 900 by 600 form.
                        nxy__进销单据_New.Size = new Size(Convert.ToInt32(nxytax.Rows[0][1]), Convert.ToInt32(nxytax.Rows[0][0]));
                        nxy__进销单据_New.Name = nxy_zw + "_进销管理";
                        nxy__进销单据_New.Text = nxy_zw + "_进销管理";
                        nxy__进销单据_New.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        nxy__进销单据_New.nxyUser = nxy_System_Publice.nxy_UserName;
                        nxy__进销单据_New.__cyrino_djlx = nxy_;
                        // The full trimmed code, not the three-character prefix, is handed to the
                        // form.
                        nxy__进销单据_New.nxyis_ZX = nxybm;
                        nxy__进销单据_New.ShowInTaskbar = false;
                        nxy__进销单据_New.Form_Start = false;
                        nxy__进销单据_New.ShowDialog();
                    }
                    else
                    {
                        __nxyPublice.nxyMessageBoxShow("没找到栏目中你点击单据的基本信息");
                        return;
                    }
                }
                else
                {
                    __nxyPublice.nxyMessageBoxShow("当前栏目没有录入单据编码");
                }
            }
            catch (Exception ex)
            {
                __nxyPublice.nxyMessageBoxShow_Error(ex);
            }
        }
    }
}
