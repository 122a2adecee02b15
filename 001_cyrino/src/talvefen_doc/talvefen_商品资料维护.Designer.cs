namespace cyrino.talvefen_doc {
    
    
    internal partial class talvefen_商品资料维护 {
        
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码
        
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(talvefen_商品资料维护));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.talvefenDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
            this.spid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sptm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengccj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpchd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jiawh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jlgg = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.jlzb = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.bzgg = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.beactive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pizhwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_tjsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_hysp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbjs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kemuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guojbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changjbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.huaxm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suming = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xiwname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tongym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhucsb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jixing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hshjj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lshj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcsx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcxx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.helkc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzqfs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bzqts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yujts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zhdcbj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splx3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton8,
            this.toolStripButton12,
            this.toolStripButton14,
            this.toolStripButton4,
            this.toolStripButton13,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripComboBox1,
            this.toolStripLabel2,
            this.toolStripTextBox1,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripButton11});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(899, 42);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton1.Text = "修改保存";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton2.Text = "新增登记";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton8.Text = "修改信息";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton12.Text = "销售类型";
            this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Image = global::cyrino.Properties.Resources.news_admin;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton14.Text = "自定义分类";
            this.toolStripButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(72, 39);
            this.toolStripButton4.Text = "暂停开单";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton13.Text = "共用商品";
            this.toolStripButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::cyrino.Properties.Resources.refresh;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton5.Text = "刷新";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::cyrino.Properties.Resources.___printer;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton7.Text = "打印";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(48, 39);
            this.toolStripButton6.Text = "精算";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton3.Text = "退出";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 39);
            this.toolStripLabel1.Text = "查询条件：";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 42);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(17, 39);
            this.toolStripLabel2.Text = "为";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 42);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton9.Text = "新增";
            this.toolStripButton9.Visible = false;
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton10.Text = "新增";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(23, 39);
            this.toolStripButton11.Text = "toolStripButton11";
            this.toolStripButton11.Visible = false;
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToOrderColumns = true;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spid,
            this.spbh,
            this.sptm,
            this.spmch,
            this.shpgg,
            this.dw,
            this.shengccj,
            this.shpchd,
            this.zjm,
            this.jwh,
            this.jiawh,
            this.jlgg,
            this.jlzb,
            this.bzgg,
            this.beactive,
            this.pizhwh,
            this.is_tjsp,
            this.is_hysp,
            this.chbjs,
            this.kemuhao,
            this.guojbh,
            this.changjbh,
            this.huaxm,
            this.changym,
            this.suming,
            this.xiwname,
            this.tongym,
            this.zhucsb,
            this.jixing,
            this.hshjj,
            this.jj,
            this.shj,
            this.lshj,
            this.kcsx,
            this.kcxx,
            this.helkc,
            this.bzqfs,
            this.bzqts,
            this.yujts,
            this.zhdcbj,
            this.dwbh,
            this.splx,
            this.splx1,
            this.splx2,
            this.splx3,
            this.beizhu});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.talvefenDataGridView_Enter1.DefaultCellStyle = dataGridViewCellStyle5;
            this.talvefenDataGridView_Enter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(0, 42);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(899, 502);
            this.talvefenDataGridView_Enter1.TabIndex = 3;
            this.talvefenDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
            // 
            // spid
            // 
            this.spid.DataPropertyName = "spid";
            this.spid.HeaderText = "商品ID";
            this.spid.Name = "spid";
            this.spid.ReadOnly = true;
            this.spid.Visible = false;
            // 
            // spbh
            // 
            this.spbh.DataPropertyName = "spbh";
            this.spbh.HeaderText = "货品代码";
            this.spbh.MaxInputLength = 100;
            this.spbh.Name = "spbh";
            this.spbh.ReadOnly = true;
            // 
            // sptm
            // 
            this.sptm.DataPropertyName = "sptm";
            this.sptm.HeaderText = "货品条码";
            this.sptm.MaxInputLength = 100;
            this.sptm.Name = "sptm";
            this.sptm.ReadOnly = true;
            // 
            // spmch
            // 
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "产品名称";
            this.spmch.MaxInputLength = 200;
            this.spmch.Name = "spmch";
            this.spmch.ReadOnly = true;
            this.spmch.Width = 200;
            // 
            // shpgg
            // 
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "产品规格";
            this.shpgg.MaxInputLength = 100;
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            this.shpgg.Width = 200;
            // 
            // dw
            // 
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.MaxInputLength = 100;
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            // 
            // shengccj
            // 
            this.shengccj.DataPropertyName = "shengccj";
            this.shengccj.HeaderText = "厂家";
            this.shengccj.MaxInputLength = 100;
            this.shengccj.Name = "shengccj";
            this.shengccj.ReadOnly = true;
            // 
            // shpchd
            // 
            this.shpchd.DataPropertyName = "shpchd";
            this.shpchd.HeaderText = "产地";
            this.shpchd.MaxInputLength = 100;
            this.shpchd.Name = "shpchd";
            this.shpchd.ReadOnly = true;
            // 
            // zjm
            // 
            this.zjm.DataPropertyName = "zjm";
            this.zjm.HeaderText = "助记码";
            this.zjm.MaxInputLength = 100;
            this.zjm.Name = "zjm";
            this.zjm.ReadOnly = true;
            this.zjm.Width = 200;
            // 
            // jwh
            // 
            this.jwh.DataPropertyName = "jwh";
            this.jwh.HeaderText = "国药准字";
            this.jwh.MaxInputLength = 100;
            this.jwh.Name = "jwh";
            this.jwh.ReadOnly = true;
            // 
            // jiawh
            // 
            this.jiawh.DataPropertyName = "jiawh";
            this.jiawh.HeaderText = "医保编码";
            this.jiawh.MaxInputLength = 100;
            this.jiawh.Name = "jiawh";
            this.jiawh.ReadOnly = true;
            // 
            // jlgg
            // 
            this.jlgg.DataPropertyName = "jlgg";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.jlgg.DefaultCellStyle = dataGridViewCellStyle1;
            this.jlgg.HeaderText = "换算系数";
            this.jlgg.MaxInputLength = 100;
            this.jlgg.Name = "jlgg";
            this.jlgg.ReadOnly = true;
            this.jlgg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // jlzb
            // 
            this.jlzb.DataPropertyName = "jlzb";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.jlzb.DefaultCellStyle = dataGridViewCellStyle2;
            this.jlzb.HeaderText = "基本单位";
            this.jlzb.MaxInputLength = 100;
            this.jlzb.Name = "jlzb";
            this.jlzb.ReadOnly = true;
            this.jlzb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bzgg
            // 
            this.bzgg.DataPropertyName = "bzgg";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.bzgg.DefaultCellStyle = dataGridViewCellStyle3;
            this.bzgg.HeaderText = "标准规格";
            this.bzgg.Name = "bzgg";
            this.bzgg.ReadOnly = true;
            this.bzgg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // beactive
            // 
            this.beactive.DataPropertyName = "beactive";
            this.beactive.HeaderText = "启用";
            this.beactive.MaxInputLength = 1;
            this.beactive.Name = "beactive";
            this.beactive.ReadOnly = true;
            // 
            // pizhwh
            // 
            this.pizhwh.DataPropertyName = "pizhwh";
            this.pizhwh.HeaderText = "批文编号";
            this.pizhwh.MaxInputLength = 100;
            this.pizhwh.Name = "pizhwh";
            this.pizhwh.ReadOnly = true;
            this.pizhwh.Visible = false;
            this.pizhwh.Width = 360;
            // 
            // is_tjsp
            // 
            this.is_tjsp.DataPropertyName = "is_tjsp";
            this.is_tjsp.HeaderText = "是否特价";
            this.is_tjsp.MaxInputLength = 1;
            this.is_tjsp.Name = "is_tjsp";
            this.is_tjsp.ReadOnly = true;
            // 
            // is_hysp
            // 
            this.is_hysp.DataPropertyName = "is_hysp";
            this.is_hysp.HeaderText = "会员折扣";
            this.is_hysp.MaxInputLength = 1;
            this.is_hysp.Name = "is_hysp";
            this.is_hysp.ReadOnly = true;
            // 
            // chbjs
            // 
            this.chbjs.DataPropertyName = "chbjs";
            this.chbjs.HeaderText = "存货编码";
            this.chbjs.MaxInputLength = 100;
            this.chbjs.Name = "chbjs";
            this.chbjs.ReadOnly = true;
            // 
            // kemuhao
            // 
            this.kemuhao.DataPropertyName = "kemuhao";
            this.kemuhao.HeaderText = "科目";
            this.kemuhao.MaxInputLength = 100;
            this.kemuhao.Name = "kemuhao";
            this.kemuhao.ReadOnly = true;
            // 
            // guojbh
            // 
            this.guojbh.DataPropertyName = "guojbh";
            this.guojbh.HeaderText = "批准文号";
            this.guojbh.MaxInputLength = 100;
            this.guojbh.Name = "guojbh";
            this.guojbh.ReadOnly = true;
            // 
            // changjbh
            // 
            this.changjbh.DataPropertyName = "changjbh";
            this.changjbh.HeaderText = "注册证号";
            this.changjbh.MaxInputLength = 100;
            this.changjbh.Name = "changjbh";
            this.changjbh.ReadOnly = true;
            // 
            // huaxm
            // 
            this.huaxm.DataPropertyName = "huaxm";
            this.huaxm.HeaderText = "曾用名";
            this.huaxm.MaxInputLength = 100;
            this.huaxm.Name = "huaxm";
            this.huaxm.ReadOnly = true;
            // 
            // changym
            // 
            this.changym.DataPropertyName = "changym";
            this.changym.HeaderText = "商品英文名";
            this.changym.MaxInputLength = 100;
            this.changym.Name = "changym";
            this.changym.ReadOnly = true;
            // 
            // suming
            // 
            this.suming.DataPropertyName = "suming";
            this.suming.HeaderText = "商品拼音名";
            this.suming.MaxInputLength = 100;
            this.suming.Name = "suming";
            this.suming.ReadOnly = true;
            // 
            // xiwname
            // 
            this.xiwname.DataPropertyName = "xiwname";
            this.xiwname.HeaderText = "通用名";
            this.xiwname.MaxInputLength = 100;
            this.xiwname.Name = "xiwname";
            this.xiwname.ReadOnly = true;
            // 
            // tongym
            // 
            this.tongym.DataPropertyName = "tongym";
            this.tongym.HeaderText = "商品别名";
            this.tongym.MaxInputLength = 100;
            this.tongym.Name = "tongym";
            this.tongym.ReadOnly = true;
            // 
            // zhucsb
            // 
            this.zhucsb.DataPropertyName = "zhucsb";
            this.zhucsb.HeaderText = "注册证书";
            this.zhucsb.MaxInputLength = 100;
            this.zhucsb.Name = "zhucsb";
            this.zhucsb.ReadOnly = true;
            // 
            // jixing
            // 
            this.jixing.DataPropertyName = "jixing";
            this.jixing.HeaderText = "剂型";
            this.jixing.MaxInputLength = 100;
            this.jixing.Name = "jixing";
            this.jixing.ReadOnly = true;
            // 
            // hshjj
            // 
            this.hshjj.DataPropertyName = "hshjj";
            this.hshjj.HeaderText = "含税进价";
            this.hshjj.Name = "hshjj";
            this.hshjj.ReadOnly = true;
            // 
            // jj
            // 
            this.jj.DataPropertyName = "jj";
            this.jj.HeaderText = "不含税价";
            this.jj.Name = "jj";
            this.jj.ReadOnly = true;
            // 
            // shj
            // 
            this.shj.DataPropertyName = "shj";
            this.shj.HeaderText = "不含税零批";
            this.shj.Name = "shj";
            this.shj.ReadOnly = true;
            // 
            // lshj
            // 
            this.lshj.DataPropertyName = "lshj";
            this.lshj.HeaderText = "销售价格";
            this.lshj.Name = "lshj";
            this.lshj.ReadOnly = true;
            // 
            // kcsx
            // 
            this.kcsx.DataPropertyName = "kcsx";
            this.kcsx.HeaderText = "库存上限";
            this.kcsx.Name = "kcsx";
            this.kcsx.ReadOnly = true;
            // 
            // kcxx
            // 
            this.kcxx.DataPropertyName = "kcxx";
            this.kcxx.HeaderText = "库存下限";
            this.kcxx.Name = "kcxx";
            this.kcxx.ReadOnly = true;
            // 
            // helkc
            // 
            this.helkc.DataPropertyName = "helkc";
            this.helkc.HeaderText = "安全库存";
            this.helkc.Name = "helkc";
            this.helkc.ReadOnly = true;
            // 
            // bzqfs
            // 
            this.bzqfs.DataPropertyName = "bzqfs";
            this.bzqfs.HeaderText = "保质期方式";
            this.bzqfs.MaxInputLength = 100;
            this.bzqfs.Name = "bzqfs";
            this.bzqfs.ReadOnly = true;
            // 
            // bzqts
            // 
            this.bzqts.DataPropertyName = "bzqts";
            this.bzqts.HeaderText = "保质期";
            this.bzqts.Name = "bzqts";
            this.bzqts.ReadOnly = true;
            // 
            // yujts
            // 
            this.yujts.DataPropertyName = "yujts";
            this.yujts.HeaderText = "预警期";
            this.yujts.Name = "yujts";
            this.yujts.ReadOnly = true;
            // 
            // zhdcbj
            // 
            this.zhdcbj.DataPropertyName = "zhdcbj";
            this.zhdcbj.HeaderText = "最后修改";
            this.zhdcbj.Name = "zhdcbj";
            this.zhdcbj.ReadOnly = true;
            // 
            // dwbh
            // 
            this.dwbh.DataPropertyName = "dwbh";
            this.dwbh.HeaderText = "单位编号";
            this.dwbh.MaxInputLength = 100;
            this.dwbh.Name = "dwbh";
            this.dwbh.ReadOnly = true;
            // 
            // splx
            // 
            this.splx.DataPropertyName = "splx";
            this.splx.HeaderText = "销售类型";
            this.splx.Name = "splx";
            this.splx.ReadOnly = true;
            // 
            // splx1
            // 
            this.splx1.DataPropertyName = "splx1";
            this.splx1.HeaderText = "splx1";
            this.splx1.Name = "splx1";
            this.splx1.ReadOnly = true;
            this.splx1.Visible = false;
            // 
            // splx2
            // 
            this.splx2.DataPropertyName = "splx2";
            this.splx2.HeaderText = "splx2";
            this.splx2.Name = "splx2";
            this.splx2.ReadOnly = true;
            this.splx2.Visible = false;
            // 
            // splx3
            // 
            this.splx3.DataPropertyName = "splx3";
            this.splx3.HeaderText = "splx3";
            this.splx3.Name = "splx3";
            this.splx3.ReadOnly = true;
            this.splx3.Visible = false;
            // 
            // beizhu
            // 
            this.beizhu.DataPropertyName = "beizhu";
            this.beizhu.HeaderText = "备注";
            this.beizhu.MaxInputLength = 100;
            this.beizhu.Name = "beizhu";
            this.beizhu.ReadOnly = true;
            // 
            // talvefen_商品资料维护
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 544);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "talvefen_商品资料维护";
            this.Text = "商品资料管理";
            this.Load += new System.EventHandler(this.talvefen_商品资料维护_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.DataGridViewTextBoxColumn spid;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn sptm;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn shengccj;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpchd;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjm;
        private System.Windows.Forms.DataGridViewTextBoxColumn jwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn jiawh;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new jlgg;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new jlzb;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new bzgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn beactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn pizhwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_tjsp;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_hysp;
        private System.Windows.Forms.DataGridViewTextBoxColumn chbjs;
        private System.Windows.Forms.DataGridViewTextBoxColumn kemuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn guojbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn changjbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn huaxm;
        private System.Windows.Forms.DataGridViewTextBoxColumn changym;
        private System.Windows.Forms.DataGridViewTextBoxColumn suming;
        private System.Windows.Forms.DataGridViewTextBoxColumn xiwname;
        private System.Windows.Forms.DataGridViewTextBoxColumn tongym;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhucsb;
        private System.Windows.Forms.DataGridViewTextBoxColumn jixing;
        private System.Windows.Forms.DataGridViewTextBoxColumn hshjj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jj;
        private System.Windows.Forms.DataGridViewTextBoxColumn shj;
        private System.Windows.Forms.DataGridViewTextBoxColumn lshj;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcsx;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcxx;
        private System.Windows.Forms.DataGridViewTextBoxColumn helkc;
        private System.Windows.Forms.DataGridViewTextBoxColumn bzqfs;
        private System.Windows.Forms.DataGridViewTextBoxColumn bzqts;
        private System.Windows.Forms.DataGridViewTextBoxColumn yujts;
        private System.Windows.Forms.DataGridViewTextBoxColumn zhdcbj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx2;
        private System.Windows.Forms.DataGridViewTextBoxColumn splx3;
        private System.Windows.Forms.DataGridViewTextBoxColumn beizhu;
    }
}
