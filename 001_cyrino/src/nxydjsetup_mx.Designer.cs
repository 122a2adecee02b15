namespace cyrino
{
    partial class nxydjsetup_mx
    {
        /// <summary>
        /// 设计器变量。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(nxydjsetup_mx));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.talvefenDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter_Next();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.添加行ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.卡片方式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.明细维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.操作ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.导入设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.放弃退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zd_xx_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_mc_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zdmc_zw_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_kd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_jd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_lx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hsmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bdslr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_jdqx_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_yz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.yzbds = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.yz_mess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_pl_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_is_kd_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talvefenSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._default = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zd_is_bj_ds = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zd_is_xs_ds = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.zd_is_px = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.talvefen_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj_Type_ds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.talvefenDataGridView_Enter1);
            this.groupBox1.Location = new System.Drawing.Point(2, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 494);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.talvefenDataGridView_Enter1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zd_xx_ds,
            this.zd_mc_ds,
            this.zdmc_zw_ds,
            this.zd_kd,
            this.zd_jd,
            this.zd_lx,
            this.hsmc,
            this.bdslr,
            this.zd_jdqx_ds,
            this.is_yz,
            this.yzbds,
            this.yz_mess,
            this.zd_pl_ds,
            this.zd_is_kd_ds,
            this.talvefenSum,
            this._default,
            this.zd_is_bj_ds,
            this.zd_is_xs_ds,
            this.zd_is_px,
            this.talvefen_id,
            this.dj_Type_ds});
            this.talvefenDataGridView_Enter1.ContextMenuStrip = this.contextMenuStrip1;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(6, 20);
            this.talvefenDataGridView_Enter1.MultiSelect = false;
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(888, 468);
            this.talvefenDataGridView_Enter1.TabIndex = 3;
            this.talvefenDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
            this.talvefenDataGridView_Enter1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellEnter);
            this.talvefenDataGridView_Enter1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellLeave);
            this.talvefenDataGridView_Enter1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellValueChanged);
            this.talvefenDataGridView_Enter1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.talvefenDataGridView_Enter1_RowsAdded);
            this.talvefenDataGridView_Enter1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.talvefenDataGridView_Enter1_RowsRemoved);
            this.talvefenDataGridView_Enter1.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.talvefenDataGridView_Enter1_RowValidating);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(640, 492);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "保存当前修改";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(763, 492);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "放弃退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.contextMenuStrip1.Name = "菜单项";
            this.contextMenuStrip1.OwnerItem = this.明细维护ToolStripMenuItem;
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 132);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 删除行ToolStripMenuItem
            // 
            this.删除行ToolStripMenuItem.Enabled = false;
            this.删除行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除行ToolStripMenuItem.Image")));
            this.删除行ToolStripMenuItem.Name = "删除行ToolStripMenuItem";
            this.删除行ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.删除行ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.删除行ToolStripMenuItem.Text = "删除行";
            this.删除行ToolStripMenuItem.Click += new System.EventHandler(this.删除行ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(165, 6);
            // 
            // 添加行ToolStripMenuItem1
            // 
            this.添加行ToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("添加行ToolStripMenuItem1.Image")));
            this.添加行ToolStripMenuItem1.Name = "添加行ToolStripMenuItem1";
            this.添加行ToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.添加行ToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.添加行ToolStripMenuItem1.Text = "添加行";
            this.添加行ToolStripMenuItem1.Click += new System.EventHandler(this.添加行ToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(165, 6);
            // 
            // 卡片方式ToolStripMenuItem
            // 
            this.卡片方式ToolStripMenuItem.Image = global::cyrino.Properties.Resources.issue;
            this.卡片方式ToolStripMenuItem.Name = "卡片方式ToolStripMenuItem";
            this.卡片方式ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.卡片方式ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.卡片方式ToolStripMenuItem.Text = "卡片方式";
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
            this.上移ToolStripMenuItem.Text = "行上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 行下移ToolStripMenuItem
            // 
            this.行下移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__arrow_270;
            this.行下移ToolStripMenuItem.Name = "行下移ToolStripMenuItem";
            this.行下移ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.行下移ToolStripMenuItem.Text = "行下移";
            this.行下移ToolStripMenuItem.Click += new System.EventHandler(this.行下移ToolStripMenuItem_Click);
            // 
            // 明细维护ToolStripMenuItem
            // 
            this.明细维护ToolStripMenuItem.DropDown = this.contextMenuStrip1;
            this.明细维护ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("明细维护ToolStripMenuItem.Image")));
            this.明细维护ToolStripMenuItem.Name = "明细维护ToolStripMenuItem";
            this.明细维护ToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.明细维护ToolStripMenuItem.Text = "编辑";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.操作ToolStripMenuItem,
            this.明细维护ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(903, 26);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 操作ToolStripMenuItem
            // 
            this.操作ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存修改ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.导入设置ToolStripMenuItem,
            this.放弃退出ToolStripMenuItem});
            this.操作ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("操作ToolStripMenuItem.Image")));
            this.操作ToolStripMenuItem.Name = "操作ToolStripMenuItem";
            this.操作ToolStripMenuItem.Size = new System.Drawing.Size(62, 22);
            this.操作ToolStripMenuItem.Text = "操作";
            // 
            // 保存修改ToolStripMenuItem
            // 
            this.保存修改ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.保存修改ToolStripMenuItem.Name = "保存修改ToolStripMenuItem";
            this.保存修改ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.保存修改ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.保存修改ToolStripMenuItem.Text = "保存修改";
            this.保存修改ToolStripMenuItem.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(165, 6);
            // 
            // 导入设置ToolStripMenuItem
            // 
            this.导入设置ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__table_import;
            this.导入设置ToolStripMenuItem.Name = "导入设置ToolStripMenuItem";
            this.导入设置ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.导入设置ToolStripMenuItem.Text = "导入设置";
            this.导入设置ToolStripMenuItem.Click += new System.EventHandler(this.导入设置ToolStripMenuItem_Click);
            // 
            // 放弃退出ToolStripMenuItem
            // 
            this.放弃退出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.sign_out;
            this.放弃退出ToolStripMenuItem.Name = "放弃退出ToolStripMenuItem";
            this.放弃退出ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.放弃退出ToolStripMenuItem.Text = "放弃退出";
            this.放弃退出ToolStripMenuItem.Click += new System.EventHandler(this.button2_Click);
            // 
            // zd_xx_ds
            // 
            this.zd_xx_ds.DataPropertyName = "zd_xx";
            this.zd_xx_ds.HeaderText = "序号";
            this.zd_xx_ds.Name = "zd_xx";
            this.zd_xx_ds.ReadOnly = true;
            this.zd_xx_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_xx_ds.Width = 60;
            // 
            // zd_mc_ds
            // 
            this.zd_mc_ds.DataPropertyName = "zd_mc";
            this.zd_mc_ds.HeaderText = "字段名";
            this.zd_mc_ds.Name = "zd_mc";
            this.zd_mc_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // zdmc_zw_ds
            // 
            this.zdmc_zw_ds.DataPropertyName = "zdmc_zw";
            this.zdmc_zw_ds.HeaderText = "中文名称";
            this.zdmc_zw_ds.Name = "zdmc_zw";
            this.zdmc_zw_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zdmc_zw_ds.Width = 110;
            // 
            // zd_kd
            // 
            this.zd_kd.DataPropertyName = "zd_kd";
            this.zd_kd.HeaderText = "字段宽度";
            this.zd_kd.Name = "zd_kd";
            this.zd_kd.ReadOnly = true;
            this.zd_kd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_kd.Visible = false;
            this.zd_kd.Width = 80;
            // 
            // zd_jd
            // 
            this.zd_jd.DataPropertyName = "zd_jd";
            this.zd_jd.HeaderText = "运算精度";
            this.zd_jd.Name = "zd_jd";
            this.zd_jd.ReadOnly = true;
            this.zd_jd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_jd.Visible = false;
            this.zd_jd.Width = 80;
            // 
            // zd_lx
            // 
            this.zd_lx.DataPropertyName = "zd_lx";
            this.zd_lx.HeaderText = "字段类型";
            this.zd_lx.Name = "zd_lx";
            this.zd_lx.ReadOnly = true;
            this.zd_lx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_lx.Width = 80;
            // 
            // hsmc
            // 
            this.hsmc.DataPropertyName = "hsmc";
            this.hsmc.HeaderText = "精度、取值方式及名称";
            this.hsmc.Name = "hsmc";
            this.hsmc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hsmc.Width = 150;
            // 
            // bdslr
            // 
            this.bdslr.DataPropertyName = "bdslr";
            this.bdslr.HeaderText = "变动缺省规则及名称";
            this.bdslr.Name = "bdslr";
            this.bdslr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bdslr.Width = 150;
            // 
            // zd_jdqx_ds
            // 
            this.zd_jdqx_ds.DataPropertyName = "zd_jdqx_id";
            this.zd_jdqx_ds.HeaderText = "精度取值";
            this.zd_jdqx_ds.Name = "zd_jdqx_id";
            this.zd_jdqx_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // is_yz
            // 
            this.is_yz.DataPropertyName = "is_yz";
            this.is_yz.HeaderText = "启用验证";
            this.is_yz.Name = "is_yz";
            this.is_yz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.is_yz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.is_yz.Width = 70;
            // 
            // yzbds
            // 
            this.yzbds.DataPropertyName = "yzbds";
            this.yzbds.HeaderText = "验证模式";
            this.yzbds.Items.AddRange(new object[] {
            "等于",
            "包含",
            "等于 开头",
            "等于 结尾",
            "包含 开头",
            "包含 结尾"});
            this.yzbds.Name = "yzbds";
            // 
            // yz_mess
            // 
            this.yz_mess.DataPropertyName = "yz_mess";
            this.yz_mess.HeaderText = "验证结果提示";
            this.yz_mess.MaxInputLength = 200;
            this.yz_mess.Name = "yz_mess";
            this.yz_mess.Width = 150;
            // 
            // zd_pl_ds
            // 
            this.zd_pl_ds.DataPropertyName = "zd_pl";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.zd_pl_ds.DefaultCellStyle = dataGridViewCellStyle3;
            this.zd_pl_ds.HeaderText = "单据表头序号";
            this.zd_pl_ds.Name = "zd_pl";
            this.zd_pl_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_pl_ds.Width = 120;
            // 
            // zd_is_kd_ds
            // 
            this.zd_is_kd_ds.DataPropertyName = "zd_is_kd";
            this.zd_is_kd_ds.HeaderText = "适用列宽模式";
            this.zd_is_kd_ds.Name = "zd_is_kd";
            this.zd_is_kd_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zd_is_kd_ds.Width = 80;
            // 
            // talvefenSum
            // 
            this.talvefenSum.DataPropertyName = "talvefen_Sum";
            this.talvefenSum.HeaderText = "标题列数运算";
            this.talvefenSum.Name = "talvefen_Sum";
            this.talvefenSum.Width = 150;
            // 
            // _default
            // 
            this._default.DataPropertyName = "default";
            this._default.HeaderText = "数据库建表缺省";
            this._default.MaxInputLength = 100;
            this._default.Name = "default";
            this._default.Width = 150;
            // 
            // zd_is_bj_ds
            // 
            this.zd_is_bj_ds.DataPropertyName = "zd_is_bj";
            this.zd_is_bj_ds.HeaderText = "单据启用编辑";
            this.zd_is_bj_ds.Name = "zd_is_bj";
            this.zd_is_bj_ds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_bj_ds.Width = 80;
            // 
            // zd_is_xs_ds
            // 
            this.zd_is_xs_ds.DataPropertyName = "zd_is_xs";
            this.zd_is_xs_ds.HeaderText = "启用列表可见";
            this.zd_is_xs_ds.Name = "zd_is_xs";
            this.zd_is_xs_ds.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_xs_ds.Width = 70;
            // 
            // zd_is_px
            // 
            this.zd_is_px.DataPropertyName = "zd_is_px";
            this.zd_is_px.HeaderText = "列表可排序";
            this.zd_is_px.Name = "zd_is_px";
            this.zd_is_px.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zd_is_px.Width = 80;
            // 
            // talvefen_id
            // 
            this.talvefen_id.DataPropertyName = "talvefen_id";
            this.talvefen_id.HeaderText = "talvefen_id";
            this.talvefen_id.Name = "talvefen_id";
            this.talvefen_id.ReadOnly = true;
            this.talvefen_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.talvefen_id.Visible = false;
            this.talvefen_id.Width = 40;
            // 
            // dj_Type_ds
            // 
            this.dj_Type_ds.DataPropertyName = "dj_Type_id";
            this.dj_Type_ds.HeaderText = "dj_Type_id";
            this.dj_Type_ds.Name = "dj_Type_id";
            this.dj_Type_ds.ReadOnly = true;
            this.dj_Type_ds.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dj_Type_ds.Visible = false;
            // 
            // nxydjsetup_mx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 522);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "nxydjsetup_mx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据明细设置";
            this.Load += new System.EventHandler(this.nxydjsetup_mx_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private talvefenDataGridView_Enter_Next talvefenDataGridView_Enter1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加行ToolStripMenuItem1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 明细维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 放弃退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 卡片方式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入设置ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_xx_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_mc_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdmc_zw_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_kd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_jd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_lx;
        private System.Windows.Forms.DataGridViewTextBoxColumn hsmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bdslr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_jdqx_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn is_yz;
        private System.Windows.Forms.DataGridViewComboBoxColumn yzbds;
        private System.Windows.Forms.DataGridViewTextBoxColumn yz_mess;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_pl_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn zd_is_kd_ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn talvefenSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn _default;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_bj_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_xs_ds;
        private System.Windows.Forms.DataGridViewCheckBoxColumn zd_is_px;
        private System.Windows.Forms.DataGridViewTextBoxColumn talvefen_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj_Type_ds;
    }
}
