/*
 * Edits the jxc_dj_bl rows for one dj_Type_ds value, which is passed to the constructor. The grid
 * is bound through a BindingSource that nxytab builds and later writes back with
 * nxyDbUpdate_BindingSource, whose returned text is shown as a message. The add button appends a
 * row that already holds that type value and an empty name and ratio. The delete button removes
 * the current row. Saving first checks that every row has a ratio and a name starting with %.
 * Closing with unsaved changes asks whether to save, discard or stay.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyrino

{
    public class nxydjsetup_run_bl : Form

    {
        private System.ComponentModel.IContainer components = null;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj_Type_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn bl_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bl_value;
        /// <summary>
        /// Filters the query and fills dj_Type_ds on each added row.
        /// </summary>
        string _Djlx;
        nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();
        /// <summary>
        /// Created in the load handler; its DataSource is treated as a DataTable when the form
        /// closes and when rows are added under Mono.
        /// </summary>
        System.Windows.Forms.BindingSource nxybindsour;

        public nxydjsetup_run_bl(string _djlx)
        {
            _Djlx = _djlx;
            InitializeComponent();
        }
        private void nxydjsetup_run_bl_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(cyrino.Properties.Resources.config, 25, 25);
            // The connection is set before the next line builds the binding source from it.
            nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;

            // Single quotes are doubled so the value stays inside one SQL string literal, and null
            // becomes empty; the type a'b is sent as 'a''b'.
            nxybindsour = nxytab.nxytable_UP_BindingSource("select * from jxc_dj_bl where dj_Type_ds='" + (_Djlx ?? "").Replace("'", "''") + "'  ");
            talvefenDataGridView_Enter1.DataSource = nxybindsour;
            // Subscribed only after loading, so the closing check always has a binding source to
            // read.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(talvefen_FormClosing);
        }
        private void talvefen_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // EndEdit commits a cell that is still being edited so that GetChanges counts it.
                // GetChanges returns null when no row was added, changed or deleted.
                nxybindsour.EndEdit();
                if (((System.Data.DataTable)nxybindsour.DataSource).GetChanges() != null)
                {
                    // Cancel is the default button and keeps the form open. No closes the form and
                    // drops the edits. Yes saves.
                    switch (MessageBox.Show("您更改了数据，要保存并重算凭证吗?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            // A failed validation or update inside ___save only shows a message and
                            // leaves the rows changed, so closing is cancelled to keep the edits.
                            ___save();
                            if (((System.Data.DataTable)nxybindsour.DataSource).GetChanges() != null)
                                e.Cancel = true;
                            break;
                    }
                }
            }
            catch (Exception ee)
            {
                // An exception here is shown, and the form closes unless e.Cancel was already set.
                __talvefenPublice.talvefenMessageBoxShow_Error(ee);
            }
        }
        /// <summary>
        /// Writes and reports the same way as ___save, but without the row checks.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                talvefenDataGridView_Enter1.EndEdit();
                string talvefen_val = nxytab.nxyDbUpdate_BindingSource();
                if (talvefen_val == "ok")
                {
                    nxytab.talvefenMessageBoxShow("科目表调整成功,建议重新登录！");
                }
                else
                {
                    nxytab.talvefenMessageBoxShow(talvefen_val);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// Validation stops at the first row with an empty name or ratio, or a name that does not
        /// start with %. It moves the current cell to that row's name and returns without writing
        /// anything. Any exception ends in a message box.
        /// </summary>
        private void ___save()
        {
            try
            {
                talvefenDataGridView_Enter1.EndEdit();
                // AllowUserToAddRows is false, so RowCount has no placeholder row and every row
                // checked is a data row.
                for (int ll = 0; ll < talvefenDataGridView_Enter1.RowCount; ll++)
                {
                    string aa = talvefenDataGridView_Enter1.Rows[ll].Cells["bl_mc"].Value.ToString().Trim();
                    string bb = talvefenDataGridView_Enter1.Rows[ll].Cells["bl_value"].Value.ToString().Trim();
                    if (aa.Length == 0 || bb.Length == 0)
                    {
                        talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[ll].Cells["bl_mc"];
                        __talvefenPublice.talvefenMessageBoxShow("名称和比例不可为空");
                        return;
                    }
                    else
                    {
                        // The length was checked above, so taking the first character cannot fail.
                        if (aa.Substring(0, 1) != "%")
                        {
                            talvefenDataGridView_Enter1.CurrentCell = talvefenDataGridView_Enter1.Rows[ll].Cells["bl_mc"];
                            __talvefenPublice.talvefenMessageBoxShow("名称必须以%开头");
                            return;

                        }
                    }
                }
                string talvefen_val = nxytab.nxyDbUpdate_BindingSource();
                if (talvefen_val == "ok")
                {
                    nxytab.talvefenMessageBoxShow("科目表调整成功,建议重新登录！");
                }
                else
                {
                    nxytab.talvefenMessageBoxShow(talvefen_val);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            ___save();

        }

        private void button2_Click(object sender, EventArgs e)
        {
            //插入某行
            if (talvefenDataGridView_Enter.talvefen_Mono)
            {
                // Mono 下 AddNew 的行在提交时又报一次新增，表格多出一行空行：新行直接加入数据表
                System.Data.DataTable _tab = (System.Data.DataTable)nxybindsour.DataSource;
                _tab.Rows.Add(_tab.NewRow());
            }
            else
                nxybindsour.AddNew();
            // The new row is taken to be the last grid row; the visible columns cannot be sorted,
            // so it stays at the end. Name and ratio are set to empty strings, so validation
            // reports the row until both are filled.
            int ll = talvefenDataGridView_Enter1.Rows.Count;
            talvefenDataGridView_Enter1.Rows[ll - 1].Cells["dj_Type_ds"].Value = _Djlx;
            talvefenDataGridView_Enter1.Rows[ll - 1].Cells["bl_mc"].Value = "";
            talvefenDataGridView_Enter1.Rows[ll - 1].Cells["bl_value"].Value = "";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            //删除某行

            if (talvefenDataGridView_Enter1.CurrentRow != null)
                talvefenDataGridView_Enter1.Rows.Remove(talvefenDataGridView_Enter1.CurrentRow);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.dj_Type_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bl_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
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
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dj_Type_ds,
            this.bl_mc,
            this.bl_value});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(-1, 1);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(332, 349);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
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
            this.bl_mc.HeaderText = "名称";
            this.bl_mc.Name = "bl_mc";
            this.bl_mc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bl_mc.Width = 150;
            // 
            // bl_value
            // 
            this.bl_value.DataPropertyName = "bl_value";
            this.bl_value.HeaderText = "比例";
            this.bl_value.Name = "bl_value";
            this.bl_value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bl_value.Width = 150;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(220, 356);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(36, 356);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(128, 356);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = "删除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // nxydjsetup_run_bl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 385);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "nxydjsetup_run_bl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "比例设置";
            this.Load += new System.EventHandler(this.nxydjsetup_run_bl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
