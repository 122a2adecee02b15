using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino
{
    public partial class talvefenDjsetup_cx_tabs_mx : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.添加行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.卡片方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter_Next();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj_Type_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_xx_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_mc_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdmc_zw_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_kd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_jd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_lx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdslr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_jdqx_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_pl_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_is_kd_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_is_bj_ds = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zd_is_xs_ds = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zd_is_px = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dj_page_id = new System.Windows.Forms.DataGridViewTextBoxColumn();           
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.talvefenDataGridView_Enter1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(925, 493);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "切换查询选项";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除行ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.添加行ToolStripMenuItem1,
            this.toolStripMenuItem3,
            this.卡片方式ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.上移ToolStripMenuItem,
            this.行下移ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 132);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Enabled = false;
            this.删除行ToolStripMenuItem.Image = global::cyrino.Properties.Resources.Delete;
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.删除行ToolStripMenuItem.Text = "删除(&D)\r\n";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(165, 6);
            // 
            // 添加行ToolStripMenuItem1
            // 
            this.添加行ToolStripMenuItem1.Image = global::cyrino.Properties.Resources.nxyadd;
            this.添加行ToolStripMenuItem1.Name = "添加行ToolStripMenuItem1";
            this.添加行ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.添加行ToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.添加行ToolStripMenuItem1.Text = "添加(&A)";
            this.添加行ToolStripMenuItem1.Click += new System.EventHandler(this.添加行ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(165, 6);
            // 
            // 卡片方式ToolStripMenuItem
            // 
            this.卡片方式ToolStripMenuItem.Image = global::cyrino.Properties.Resources.database;
            this.卡片方式ToolStripMenuItem.Name = "卡片方式ToolStripMenuItem";
            this.卡片方式ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.卡片方式ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.卡片方式ToolStripMenuItem.Text = "卡片方式修改(&P)";
            this.卡片方式ToolStripMenuItem.Click += new System.EventHandler(this.卡片方式ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(165, 6);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___arrow090;
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.上移ToolStripMenuItem.Text = "行上移(&I)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 行下移ToolStripMenuItem
            // 
            this.行下移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__arrow_270;
            this.行下移ToolStripMenuItem.Name = "行下移ToolStripMenuItem";
            this.行下移ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.行下移ToolStripMenuItem.Text = "行下移(&M)";
            this.行下移ToolStripMenuItem.Click += new System.EventHandler(this.行下移ToolStripMenuItem_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(659, 512);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "确定(&S)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(770, 512);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.dj_Type_ds,
            this.zd_xx_ds,
            this.zd_mc_ds,
            this.zdmc_zw_ds,
            this.zd_kd,
            this.zd_jd,
            this.zd_lx,
            this.hsmc,
            this.bdslr,
            this.zd_jdqx_ds,
            this.zd_pl_ds,
            this.zd_is_kd_ds,
            this.zd_is_bj_ds,
            this.zd_is_xs_ds,
            this.zd_is_px,
            this.dj_page_id});            
            this.talvefenDataGridView_Enter1.ContextMenuStrip = this.contextMenuStrip1;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(6, 20);
            this.talvefenDataGridView_Enter1.MultiSelect = false;
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.talvefenDataGridView_Enter1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(913, 467);
            this.talvefenDataGridView_Enter1.TabIndex = 3;
            this.talvefenDataGridView_Enter1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellValueChanged);            
            this.talvefenDataGridView_Enter1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);            
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            this.id.Width = 40;
            // 
            // dj_Type_ds
            // 
            this.dj_Type_ds.DataPropertyName = "dj_Type_ds";
            this.dj_Type_ds.HeaderText = "dj_Type_ds";
            this.dj_Type_ds.Name = "dj_Type_ds";
            this.dj_Type_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dj_Type_ds.Visible = false;
            // 
            // zd_xx_ds
            // 
            this.zd_xx_ds.DataPropertyName = "zd_xx_ds";
            this.zd_xx_ds.HeaderText = "序";
            this.zd_xx_ds.Name = "zd_xx_ds";
            this.zd_xx_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_xx_ds.Width = 60;
            // 
            // zd_mc_ds
            // 
            this.zd_mc_ds.DataPropertyName = "zd_mc_ds";
            this.zd_mc_ds.HeaderText = "表段名称";
            this.zd_mc_ds.Name = "zd_mc_ds";
            this.zd_mc_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_mc_ds.Width = 120;
            // 
            // zdmc_zw_ds
            // 
            this.zdmc_zw_ds.DataPropertyName = "zdmc_zw_ds";
            this.zdmc_zw_ds.HeaderText = "中文名称";
            this.zdmc_zw_ds.Name = "zdmc_zw_ds";
            this.zdmc_zw_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zdmc_zw_ds.Width = 200;
            // 
            // zd_kd
            // 
            this.zd_kd.DataPropertyName = "zd_kd";
            this.zd_kd.HeaderText = "zd_kd";
            this.zd_kd.Name = "zd_kd";
            this.zd_kd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_kd.Visible = false;
            this.zd_kd.Width = 80;
            // 
            // zd_jd
            // 
            this.zd_jd.DataPropertyName = "zd_jd";
            this.zd_jd.HeaderText = "zd_jd";
            this.zd_jd.Name = "zd_jd";
            this.zd_jd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_jd.Visible = false;
            this.zd_jd.Width = 80;
            // 
            // zd_lx
            // 
            this.zd_lx.DataPropertyName = "zd_lx";
            this.zd_lx.HeaderText = "zd_lx";
            this.zd_lx.Name = "zd_lx";
            this.zd_lx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_lx.Visible = false;
            this.zd_lx.Width = 80;
            // 
            // hsmc
            // 
            this.hsmc.DataPropertyName = "hsmc";
            this.hsmc.HeaderText = "换算名称";
            this.hsmc.Name = "hsmc";
            this.hsmc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hsmc.Visible = false;
            this.hsmc.Width = 150;
            // 
            // bdslr
            // 
            this.bdslr.DataPropertyName = "bdslr";
            this.bdslr.HeaderText = "编号输入人";
            this.bdslr.Name = "bdslr";
            this.bdslr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bdslr.Visible = false;
            this.bdslr.Width = 150;
            // 
            // zd_jdqx_ds
            // 
            this.zd_jdqx_ds.DataPropertyName = "zd_jdqx_ds";
            this.zd_jdqx_ds.HeaderText = "zd_jdqx_ds";
            this.zd_jdqx_ds.Name = "zd_jdqx_ds";
            this.zd_jdqx_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_jdqx_ds.Visible = false;
            // 
            // zd_pl_ds
            // 
            this.zd_pl_ds.DataPropertyName = "zd_pl_ds";
            this.zd_pl_ds.HeaderText = "条件关系";
            this.zd_pl_ds.Name = "zd_pl_ds";
            this.zd_pl_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_pl_ds.Width = 150;
            // 
            // zd_is_kd_ds
            // 
            this.zd_is_kd_ds.DataPropertyName = "zd_is_kd_ds";
            this.zd_is_kd_ds.HeaderText = "是否宽度";
            this.zd_is_kd_ds.Name = "zd_is_kd_ds";
            this.zd_is_kd_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_is_kd_ds.Width = 80;
            // 
            // zd_is_bj_ds
            // 
            this.zd_is_bj_ds.DataPropertyName = "zd_is_bj_ds";
            this.zd_is_bj_ds.HeaderText = "是否必输";
            this.zd_is_bj_ds.Name = "zd_is_bj_ds";
            this.zd_is_bj_ds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_bj_ds.Width = 70;
            // 
            // zd_is_xs_ds
            // 
            this.zd_is_xs_ds.DataPropertyName = "zd_is_xs_ds";
            this.zd_is_xs_ds.HeaderText = "界面显示";
            this.zd_is_xs_ds.Name = "zd_is_xs_ds";
            this.zd_is_xs_ds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_xs_ds.Visible = false;
            this.zd_is_xs_ds.Width = 80;
            // 
            // zd_is_px
            // 
            this.zd_is_px.DataPropertyName = "zd_is_px";
            this.zd_is_px.HeaderText = "是否排序";
            this.zd_is_px.Name = "zd_is_px";
            this.zd_is_px.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_px.Width = 80;
            // 
            // dj_page_id
            // 
            this.dj_page_id.DataPropertyName = "dj_page_id";
            this.dj_page_id.HeaderText = "dj_page_id";            
            this.dj_page_id.Name = "dj_page_id";
            this.dj_page_id.Visible = false;
            // talvefenDjsetup_cx_tabs_mx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 544);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "talvefenDjsetup_cx_tabs_mx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "talvefenDjsetup_cx_tabs_mx";
            this.Load += new System.EventHandler(this.talvefenDjsetup_cx_tabs_mx_Load);
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private talvefenDataGridView_Enter_Next talvefenDataGridView_Enter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 添加行ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 卡片方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行下移ToolStripMenuItem;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj_Type_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_xx_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_mc_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdmc_zw_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_kd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_jd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_lx;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bdslr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_jdqx_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_pl_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_is_kd_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_bj_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_xs_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_px;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj_page_id;
    }
}
