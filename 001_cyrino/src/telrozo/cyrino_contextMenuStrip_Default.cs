/*
 * Builds a right-click menu for a DataGridView and sends each item to a grid action: restore
 * defaults, find and find-next, filter, summary, hide and show columns, print, CSV export and open
 * a voucher form. The constructor creates the items, attaches the menu to the grid it is given,
 * and keeps that grid as a fallback for handlers that receive null. Before each display, the
 * Opening handler enables or disables items according to the grid the menu was opened on.
 * _tool_Click then dispatches on the clicked item's Name and passes that source grid to a private
 * handler. Across clicks the class keeps the last search text, which find sets and find-next
 * reuses, and a "Visible" tag that marks the columns hidden here, so that only those columns are
 * shown again.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace cyrino.telrozo
{
    /// <summary>
    /// 系统标准右键菜单
    /// </summary>
    class cyrino_contextMenuStrip_Default
    {
        /// <summary>
        /// The menu object handed to the grid; its SourceControl tells the handlers which grid was
        /// right-clicked.
        /// </summary>
        private ContextMenuStrip _ContextMenuStrip;
        private ToolStripMenuItem __default;
        private ToolStripMenuItem __find;
        private ToolStripMenuItem __find_next;
        private ToolStripMenuItem __filter;
        private ToolStripMenuItem __sum;
        private ToolStripMenuItem __yczd;
        private ToolStripMenuItem __no_yczd;
        private ToolStripMenuItem __print;
        private ToolStripMenuItem __output;
        /// <summary>
        /// Voucher item; the constructor creates it hidden, and Opening shows it only for grids
        /// that have a 单据 column.
        /// </summary>
        private ToolStripMenuItem __djzx;

        /// <summary>
        /// Grid passed to the constructor, used by several handlers when their grid argument is
        /// null.
        /// </summary>
        private DataGridView _talvefenDataGridView_Enter1;
        /// <summary>
        /// Helper whose nxytable and nxyjls calls receive the SQL strings built in _djzx.
        /// </summary>
        nxybcce.nxydll nxytab;
        /// <summary>
        /// Last accepted search text; while it is empty, Opening keeps find-next disabled.
        /// </summary>
        private string talvefenFindText;
        /// <summary>
        /// Creates one menu per call, adds the items in display order with separators between
        /// groups, and binds the menu to the given grid.
        /// </summary>
        public cyrino_contextMenuStrip_Default(DataGridView _talvefenDatagridView_Enter)
        {
            _ContextMenuStrip = new ContextMenuStrip();
            nxytab = new nxybcce.nxydll();
            talvefenFindText = "";

            //默认
            __default = new ToolStripMenuItem("默认", cyrino.Properties.Resources.tools, this._tool_Click);
            // The Name must match a case label in _tool_Click exactly; an item whose Name matches
            // no label falls to the empty default case and does nothing when clicked.
            __default.Name = "默认";
            _ContextMenuStrip.Items.Add(__default);

            // Adding the text "-" inserts a separator line rather than a clickable item.
            _ContextMenuStrip.Items.Add("-");
            //查找
            __find = new ToolStripMenuItem("查找", cyrino.Properties.Resources.forum_search, this._tool_Click);
            __find.ShortcutKeys = Keys.F | Keys.Control;
            __find.Name = "查找";
            _ContextMenuStrip.Items.Add(__find);

            //向下查找
            __find_next = new ToolStripMenuItem("向下查找", cyrino.Properties.Resources.___arrow, this._tool_Click);
            __find_next.Name = "向下查找";
            __find_next.ShortcutKeys = Keys.F3;
            _ContextMenuStrip.Items.Add(__find_next);
            //过滤
            __filter = new ToolStripMenuItem("过滤", cyrino.Properties.Resources.___ifier_zoom_fit, this._tool_Click);
            __filter.Name = "过滤";
            _ContextMenuStrip.Items.Add(__filter);

            //汇总
            __sum = new ToolStripMenuItem("汇总", cyrino.Properties.Resources.___table_export, this._tool_Click);
            __sum.Name = "汇总";
            _ContextMenuStrip.Items.Add(__sum);

            _ContextMenuStrip.Items.Add("-");

            //隐藏字段
            __yczd = new ToolStripMenuItem("隐藏字段", cyrino.Properties.Resources.AddTo_Digg, this._tool_Click);
            __yczd.Name = "隐藏字段";
            __yczd.ShortcutKeys = Keys.F4;
            _ContextMenuStrip.Items.Add(__yczd);

            //显示隐藏字段
            __no_yczd = new ToolStripMenuItem("显示隐藏字段", cyrino.Properties.Resources.AddTo_Reddit, this._tool_Click);
            __no_yczd.Name = "显示隐藏字段";
            __no_yczd.ShortcutKeys = Keys.F4 | Keys.Shift;
            _ContextMenuStrip.Items.Add(__no_yczd);

            _ContextMenuStrip.Items.Add("-");

            //打印
            __print = new ToolStripMenuItem("打印", cyrino.Properties.Resources.___printer, this._tool_Click);
            __print.Name = "打印";
            _ContextMenuStrip.Items.Add(__print);

            //数据导出到EXCEL
            __output = new ToolStripMenuItem("导出到EXCEL", cyrino.Properties.Resources.office_2k7_20, this._tool_Click);
            __output.Name = "导出到EXCEL";
            _ContextMenuStrip.Items.Add(__output);

            //查看单据
            __djzx = new ToolStripMenuItem("查看单据", cyrino.Properties.Resources.DBTABLE, this._tool_Click);
            __djzx.Name = "查看单据";
            // Starts hidden; Opening decides its visibility each time from the grid's columns.
            __djzx.Visible = false;
            _ContextMenuStrip.Items.Add(__djzx);

            // Opening fires before every display, so the items' enabled state follows the current
            // grid rather than the state at construction.
            _ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(_ContextMenuStrip_Opening);

            // Assigning the menu here is what makes it appear on right-click; the grid is also
            // kept for the null fallbacks below.
            _talvefenDatagridView_Enter.ContextMenuStrip = _ContextMenuStrip;
            _talvefenDataGridView_Enter1 = _talvefenDatagridView_Enter;
        }

        /// <summary>
        /// 打开菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The grid the menu was opened on; its current cell and data source decide which items
            // can be used.
            DataGridView dataGridView1 = _ContextMenuStrip.SourceControl as DataGridView;
            // Both a current cell and a data source are needed; without either, every item is
            // disabled and the voucher item hidden.
            if (dataGridView1.CurrentCell != null && dataGridView1.DataSource != null)
            {
                __no_yczd.Enabled = true;
                __default.Enabled = true;

                // Columns.Contains matches on the column Name, so the voucher item appears only
                // for grids with a column named 单据.
                if (dataGridView1.Columns.Contains("单据"))
                {
                    __djzx.Visible = true;
                }
                else
                {
                    __djzx.Visible = false;
                }
                // Find-next becomes usable only after a search has stored non-empty text.
                if (talvefenFindText != "")
                {
                    __find_next.Enabled = true;
                }
                else
                {
                    __find_next.Enabled = false;
                }

                __find.Enabled = true;
                __filter.Enabled = true;
                __sum.Enabled = true;
                __print.Enabled = true;
                __output.Enabled = true;
                __yczd.Enabled = true;
            }
            else
            {
                __no_yczd.Enabled = false;
                __default.Enabled = false;
                __djzx.Visible = false;
                __find_next.Enabled = false;
                __find.Enabled = false;
                __filter.Enabled = false;
                __sum.Enabled = false;
                __print.Enabled = false;
                __output.Enabled = false;
                __yczd.Enabled = false;
            }
        }
        /// <summary>
        /// 菜单功能点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tool_Click(object sender, System.EventArgs e)
        {
            //菜单子项
            ToolStripMenuItem __MenuItem = sender as ToolStripMenuItem;

            //获取资源焦点
            DataGridView dataGridView1 = _ContextMenuStrip.SourceControl as DataGridView;
            
            // The clicked item's Name selects the action, and each action receives the
            // right-clicked grid, not necessarily the constructor's grid.
            switch (__MenuItem.Name)
            {
                case "默认":
                    _default(dataGridView1);
                    break;
                case "查找":
                    _find(dataGridView1);
                    break;
                case "向下查找":
                    _find_next(dataGridView1);
                    break;
                case "过滤":
                    _filter(dataGridView1);
                    break;
                case "汇总":
                    _sum(dataGridView1);
                    break;
                case "隐藏字段":
                    _yczd(dataGridView1);
                    break;
                case "显示隐藏字段":
                    _no_yczd(dataGridView1);
                    break;
                case "打印":
                    _print(dataGridView1);
                    break;
                case "导出到EXCEL":
                    _Data_output(dataGridView1);
                    break;
                case "查看单据":
                    _djzx(dataGridView1);
                    break;
                // Names with no matching case fall through without action.
                default:
                    break;
            }
        }

        /// <summary>
        /// 恢复系统默认
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1"></param>
        private void _default(DataGridView talvefenDataGridView_Enter1)
        {
            // DataSource must be a BindingSource for the cast below; hidden columns are restored
            // first, then any filter is removed.
            if (talvefenDataGridView_Enter1.DataSource != null)
            {
                _no_yczd(talvefenDataGridView_Enter1);
                ((BindingSource)talvefenDataGridView_Enter1.DataSource).RemoveFilter();
            }
        }
        /// <summary>
        /// 恢复隐藏的字段
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1"></param>
        private void _no_yczd(DataGridView talvefenDataGridView_Enter1)
        {
            try
            {
                // A null argument falls back to the constructor's grid.
                if (talvefenDataGridView_Enter1 == null)
                {
                    talvefenDataGridView_Enter1 = _talvefenDataGridView_Enter1;
                }
                foreach (DataGridViewColumn Nxycolumns in talvefenDataGridView_Enter1.Columns)
                {
                    if (Nxycolumns.Tag != null)
                    {
                        // "Visible" is the marker _yczd writes when it hides a column; columns
                        // hidden in other ways lack it and stay hidden. Clearing the tag means a
                        // repeated restore leaves the column alone.
                        if (Nxycolumns.Tag.ToString() == "Visible")
                        {
                            Nxycolumns.Tag = null;
                            Nxycolumns.Visible = true;
                        }
                    }
                }
            }
            catch (Exception Nxyx)
            {
                // Errors are shown through talvefenMessageBoxShow_Error instead of being rethrown
                // to the menu click.
                __talvefenPublice.talvefenMessageBoxShow_Error(Nxyx);
            }
        }
        /// <summary>
        /// Grid 数据导出excel
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _Data_output(DataGridView talvefenDataGridView_Enter1)
        {
            // Writes every grid column and row to a comma-separated file chosen by the user;
            // nothing is written if the dialog is cancelled.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The first filter entry offers .csv, the second any file.
            saveFileDialog.Filter = "文本文件(*.csv)|*.csv|所有文件(*.*)|*.*";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "导出Excel文件到";
            saveFileDialog.CreatePrompt = false;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = saveFileDialog.OpenFile();
                // Code page 0 selects the platform's default encoding for the text written.
                StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    //写入列标题
                    for (int i = 0; i < talvefenDataGridView_Enter1.ColumnCount; i++)
                    {
                        // Fields are separated by commas. Values holding a comma, quote or line break
                        // are quoted. Every column is written, hidden ones included.
                        if (i > 0)
                        {
                            str += ",";
                        }
                        // Header texts go through the same quoting as cell values, so a header
                        // containing a comma stays one field.
                        str += _csv_field(talvefenDataGridView_Enter1.Columns[i].HeaderText);
                    }
                    sw.WriteLine(str);
                    //写入各行数据
                    for (int j = 0; j < talvefenDataGridView_Enter1.Rows.Count; j++)
                    {
                        // Each grid row becomes one line, with fields in column index order.
                        string tempStr = "";
                        for (int k = 0; k < talvefenDataGridView_Enter1.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += ",";
                            }
                            // A null cell leaves an empty field between commas. Other values are
                            // trimmed before quoting; for example " a,b " becomes "a,b" in quotes.
                            if (talvefenDataGridView_Enter1.Rows[j].Cells[k].Value == null)
                                tempStr = tempStr + "";
                            else
                                tempStr += _csv_field(talvefenDataGridView_Enter1.Rows[j].Cells[k].Value.ToString().Trim());
                        }
                        sw.WriteLine(tempStr);
                    }
                    // Writer and stream are closed before the success message, so the file is
                    // complete when the user sees it.
                    sw.Close();
                    myStream.Close();
                    MessageBox.Show("保存Excel成功", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                catch (Exception Nxyx)
                {
                    __talvefenPublice.talvefenMessageBoxShow_Error(Nxyx);
                }
                finally
                {
                    // The finally block closes the writer and stream on the error path as well.
                    sw.Close();
                    myStream.Close();
                }
            }
        }
        /// <summary>
        /// CSV 字段引用
        /// </summary>
        private static string _csv_field(string value)
        {
            // Quotes a value only when it holds a comma, double quote, CR or LF, and doubles any
            // inner quotes. For example, He said "hi" becomes "He said ""hi""", while abc is
            // returned unchanged.
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }
        /// <summary>
        /// 隐藏当前列
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _yczd(DataGridView talvefenDataGridView_Enter1)
        {
            try
            {
                // A null argument falls back to the constructor's grid.
                if (talvefenDataGridView_Enter1 == null)
                {
                    talvefenDataGridView_Enter1 = _talvefenDataGridView_Enter1;
                }
                if (talvefenDataGridView_Enter1.CurrentCell != null)
                {
                    // The tag is set before hiding, so _no_yczd can later find and show this
                    // column again. With no current cell, nothing changes.
                    talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Tag = "Visible";
                    talvefenDataGridView_Enter1.CurrentCell.OwningColumn.Visible = false;
                }
            }
            catch (Exception Nxyx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(Nxyx);
            }
        }
        /// <summary>
        /// 记录过滤
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _filter(DataGridView talvefenDataGridView_Enter1)
        {
            // The filter dialog gets the grid and its BindingSource. If OK leaves zero rows, the
            // filter is removed again and a message is shown, so the grid is not left empty.
            if (talvefenDataGridView_Enter1.DataSource != null)
            {
                nxy记录过滤 __form = new nxy记录过滤();
                __form.__nxygridview = talvefenDataGridView_Enter1;
                __form.__nxybindsour = (BindingSource)talvefenDataGridView_Enter1.DataSource;
                __form.ShowDialog();
                if (__form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (talvefenDataGridView_Enter1.Rows.Count == 0)
                    {
                        ((System.Windows.Forms.BindingSource)talvefenDataGridView_Enter1.DataSource).RemoveFilter();
                        __talvefenPublice.talvefenMessageBoxShow("无符合条件的数据!");
                    }
                }

            }
        }
        /// <summary>
        /// 窗体汇总数据
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _sum(DataGridView talvefenDataGridView_Enter1)
        {
            // The summary dialog gets the grid and its DataSource cast to BindingSource; Opening
            // keeps this item disabled when there is no data source.
            nxy记录汇总 __form = new nxy记录汇总();
            __form.__nxygridview = talvefenDataGridView_Enter1;
            __form.____nxybindings = (BindingSource)talvefenDataGridView_Enter1.DataSource;
            __form.ShowDialog();
        }
        /// <summary>
        /// 查找记录
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _find(DataGridView talvefenDataGridView_Enter1)
        {
            if (talvefenDataGridView_Enter1 == null)
            {
                talvefenDataGridView_Enter1 = _talvefenDataGridView_Enter1;
            }
            // The search dialog opens only when the grid has more than one row; otherwise the
            // no-records message is shown.
            if (talvefenDataGridView_Enter1.Rows.Count > 1)
            {
                nxy记录查找 __form = new nxy记录查找();
                // The dialog is prefilled with the previous search text.
                __form._Set_TextBox = talvefenFindText;
                __form.ShowDialog();
                if (__form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Empty text from the dialog keeps the earlier stored text and does not
                    // search.
                    if (__form._talvefenText.Length > 0)
                    {
                        talvefenFindText = __form._talvefenText;
                        // The static RowCount is reset to 0 before a new search. _find_next calls
                        // Find_Grid without resetting it.
                        nxybcce.nxy记录查找.RowCount = 0;
                        nxybcce.nxy记录查找.Find_Grid(__form._talvefenText, talvefenDataGridView_Enter1);
                    }
                }
                // Set after the dialog whatever its result, so F3 is available once find has run
                // on a grid with rows.
                __find_next.Enabled = true;
            }
            else
            {
                MessageBox.Show("数据源没有记录!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 向下查找记录
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _find_next(DataGridView talvefenDataGridView_Enter1)
        {
            try
            {
                // Whitespace-only stored text skips the search entirely.
                if (talvefenFindText.Trim().Length > 0)
                {
                    if (talvefenDataGridView_Enter1 != null)
                    {
                        // Searches the given grid, or the constructor's grid when the argument is
                        // null.
                        nxybcce.nxy记录查找.Find_Grid(talvefenFindText, talvefenDataGridView_Enter1);
                    }
                    else
                    {
                        nxybcce.nxy记录查找.Find_Grid(talvefenFindText, _talvefenDataGridView_Enter1);
                    }
                }
            }
            catch (Exception Nxyx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(Nxyx);
            }
        }

        /// <summary>
        /// 打印记录
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _print(DataGridView talvefenDataGridView_Enter1)
        {
            try
            {
                // Printing goes ahead only when GetLocalPrinters returns at least one entry;
                // otherwise a message is shown.
                if (nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    // Counts the selected cells; this count and the selected rows decide between
                    // printing the whole grid and printing a block of cells.
                    int __SelectCount = talvefenDataGridView_Enter1.GetCellCount(DataGridViewElementStates.Selected);
                    // With at most one selected cell or any fully selected row, the whole grid is
                    // printed, provided it has rows. Any other multi-cell selection goes to the
                    // block branch.
                    if (__SelectCount <= 1 || talvefenDataGridView_Enter1.SelectedRows.Count >= 1)
                    {
                        if (talvefenDataGridView_Enter1.Rows.Count > 0)
                        {
                            nxybcce.nxyPrintDataGridView.Print_DataGridView(talvefenDataGridView_Enter1);
                        }
                    }
                    else
                    {
                        // Collects the distinct row and column indexes of the selected cells. For
                        // example, selecting (row 2, col 1), (row 5, col 3) and (row 2, col 3)
                        // gives rows [2,5] and columns [1,3], so a 2×2 block is printed that also
                        // includes unselected (5,1).
                        System.Collections.ArrayList __RowIndex = new System.Collections.ArrayList();
                        System.Collections.ArrayList __ColumnIndex = new System.Collections.ArrayList();
                        for (int i = 0; i < talvefenDataGridView_Enter1.SelectedCells.Count; i++)
                        {
                            if (!__RowIndex.Contains(talvefenDataGridView_Enter1.SelectedCells[i].RowIndex))
                            {
                                __RowIndex.Add(talvefenDataGridView_Enter1.SelectedCells[i].RowIndex);
                            }
                            if (!__ColumnIndex.Contains(talvefenDataGridView_Enter1.SelectedCells[i].ColumnIndex))
                            {
                                __ColumnIndex.Add(talvefenDataGridView_Enter1.SelectedCells[i].ColumnIndex);
                            }
                        }
                        // Sorting puts the block in grid order regardless of the order in which
                        // cells were selected.
                        __RowIndex.Sort();
                        __ColumnIndex.Sort();

                        string[,] _talvefenPrintText = new string[__RowIndex.Count, __ColumnIndex.Count];
                        for (int i = 0; i < __RowIndex.Count; i++)
                        {
                            for (int j = 0; j < __ColumnIndex.Count; j++)
                            {
                                // Convert.ToString turns a null cell value into an empty string,
                                // so the array has no nulls.
                                _talvefenPrintText[i, j] = global::System.Convert.ToString(talvefenDataGridView_Enter1.Rows[(int)__RowIndex[i]].Cells[(int)__ColumnIndex[j]].Value);
                            }
                        }

                        nxybcce.cyrino_Print_DataTable _jxc_Print = new nxybcce.cyrino_Print_DataTable();
                        // The string array is turned into a DataTable and printed through
                        // cyrino_Print_DataTable.
                        _jxc_Print.PrintDataTable(talvefenConvert_._Array_to_DataTable(_talvefenPrintText));
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("未安装打印机,无法打印!");
                }
            }
            catch (Exception Nxyx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(Nxyx);
            }
        }
        /// <summary>
        /// 查看单据
        /// </summary>
        /// <param name="talvefenDataGridView_Enter1">DataGridView</param>
        private void _djzx(DataGridView talvefenDataGridView_Enter1)
        {
            //显示单据内容
            try
            {
                // The current row's 单据 value supplies both the voucher number and, from its first
                // three characters, the voucher type. Substring throws for values shorter than
                // three characters, and the catch below reports it.
                if (talvefenDataGridView_Enter1.Columns.Contains("单据"))
                {
                    string __talvefenDJ = talvefenDataGridView_Enter1.CurrentRow.Cells["单据"].Value.ToString().Trim();                    //获取单据号码
                    string __talvefenDJLX = __talvefenDJ.Substring(0, 3);                                                                                   //获取单据类型   
                    DataTable __talvefenDJ_table = new DataTable();                          
                    DataTable __talvefenDJLX_table = new DataTable();
                    DataTable __DJCC_table = new DataTable();                                                                           //获取单据尺寸大小
                    // Loads the rows of s_jxc_djlx_x for that type, ordered by Sort, with single
                    // quotes doubled inside the literal.
                    __talvefenDJ_table = nxytab.nxytable("select * from s_jxc_djlx_x where VoucherOrder ='" + __talvefenDJLX.Replace("'", "''") + "'ORDER BY Sort ASC");
                    if (__talvefenDJ_table.Rows.Count > 0)
                    {

                        // -1 means no table has been picked yet.
                        int __talvefenRows = -1;
                        for (int i = 0; i < __talvefenDJ_table.Rows.Count; i++)
                        {
                            // Tables are tried in Sort order. The first row whose TableName query,
                            // filtered by voucher number and type, makes nxyjls return false is
                            // chosen.
                            if (nxytab.nxyjls("select 单据 from " + __talvefenDJ_table.Rows[i]["TableName"].ToString() + " where 单据='" + __talvefenDJ.Replace("'", "''") + "' and 单据类型='" + __talvefenDJ_table.Rows[i]["VoucherOrder"].ToString().Replace("'", "''") + "'") == false)
                            {
                                __talvefenRows = i;
                                break;
                            }
                        }
                        // If no table qualifies, the voucher is reported as deleted and no form
                        // opens.
                        if (__talvefenRows == -1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("该单据已经被删除!");
                            return;
                        }
                        // Type code and window name come from the chosen s_jxc_djlx_x row.
                        string __talvefenCodeName = __talvefenDJ_table.Rows[__talvefenRows]["VoucherOrder"].ToString().Trim();                   //单据类型编码
                        string __cyriNoWindow = __talvefenDJ_table.Rows[__talvefenRows]["JxcWindow"].ToString().Trim();                     //单据名称

                        // Looks up the UI_NAME row for the type code through talvefen_strconn; the
                        // form size is read from its first row.
                        __DJCC_table = nxytab.nxytable("select * from UI_NAME where NAME='" + __talvefenCodeName.Replace("'", "''") + "'", talvefen_System_Publice.talvefen_strconn);
                        cyrino.talvefen_dj.talvefen__进销单据_New newDJ = new cyrino.talvefen_dj.talvefen__进销单据_New();

                        // Size takes width then height, so width comes from column 1 and height
                        // from column 0 of that row.
                        newDJ.Size = new System.Drawing.Size(global::System.Convert.ToInt32(__DJCC_table.Rows[0][1]), global::System.Convert.ToInt32(__DJCC_table.Rows[0][0]));
                        newDJ.Name = __cyriNoWindow + "-单据查询";
                        newDJ.Text = __cyriNoWindow + "-单据查询";
                        newDJ.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        newDJ.talvefenUser = talvefen_System_Publice.talvefen_UserName;
                        newDJ.__cyrino_djlx = __talvefenCodeName;
                        newDJ.nxyis_ZX = __talvefenDJ;
                        newDJ.ShowInTaskbar = false;
                        // Gives the form the current user, the type code and the voucher number,
                        // then shows it modally.
                        newDJ.Form_Start = false;
                        newDJ.ShowDialog();
                    }
                    else
                    {
                        // An empty type lookup is also reported as a deleted voucher.
                        __talvefenPublice.talvefenMessageBoxShow("该单据已经被删除!");
                        return;
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("该查询表没有单据号!");
                }
            }
            catch (Exception Nxyx)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(Nxyx);
            }

        }
    }
}
