/*
 * Lists every row of the nxy最小包装商品 table in a read-only grid, lets the user open a row in
 * cyrino_spkfk_edit, print the grid, and write grid edits back through nxytab. The Load handler
 * points nxytab at the shared connection string and fetches the rows as a BindingSource that
 * becomes the grid's source. The refresh button reruns that same query, and it also runs after a
 * Yes from the edit dialog. Saving goes through nxytab.nxyDbUpdate_BindingSource, whose string
 * result is "T" on success and a message otherwise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyrino.talvefenControls;

namespace cyrino.talvefen_doc
{
    public partial class talvefen_商品资料维护_DEL : Form
    {
        public talvefen_商品资料维护_DEL()
        {
            InitializeComponent();
            // Created after InitializeComponent, but its connection is only assigned in the Load
            // handler.
            nxytab = new nxybcce.nxybcce_UpDb();
        }

        private void talvefen_商品资料维护_DEL_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Properties.Resources.config, 25, 25);
            nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
            // The query adds a computed beactive column set to bit 0, so on load the 已删除 column
            // reads false for every row.
            nxybindsour = nxytab.nxytable_UP_BindingSource_CX("select beactive=convert(bit,0),* from nxy最小包装商品 with(nolock) order by beactive desc");
            talvefenDataGridView_Enter1.DataSource = nxybindsour;
            // The menu is built over the grid, and the form keeps no reference to it.
            cyrino.telrozo.cyrino_contextMenuStrip cyrino_ContextMenuStrip = new cyrino.telrozo.cyrino_contextMenuStrip(talvefenDataGridView_Enter1);
        }
        private void talvefen_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Commits any pending edit first so GetChanges can see it; the cast expects the
                // BindingSource to wrap a DataTable, and any other type throws into the catch.
                this.nxybindsour.EndEdit();
                if (((DataTable)this.nxybindsour.DataSource).GetChanges() != null)
                {
                    DialogResult mre;
                    // Cancel is the default button, and choosing it sets e.Cancel so the form
                    // stays open; No lets it close without saving.
                    mre = MessageBox.Show("是否保存修改数据", "请选择操作...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    switch (mre)
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            return;
                        case DialogResult.No:

                            break;
                        case DialogResult.Yes:
                            ___save();
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(err);
            }
        }
        private void ___save()
        {
            try
            {
                this.talvefenDataGridView_Enter1.EndEdit();
                // nxytab returns "T" on success; any other string is its error text and is shown
                // as is.
                string s = this.nxytab.nxyDbUpdate_BindingSource();
                if (s == "T")
                {
                    this.nxytab.talvefenMessageBoxShow("保存成功!");
                }
                else
                {
                    this.nxytab.talvefenMessageBoxShow(s);
                }
            }
            catch (Exception err)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(err);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while printing to block repeat clicks, and re-enabled on both the
                // normal and the exception path.
                toolStripButton7.Enabled = false;
                // Printing needs at least one local printer; with printers present but an empty
                // grid, nothing happens and no message appears.
                if (nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    if (this.talvefenDataGridView_Enter1.Rows.Count > 0)
                    {
                        nxybcce.nxyPrintDataGridView.Print_DataGridView(this.talvefenDataGridView_Enter1);
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("无打印驱动，无法使用打印功能！");
                }
                toolStripButton7.Enabled = true;
            }
            catch (Exception err)
            {
                toolStripButton7.Enabled = true;
                __talvefenPublice.talvefenMessageBoxShow_Error(err);
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Reruns the Load query and rebinds the grid to the new BindingSource.
            nxybindsour = nxytab.nxytable_UP_BindingSource_CX("select beactive=convert(bit,0),* from nxy最小包装商品 with(nolock) order by beactive desc");
            talvefenDataGridView_Enter1.DataSource = nxybindsour;
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            try
            {
                if (talvefenDataGridView_Enter1.SelectedRows.Count > 0)
                {
                    foreach (var item in talvefenDataGridView_Enter1.SelectedRows)
                    {
                        DataGridViewRow datarow = (DataGridViewRow)item;
                        // Only the grid cell and the row colour change here; the database sees the
                        // new value only after a save through nxytab.
                        datarow.Cells["beactive"].Value = false;
                        datarow.DefaultCellStyle.BackColor = Color.Green;

                    }
                }
                else
                {
                    nxytab.talvefenMessageBoxShow("请选择要删除的商品资料...");
                }
            }
            catch (Exception err)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(err);
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter1.CurrentCell!=null)
            {
                // Opens the editor for the current row's spid, which must be non-null for
                // ToString; a Yes result from the dialog reloads the grid.
                cyrino_spkfk_edit float1 = new cyrino_spkfk_edit(talvefenDataGridView_Enter1.CurrentRow.Cells["spid"].Value.ToString());
                float1._is_Del_sp_ = true;
                if (float1.ShowDialog()==DialogResult.Yes)
                {
                    toolStripButton5_Click(null, null);
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                this.talvefenDataGridView_Enter1.EndEdit();
                string s = this.nxytab.nxyDbUpdate_BindingSource();
                if (s == "T")
                {
                    // Reloads before the success message so the grid shows the rows as saved.
                    toolStripButton5_Click(null, null);
                    this.nxytab.talvefenMessageBoxShow("保存成功!");
                }
                else
                {
                    this.nxytab.talvefenMessageBoxShow(s);
                }
            }
            catch (Exception err)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(err);
            }
        }

        private void talvefenDataGridView_Enter1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the column header row, so double-clicks on headers are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (talvefenDataGridView_Enter1.CurrentCell != null)
                {
                    // Same flow as the 打印条码 button, but any exception here is swallowed without a
                    // message.
                    cyrino_spkfk_edit float1 = new cyrino_spkfk_edit(talvefenDataGridView_Enter1.CurrentRow.Cells["spid"].Value.ToString());
                    float1._is_Del_sp_ = true;
                    if (float1.ShowDialog() == DialogResult.Yes)
                    {
                        toolStripButton5_Click(null, null);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
