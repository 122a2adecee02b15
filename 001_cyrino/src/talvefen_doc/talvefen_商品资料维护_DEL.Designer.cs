namespace cyrino.talvefen_doc
{
    partial class talvefen_商品资料维护_DEL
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.talvefenDataGridView_Enter1 = new talvefenDataGridView_Enter();
            this.spid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sptm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpchd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zjm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jiawh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jlgg = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.jlzb = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.bzgg = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.beactive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pizhwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_tjsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // talvefenDataGridView_Enter1
            // 
            this.talvefenDataGridView_Enter1._Data_Cs1 = "";
            this.talvefenDataGridView_Enter1._Key_Name = "";
            this.talvefenDataGridView_Enter1.AllowUserToAddRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.talvefenDataGridView_Enter1.AllowUserToOrderColumns = true;
            this.talvefenDataGridView_Enter1.AllowUserToResizeRows = false;
            this.talvefenDataGridView_Enter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spid,
            this.spbh,
            this.sptm,
            this.spmch,
            this.shpchd,
            this.shpgg,
            this.dw,
            this.zjm,
            this.jwh,
            this.jiawh,
            this.jlgg,
            this.jlzb,
            this.bzgg,
            this.beactive,
            this.pizhwh,
            this.is_tjsp});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(2, 45);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(840, 575);
            this.talvefenDataGridView_Enter1.TabIndex = 4;
            this.talvefenDataGridView_Enter1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.talvefenDataGridView_Enter1_CellDoubleClick);
            // 
            // spid
            // 
            this.spid.DataPropertyName = "spid";
            this.spid.HeaderText = "spid";
            this.spid.Name = "spid";
            this.spid.ReadOnly = true;
            this.spid.Visible = false;
            // 
            // spbh
            // 
            this.spbh.DataPropertyName = "spbh";
            this.spbh.HeaderText = "商品编号";
            this.spbh.MaxInputLength = 100;
            this.spbh.Name = "spbh";
            this.spbh.ReadOnly = true;
            // 
            // sptm
            // 
            this.sptm.DataPropertyName = "sptm";
            this.sptm.HeaderText = "条码";
            this.sptm.MaxInputLength = 100;
            this.sptm.Name = "sptm";
            this.sptm.ReadOnly = true;
            // 
            // spmch
            // 
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "通用名称";
            this.spmch.MaxInputLength = 200;
            this.spmch.Name = "spmch";
            this.spmch.ReadOnly = true;
            this.spmch.Width = 200;
            // 
            // shpchd
            // 
            this.shpchd.DataPropertyName = "shpchd";
            this.shpchd.HeaderText = "剂型";
            this.shpchd.MaxInputLength = 100;
            this.shpchd.Name = "shpchd";
            this.shpchd.ReadOnly = true;
            this.shpchd.Width = 150;
            // 
            // shpgg
            // 
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "规格";
            this.shpgg.MaxInputLength = 100;
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            this.shpgg.Width = 200;
            // 
            // dw
            // 
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.MaxInputLength = 6;
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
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
            this.jwh.MaxInputLength = 10;
            this.jwh.Name = "jwh";
            this.jwh.ReadOnly = true;
            // 
            // jiawh
            // 
            this.jiawh.DataPropertyName = "jiawh";
            this.jiawh.HeaderText = "交易价";
            this.jiawh.MaxInputLength = 10;
            this.jiawh.Name = "jiawh";
            this.jiawh.ReadOnly = true;
            // 
            // jlgg
            // 
            this.jlgg.DataPropertyName = "jlgg";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "0.############################";
            this.jlgg.DefaultCellStyle = dataGridViewCellStyle1;
            this.jlgg.HeaderText = "大包规格";
            this.jlgg.Name = "jlgg";
            this.jlgg.ReadOnly = true;
            this.jlgg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // jlzb
            // 
            this.jlzb.DataPropertyName = "jlzb";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "0.############################";
            this.jlzb.DefaultCellStyle = dataGridViewCellStyle2;
            this.jlzb.HeaderText = "小包装";
            this.jlzb.Name = "jlzb";
            this.jlzb.ReadOnly = true;
            this.jlzb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bzgg
            // 
            this.bzgg.DataPropertyName = "bzgg";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "0.############################";
            this.bzgg.DefaultCellStyle = dataGridViewCellStyle3;
            this.bzgg.HeaderText = "规格换算";
            this.bzgg.Name = "bzgg";
            this.bzgg.ReadOnly = true;
            this.bzgg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // beactive
            // 
            this.beactive.DataPropertyName = "beactive";
            this.beactive.HeaderText = "已删除";
            this.beactive.MaxInputLength = 1;
            this.beactive.Name = "beactive";
            this.beactive.ReadOnly = true;
            // 
            // pizhwh
            // 
            this.pizhwh.DataPropertyName = "pizhwh";
            this.pizhwh.HeaderText = "批准文号";
            this.pizhwh.MaxInputLength = 36;
            this.pizhwh.Name = "pizhwh";
            this.pizhwh.ReadOnly = true;
            this.pizhwh.Width = 360;
            // 
            // is_tjsp
            // 
            this.is_tjsp.DataPropertyName = "is_tjsp";
            this.is_tjsp.HeaderText = "省平上传";
            this.is_tjsp.Name = "is_tjsp";
            this.is_tjsp.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton8,
            this.toolStripButton13,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(844, 42);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton1.Text = "保存(F2)";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::cyrino.Properties.Resources._1dpt;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton8.Text = "打印条码";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = global::cyrino.Properties.Resources.news_answer;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton13.Text = "恢复使用";
            this.toolStripButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton13.Visible = false;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::cyrino.Properties.Resources.refresh;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton5.Text = "刷 新";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::cyrino.Properties.Resources._1printpage;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton7.Text = "打印报表";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::cyrino.Properties.Resources.member_sm;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton3.Text = "关 闭";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // talvefen_商品资料维护_DEL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 623);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.Name = "talvefen_商品资料维护_DEL";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "药品字典";
            this.Load += new System.EventHandler(this.talvefen_商品资料维护_DEL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private nxybcce.nxybcce_UpDb nxytab;
        private System.Windows.Forms.BindingSource nxybindsour;
        private System.Windows.Forms.DataGridViewTextBoxColumn spid;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn sptm;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpchd;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zjm;
        private System.Windows.Forms.DataGridViewTextBoxColumn jwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn jiawh;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new jlgg;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new jlzb;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new bzgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn beactive;
        private System.Windows.Forms.DataGridViewTextBoxColumn pizhwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_tjsp;
    }
}
