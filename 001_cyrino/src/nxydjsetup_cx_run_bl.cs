/*
 * A fixed-size dialog for editing the jxc_runbl rows of one document type, where each row pairs a
 * parameter name with a value. On Load, nxytab builds a BindingSource from a query filtered by
 * _Djlx, and the grid binds to it. The add and delete buttons change only the bound rows. Save
 * checks every row, then asks nxytab to write the changes to the database. Closing with unsaved
 * changes asks whether to save, discard or stay. The connection string must be set on nxytab
 * before the binding source is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static cyrino.nxybcce;
using cyrino.Properties;

namespace cyrino
{
    public class nxydjsetup_cx_run_bl : Form
    {
        /// <summary>
        /// Document type code from the constructor; it filters the query and fills the hidden
        /// column of rows added here.
        /// </summary>
        private string _Djlx;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private DataGridViewTextBoxColumn dj_Type_ds;
        private DataGridViewTextBoxColumn bl_mc;
        private DataGridViewTextBoxColumn bl_value;
        private Button button3;
        private Button button2;
        private Button button1;
        /// <summary>
        /// Loads the rows into nxybindsour and later writes that binding source's changes back; its
        /// connection is set in Load.
        /// </summary>
        private nxybcce_UpDb nxytab;
        private BindingSource nxybindsour;
        private System.ComponentModel.IContainer components;

        public nxydjsetup_cx_run_bl(string _djlx)
        {
            this.nxytab = new nxybcce_UpDb();
            this.components = null;
            this._Djlx = _djlx;
            this.InitializeComponent();
        }

        private void nxydjsetup_cx_run_bl_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(cyrino.Properties.Resources.config, 25, 25);
            // Must run before the query below, which reads from this connection.
            this.nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
            // Single quotes in the type are doubled so the filter stays one SQL literal; for
            // example O'K becomes 'O''K', and a null type filters on an empty string.
            this.nxybindsour = this.nxytab.nxytable_UP_BindingSource("select dj_Type_ds,bl_mc,bl_value from( select dj_Type_ds,bl_mc,bl_value from jxc_runbl where dj_Type_ds='" + (this._Djlx ?? "").Replace("'", "''") + "')t");
            this.talvefenDataGridView_Enter1.DataSource = this.nxybindsour;
            this.FormClosing += new FormClosingEventHandler(this.talvefen_FormClosing);
        }

        private void talvefen_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Commits a pending row edit first, so GetChanges also sees the value still being
                // typed.
                this.nxybindsour.EndEdit();
                if (((DataTable)this.nxybindsour.DataSource).GetChanges() != null)
                {
                    // The default button is Cancel (Button3), so pressing Enter keeps the form
                    // open.
                    switch (MessageBox.Show("正在编辑单据!\n要保存吗?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        case DialogResult.No:
                            break;

                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;

                        case DialogResult.Yes:
                            // A failed validation or update inside ___save only shows a message and
                            // leaves the rows changed, so closing is cancelled to keep the edits.
                            this.___save();
                            if (((System.Data.DataTable)this.nxybindsour.DataSource).GetChanges() != null)
                                e.Cancel = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// Saves through nxytab without the empty-value and "@" checks that ___save applies.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                this.talvefenDataGridView_Enter1.EndEdit();
                string str = this.nxytab.nxyDbUpdate_BindingSource();
                if (str == "ok")
                {
                    this.nxytab.talvefenMessageBoxShow("保存成功!");
                }
                else
                {
                    this.nxytab.talvefenMessageBoxShow(str);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Checks all rows before writing anything. The first bad row stops the save, moves the
        /// cursor to its name cell and shows why, so nothing is written until every row passes.
        /// </summary>
        private void ___save()
        {
            try
            {
                string str;
                string str2;
                this.talvefenDataGridView_Enter1.EndEdit();
                int rowIndex = 0;
                while (rowIndex < this.talvefenDataGridView_Enter1.RowCount)
                {
                    str = this.talvefenDataGridView_Enter1.Rows[rowIndex].Cells["bl_mc"].Value.ToString().Trim();
                    str2 = this.talvefenDataGridView_Enter1.Rows[rowIndex].Cells["bl_value"].Value.ToString().Trim();
                    if ((str.Length == 0) || (str2.Length == 0))
                    {
                        this.talvefenDataGridView_Enter1.CurrentCell = this.talvefenDataGridView_Enter1.Rows[rowIndex].Cells["bl_mc"];
                        __talvefenPublice.talvefenMessageBoxShow("参数/值不能为空");
                        return;
                    }
                    // Substring is safe here because an empty name was already rejected; "@djbh"
                    // passes, while "djbh" fails.
                    if (str.Substring(0, 1) != "@")
                    {
                        this.talvefenDataGridView_Enter1.CurrentCell = this.talvefenDataGridView_Enter1.Rows[rowIndex].Cells["bl_mc"];
                        __talvefenPublice.talvefenMessageBoxShow("参数必须以@开始");
                        return;
                    }
                    rowIndex++;
                }
                // A result of "ok" means success; any other string is shown as the error text.
                string str3 = this.nxytab.nxyDbUpdate_BindingSource();
                if (str3 == "ok")
                {
                    this.nxytab.talvefenMessageBoxShow("保存成功!");
                }
                else
                {
                    this.nxytab.talvefenMessageBoxShow(str3);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.___save();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (talvefenDataGridView_Enter.talvefen_Mono)
            {
                // Mono 下 AddNew 的行在提交时又报一次新增，表格多出一行空行：新行直接加入数据表
                DataTable _tab = (DataTable)this.nxybindsour.DataSource;
                _tab.Rows.Add(_tab.NewRow());
            }
            else
                this.nxybindsour.AddNew();
            // The grid has AllowUserToAddRows off, so it has no blank entry row and the row just
            // added is the last one.
            int count = this.talvefenDataGridView_Enter1.Rows.Count;
            // The hidden type column gets _Djlx so the new row belongs to this document type; name
            // and value start empty, and ___save rejects them until filled.
            this.talvefenDataGridView_Enter1.Rows[count - 1].Cells["dj_Type_ds"].Value = this._Djlx;
            this.talvefenDataGridView_Enter1.Rows[count - 1].Cells["bl_mc"].Value = "";
            this.talvefenDataGridView_Enter1.Rows[count - 1].Cells["bl_value"].Value = "";
        }

        /// <summary>
        /// Removes only the selected grid row; the database row is deleted on the next save.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.talvefenDataGridView_Enter1.CurrentRow != null)
            {
                this.talvefenDataGridView_Enter1.Rows.Remove(this.talvefenDataGridView_Enter1.CurrentRow);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// User row adding and deleting are turned off in the grid, so rows change only through the
        /// add and delete buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.dj_Type_ds = new DataGridViewTextBoxColumn();
            this.bl_mc = new DataGridViewTextBoxColumn();
            this.bl_value = new DataGridViewTextBoxColumn();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = SystemColors.Window;
            this.talvefenDataGridView_Enter1.BorderStyle = BorderStyle.None;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new DataGridViewColumn[] {
            this.dj_Type_ds,
            this.bl_mc,
            this.bl_value});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new Point(-1, 1);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new Size(332, 349);
            this.talvefenDataGridView_Enter1.TabIndex = 1;
            // 
            // dj_Type_ds
            // 
            this.dj_Type_ds.DataPropertyName = "dj_Type_ds";
            this.dj_Type_ds.HeaderText = "dj_Type_ds";
            this.dj_Type_ds.Name = "dj_Type_ds";
            this.dj_Type_ds.Visible = false;
            // 
            // bl_mc
            // 
            this.bl_mc.DataPropertyName = "bl_mc";
            this.bl_mc.HeaderText = "参数";
            this.bl_mc.Name = "bl_mc";
            this.bl_mc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.bl_mc.Width = 150;
            // 
            // bl_value
            // 
            this.bl_value.DataPropertyName = "bl_value";
            this.bl_value.HeaderText = "值";
            this.bl_value.Name = "bl_value";
            this.bl_value.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.bl_value.Width = 150;
            // 
            // button3
            // 
            this.button3.Location = new Point(125, 356);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 6;
            this.button3.Text = "删除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(33, 356);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "新增";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(217, 356);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // nxydjsetup_cx_run_bl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(331, 385);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nxydjsetup_cx_run_bl";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "运行参数设置";
            this.Load += new EventHandler(this.nxydjsetup_cx_run_bl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
