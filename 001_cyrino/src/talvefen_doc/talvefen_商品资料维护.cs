/*
 * Shows the rows of the spkfk table in a read-only grid docked in a DockContent window, with a
 * toolbar to search, refresh, print and open the add, edit, type, category and shared-product
 * dialogs. Load binds the grid to a BindingSource obtained from nxytab and fills the search-field
 * combo from the grid's own columns. That BindingSource is shared state: refresh replaces it,
 * search sets its Filter, and save hands the changes to nxytab, so Load must have run before any
 * of these.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace cyrino.talvefen_doc {

    internal partial class talvefen_商品资料维护 : WeifenLuo.WinFormsUI.Docking.DockContent {

        /// <summary>
        /// Query loaded both on Load and on every refresh.
        /// </summary>
        private const string 查询语句 = "select * from spkfk";
        private const string 保存成功标志 = "ok";
        /// <summary>
        /// Column names of the in-memory table feeding the search combo: the header is shown and
        /// the grid column Name is returned as SelectedValue.
        /// </summary>
        private const string 字段显示列 = "header";
        private const string 字段值列 = "name";

        /// <summary>
        /// Replaced by each refresh, so any filter set on the previous instance is dropped with it.
        /// </summary>
        private BindingSource nxybindsour;
        /// <summary>
        /// Kept so that only one calculator is open at a time; it is reused until the user closes
        /// it.
        /// </summary>
        private cyrino.telrozo.nxy计算器 calculatorForm;

        public talvefen_商品资料维护() {
            InitializeComponent();
        }

        private void talvefen_商品资料维护_Load(object sender, EventArgs e) {
            try {
                Icon = new Icon(cyrino.Properties.Resources.config, 25, 25);
                // The connection string must be set before the query runs; columns are not
                // generated automatically, so the grid shows only the designer columns bound by
                // DataPropertyName.
                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                talvefenDataGridView_Enter1.AutoGenerateColumns = false;
                nxybindsour = nxytab.nxytable_UP_BindingSource(查询语句);
                talvefenDataGridView_Enter1.DataSource = nxybindsour;

                DataTable fieldTable = new DataTable();
                fieldTable.Columns.Add(字段显示列);
                fieldTable.Columns.Add(字段值列);
                DataRow row;
                foreach (DataGridViewColumn column in talvefenDataGridView_Enter1.Columns) {
                    // Only visible columns typed as string are offered for searching, because the
                    // filter compares with LIKE and hidden columns such as spid would confuse
                    // users. Under Mono a bound designer column has no ValueType; the type is then
                    // that of the bound field.
                    if (column.Visible && (column.ValueType ?? nxybindsour.GetItemProperties(null)[column.DataPropertyName]?.PropertyType) == typeof(string)) {
                        row = fieldTable.NewRow();
                        row[字段显示列] = column.HeaderText;
                        row[字段值列] = column.Name;
                        fieldTable.Rows.Add(row);
                    }
                }
                // SelectedValue becomes the grid column Name, which the search uses as the filter
                // field; this works because each designer column's Name equals its
                // DataPropertyName.
                toolStripComboBox1.ComboBox.DataSource = fieldTable;
                toolStripComboBox1.ComboBox.DisplayMember = 字段显示列;
                toolStripComboBox1.ComboBox.ValueMember = 字段值列;
                toolStripTextBox1.KeyDown += new KeyEventHandler(toolStripTextBox1_KeyDown);
                cyrino.telrozo.cyrino_contextMenuStrip 右键菜单 = new cyrino.telrozo.cyrino_contextMenuStrip(talvefenDataGridView_Enter1);
            } catch (Exception ex) {
                // A failure at any step skips the remaining steps, for example leaving the search
                // combo empty.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripTextBox1_KeyDown(object sender, KeyEventArgs e) {
            // 13 is the Enter key, so pressing Enter in the search box runs the same search as the
            // search button.
            if (e.KeyValue == 13) {
                toolStripButton10_Click(null, null);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            try {
                // Commits the cell being edited so that its value is part of the update.
                talvefenDataGridView_Enter1.EndEdit();
                string result = nxytab.nxyDbUpdate_BindingSource();
                // The update returns the text ok on success and otherwise returns the error text,
                // which is shown as is.
                if (result == 保存成功标志) {
                    // Reloads before the message, which also clears any active search filter.
                    toolStripButton5_Click(null, null);
                    nxytab.talvefenMessageBoxShow("数据保存成功！");
                } else {
                    nxytab.talvefenMessageBoxShow(result);
                }
            } catch (Exception ex) {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e) {
            // A new BindingSource replaces the old one, discarding the filter and the current
            // position.
            nxybindsour = nxytab.nxytable_UP_BindingSource(查询语句);
            talvefenDataGridView_Enter1.DataSource = nxybindsour;
        }

        /// <summary>
        /// Changes only the bound cells and row colours of the selected rows; nothing here writes
        /// to the database.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e) {
            try {
                if (talvefenDataGridView_Enter1.SelectedRows.Count > 0) {
                    foreach (DataGridViewRow row in talvefenDataGridView_Enter1.SelectedRows) {
                        row.Cells["beactive"].Value = "否";
                        row.DefaultCellStyle.BackColor = Color.Red;
                    }
                } else {
                    nxytab.talvefenMessageBoxShow("请先选择要暂停开单的商品！");
                }
            } catch (Exception ex) {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e) {
            try {
                // A closed calculator is disposed, so a new one is created with this window as
                // owner; otherwise the existing one is shown again.
                if (calculatorForm == null || calculatorForm.IsDisposed) {
                    calculatorForm = new cyrino.telrozo.nxy计算器();
                    calculatorForm.StartPosition = FormStartPosition.CenterScreen;
                    calculatorForm.Show(this);
                } else {
                    calculatorForm.Show();
                }
            } catch (Exception ex) {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e) {
            Close();
        }

        private void toolStripButton8_Click(object sender, EventArgs e) {
            // Opens the editor for the current row's spid; unlike a double-click, the list is not
            // reloaded afterwards.
            if (talvefenDataGridView_Enter1.CurrentCell != null) {
                cyrino_spkfk_edit editForm = new cyrino_spkfk_edit(talvefenDataGridView_Enter1.CurrentRow.Cells["spid"].Value.ToString());
                editForm.ShowDialog();
            }
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                // A negative row index means the header row was double-clicked.
                if (e.RowIndex < 0) {
                    return;
                }
                if (talvefenDataGridView_Enter1.CurrentCell != null) {
                    cyrino_spkfk_edit editForm = new cyrino_spkfk_edit(talvefenDataGridView_Enter1.CurrentRow.Cells["spid"].Value.ToString());
                    // The list is reloaded only when the editor returns Yes; any exception in this
                    // handler is ignored without a message.
                    if (editForm.ShowDialog() == DialogResult.Yes) {
                        toolStripButton5_Click(null, null);
                    }
                }
            } catch {
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
            talvefen_商品资料维护_添加 addForm = new talvefen_商品资料维护_添加();
            addForm.ShowDialog();
            // Reloads only when the add dialog closes with OK.
            if (addForm.DialogResult == DialogResult.OK) {
                toolStripButton5_Click(null, null);
            }
        }

        /// <summary>
        /// An empty search box removes the filter; otherwise the text is escaped for a DataView
        /// LIKE pattern.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e) {
            if (toolStripTextBox1.Text.Length > 0) {
                StringBuilder 查询值 = new StringBuilder();
                foreach (char ch in toolStripTextBox1.Text) {
                    // Wildcard and bracket characters are wrapped in brackets so they match
                    // literally, and a quote is doubled, so 50% becomes 50[%] and O'Neil becomes
                    // O''Neil.
                    if (ch == '*' || ch == '%' || ch == '[' || ch == ']') {
                        查询值.Append('[').Append(ch).Append(']');
                    } else if (ch == '\'') {
                        查询值.Append("''");
                    } else {
                        查询值.Append(ch);
                    }
                }
                // The pattern is enclosed in % for a contains match, so field spmch with text 50%
                // gives the filter spmch like '%50[%]%'.
                nxybindsour.Filter = toolStripComboBox1.ComboBox.SelectedValue.ToString() + " like '%" + 查询值.ToString() + "%'";
            } else {
                nxybindsour.RemoveFilter();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e) {
            try {
                // The button stays disabled while printing and is re-enabled on both the normal
                // and the exception path; an empty grid prints nothing and shows no message.
                toolStripButton7.Enabled = false;
                if (nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0) {
                    if (talvefenDataGridView_Enter1.Rows.Count > 0) {
                        nxybcce.nxyPrintDataGridView.Print_DataGridView(talvefenDataGridView_Enter1);
                    }
                } else {
                    __talvefenPublice.talvefenMessageBoxShow("没有找到可用的打印机！");
                }
                toolStripButton7.Enabled = true;
            } catch (Exception ex) {
                toolStripButton7.Enabled = true;
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e) {
            try {
                // For each row, spbh is cleared when the trimmed spmch is blank, otherwise set to
                // talvefen_Get_Chinese_one of the trimmed splx followed by the trimmed spmch; only
                // grid cells change, and a null cell value ends the loop with an error message.
                for (int i = 0; i < talvefenDataGridView_Enter1.Rows.Count; i++) {
                    if (talvefenDataGridView_Enter1.Rows[i].Cells["spmch"].Value.ToString().Trim().Length == 0) {
                        talvefenDataGridView_Enter1.Rows[i].Cells["spbh"].Value = "";
                    } else {
                        talvefenDataGridView_Enter1.Rows[i].Cells["spbh"].Value = nxybcce.talvefen_ChineseCap_第一个大写字母.talvefen_Get_Chinese_one(talvefenDataGridView_Enter1.Rows[i].Cells["splx"].Value.ToString().Trim() + talvefenDataGridView_Enter1.Rows[i].Cells["spmch"].Value.ToString().Trim());
                    }
                }
            } catch (Exception ex) {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e) {
            // Opened modally; the list is not reloaded when it closes.
            talvefen_商品资料维护_类型设置 typeForm = new talvefen_商品资料维护_类型设置();
            typeForm.ShowDialog();
        }

        private void toolStripButton13_Click(object sender, EventArgs e) {
            // Opened modally; the list is not reloaded when it closes.
            talvefen_商品资料维护_DEL sharedForm = new talvefen_商品资料维护_DEL();
            sharedForm.ShowDialog();
        }

        private void toolStripButton14_Click(object sender, EventArgs e) {
            // Opened modally; the list is not reloaded when it closes.
            talvefen_商品分类 categoryForm = new talvefen_商品分类();
            categoryForm.ShowDialog();
        }
    }
}
