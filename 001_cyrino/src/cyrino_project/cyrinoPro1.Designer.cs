namespace cyrino.cyrino_project
{
    partial class cyrinoPro1
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.talvefenDataGridView_Enter_Save1 = new cyrino.talvefenDataGridView_Enter_Save();
            this._index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cyrino_id1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djbh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj_sort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xm_bh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xm_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xq_shl = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.ywc_shl = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.talvefenDataGridView_Enter2 = new cyrino.talvefenDataGridView_Enter();
            this.cyrino_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.djbh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cyrino_id_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._index2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qs = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.cdbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shl = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.talvefenTextBox1 = new cyrino.talvefenControls.talvefenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter_Save1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter2)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "客户名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "原出库单号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(264, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "经办人";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(458, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "备注：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(112, 60);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(314, 21);
            this.textBox1.TabIndex = 4;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(112, 6);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(100, 21);
            this.textBox3.TabIndex = 6;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(505, 60);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(406, 21);
            this.textBox4.TabIndex = 7;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(3, 87);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.talvefenDataGridView_Enter_Save1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.talvefenDataGridView_Enter2);
            this.splitContainer2.Size = new System.Drawing.Size(1004, 433);
            this.splitContainer2.SplitterDistance = 260;
            this.splitContainer2.TabIndex = 2;
            // 
            // talvefenDataGridView_Enter_Save1
            // 
            this.talvefenDataGridView_Enter_Save1._DataTab = null;
            this.talvefenDataGridView_Enter_Save1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter_Save1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.talvefenDataGridView_Enter_Save1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter_Save1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._index1,
            this.cyrino_id1,
            this.djbh1,
            this.spid,
            this.dj_sort,
            this.xm_bh,
            this.xm_name,
            this.spbh,
            this.spmch,
            this.shpgg,
            this.dw,
            this.xq_shl,
            this.ywc_shl});
            this.talvefenDataGridView_Enter_Save1.ContextMenuStrip = this.contextMenuStrip2;
            this.talvefenDataGridView_Enter_Save1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talvefenDataGridView_Enter_Save1.Location = new System.Drawing.Point(0, 0);
            this.talvefenDataGridView_Enter_Save1.MultiSelect = false;
            this.talvefenDataGridView_Enter_Save1.Name = "talvefenDataGridView_Enter_Save1";
            this.talvefenDataGridView_Enter_Save1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter_Save1.nxyis_SX = true;
            this.talvefenDataGridView_Enter_Save1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter_Save1.talvefenZt = "";
            this.talvefenDataGridView_Enter_Save1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter_Save1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter_Save1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter_Save1.Size = new System.Drawing.Size(1004, 260);
            this.talvefenDataGridView_Enter_Save1.TabIndex = 0;
            // 
            // _index1
            // 
            this._index1.HeaderText = "Column1";
            this._index1.Name = "_index1";
            this._index1.ReadOnly = true;
            this._index1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._index1.Width = 60;
            // 
            // cyrino_id1
            // 
            this.cyrino_id1.DataPropertyName = "cyrino_id";
            this.cyrino_id1.HeaderText = "cyrino_id1";
            this.cyrino_id1.Name = "cyrino_id1";
            this.cyrino_id1.Visible = false;
            // 
            // djbh1
            // 
            this.djbh1.DataPropertyName = "djbh";
            this.djbh1.HeaderText = "djbh1";
            this.djbh1.Name = "djbh1";
            this.djbh1.Visible = false;
            // 
            // spid
            // 
            this.spid.DataPropertyName = "spid";
            this.spid.HeaderText = "spid";
            this.spid.Name = "spid";
            this.spid.Visible = false;
            // 
            // dj_sort
            // 
            this.dj_sort.DataPropertyName = "dj_sort";
            this.dj_sort.HeaderText = "dj_sort";
            this.dj_sort.Name = "dj_sort";
            this.dj_sort.Visible = false;
            // 
            // xm_bh
            // 
            this.xm_bh.DataPropertyName = "xm_bh";
            this.xm_bh.HeaderText = "客户编号";
            this.xm_bh.Name = "xm_bh";
            this.xm_bh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.xm_bh.Width = 60;
            // 
            // xm_name
            // 
            this.xm_name.DataPropertyName = "xm_name";
            this.xm_name.HeaderText = "客户名称";
            this.xm_name.Name = "xm_name";
            this.xm_name.ReadOnly = true;
            this.xm_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.xm_name.Width = 150;
            // 
            // spbh
            // 
            this.spbh.DataPropertyName = "spbh";
            this.spbh.HeaderText = "商品编号";
            this.spbh.Name = "spbh";
            this.spbh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // spmch
            // 
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "商品名称";
            this.spmch.Name = "spmch";
            this.spmch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.spmch.Width = 200;
            // 
            // shpgg
            // 
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "商品规格";
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            this.shpgg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shpgg.Width = 200;
            // 
            // dw
            // 
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            this.dw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dw.Width = 60;
            // 
            // xq_shl
            // 
            this.xq_shl.DataPropertyName = "xq_shl";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "C2";
            this.xq_shl.DefaultCellStyle = dataGridViewCellStyle1;
            this.xq_shl.HeaderText = "需求数量";
            this.xq_shl.Name = "xq_shl";
            this.xq_shl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xq_shl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ywc_shl
            // 
            this.ywc_shl.DataPropertyName = "ywc_shl";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            this.ywc_shl.DefaultCellStyle = dataGridViewCellStyle2;
            this.ywc_shl.HeaderText = "约完成数量";
            this.ywc_shl.Name = "ywc_shl";
            this.ywc_shl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ywc_shl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ywc_shl.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除行ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(113, 26);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.删除行ToolStripMenuItem.Text = "删除行";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // talvefenDataGridView_Enter2
            // 
            this.talvefenDataGridView_Enter2.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter2.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.talvefenDataGridView_Enter2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cyrino_id2,
            this.djbh2,
            this.cyrino_id_id,
            this._index2,
            this.qs,
            this.cdbh,
            this.shl});
            this.talvefenDataGridView_Enter2.ContextMenuStrip = this.contextMenuStrip3;
            this.talvefenDataGridView_Enter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talvefenDataGridView_Enter2.Location = new System.Drawing.Point(0, 0);
            this.talvefenDataGridView_Enter2.Name = "talvefenDataGridView_Enter2";
            this.talvefenDataGridView_Enter2.Talvefen_Text = "";
            this.talvefenDataGridView_Enter2.nxyis_ZX = true;
            this.talvefenDataGridView_Enter2.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter2.talvefenZt = "";
            this.talvefenDataGridView_Enter2.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter2.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter2.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter2.Size = new System.Drawing.Size(1004, 169);
            this.talvefenDataGridView_Enter2.TabIndex = 1;
            // 
            // cyrino_id2
            // 
            this.cyrino_id2.DataPropertyName = "cyrino_id";
            this.cyrino_id2.HeaderText = "cyrino_id2";
            this.cyrino_id2.Name = "cyrino_id2";
            this.cyrino_id2.ReadOnly = true;
            this.cyrino_id2.Visible = false;
            // 
            // djbh2
            // 
            this.djbh2.DataPropertyName = "djbh";
            this.djbh2.HeaderText = "djbh2";
            this.djbh2.Name = "djbh2";
            this.djbh2.ReadOnly = true;
            this.djbh2.Visible = false;
            // 
            // cyrino_id_id
            // 
            this.cyrino_id_id.DataPropertyName = "cyrino_id_id";
            this.cyrino_id_id.HeaderText = "cyrino_id_id";
            this.cyrino_id_id.Name = "cyrino_id_id";
            this.cyrino_id_id.ReadOnly = true;
            this.cyrino_id_id.Visible = false;
            // 
            // _index2
            // 
            this._index2.DataPropertyName = "_index";
            this._index2.HeaderText = "Column1";
            this._index2.Name = "_index2";
            this._index2.ReadOnly = true;
            this._index2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._index2.Width = 60;
            // 
            // qs
            // 
            this.qs.DataPropertyName = "qs";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            this.qs.DefaultCellStyle = dataGridViewCellStyle3;
            this.qs.HeaderText = "区时";
            this.qs.Name = "qs";
            this.qs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cdbh
            // 
            this.cdbh.DataPropertyName = "cdbh";
            this.cdbh.HeaderText = "储位";
            this.cdbh.Name = "cdbh";
            this.cdbh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cdbh.Width = 200;
            // 
            // shl
            // 
            this.shl.AllowNegative = false;
            this.shl.DataPropertyName = "shl";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            this.shl.DefaultCellStyle = dataGridViewCellStyle4;
            this.shl.HeaderText = "数量";
            this.shl.Name = "shl";
            this.shl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.shl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除行ToolStripMenuItem1});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(113, 26);
            // 
            // 删除行ToolStripMenuItem1
            // 
            this.删除行ToolStripMenuItem1.Name = "删除行ToolStripMenuItem1";
            this.删除行ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.删除行ToolStripMenuItem1.Text = "删除行";
            this.删除行ToolStripMenuItem1.Click += new System.EventHandler(this.删除行ToolStripMenuItem1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(264, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(60, 16);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "优先级";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // talvefenTextBox1
            // 
            this.talvefenTextBox1._Default = "";
            this.talvefenTextBox1._talvefen_cs = "";
            this.talvefenTextBox1._talvefen_cs2 = "";
            this.talvefenTextBox1.bdslr = "";
            this.talvefenTextBox1.bz = "";
            this.talvefenTextBox1.canedit = true;
            this.talvefenTextBox1.hsmc = talvefen_Run.None;
            this.talvefenTextBox1.is3d = true;
            this.talvefenTextBox1.isexp = false;
            this.talvefenTextBox1.isKong = false;
            this.talvefenTextBox1.isxs = true;
            this.talvefenTextBox1.Location = new System.Drawing.Point(311, 33);
            this.talvefenTextBox1.Name = "talvefenTextBox1";
            this.talvefenTextBox1.talvefen_MaskType = cyrino.talvefenControls.talvefen_MaskTypes.Date;
            this.talvefenTextBox1.Talvefen_Text = "";
            this.talvefenTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox1.Size = new System.Drawing.Size(115, 21);
            this.talvefenTextBox1.TabIndex = 9;
            this.talvefenTextBox1.zdmc = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "出库单号：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(112, 33);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 12;
            // 
            // cyrinoPro1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.talvefenTextBox1);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "cyrinoPro1";
            this.Size = new System.Drawing.Size(1010, 523);
            this.Load += new System.EventHandler(this.cyrinoPro1_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter_Save1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter2)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private talvefenDataGridView_Enter_Save talvefenDataGridView_Enter_Save1;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter2;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cyrino_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn djbh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cyrino_id_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn _index2;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new qs;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdbh;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new shl;
        private System.Windows.Forms.DataGridViewTextBoxColumn _index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cyrino_id1;
        private System.Windows.Forms.DataGridViewTextBoxColumn djbh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn spid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj_sort;
        private System.Windows.Forms.DataGridViewTextBoxColumn xm_bh;
        private System.Windows.Forms.DataGridViewTextBoxColumn xm_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new xq_shl;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new ywc_shl;
    }
}
