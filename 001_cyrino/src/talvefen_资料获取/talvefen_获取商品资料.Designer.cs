namespace cyrino.talvefen_资料获取
{
    partial class talvefen_获取商品资料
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
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.talvefenDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
            this.spid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcshl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpchd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shpgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jlzb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jlgg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jwh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sptm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbdj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hshsj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lshj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(496, 345);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定(&Y)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(600, 345);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "返回(&R)";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.kcshl,
            this.spmch,
            this.shpchd,
            this.shpgg,
            this.dw,
            this.jlzb,
            this.jlgg,
            this.jwh,
            this.sptm,
            this.chbdj,
            this.shj,
            this.hshsj,
            this.lshj,
            this.jj});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.talvefenDataGridView_Enter1.DefaultCellStyle = dataGridViewCellStyle1;
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(1, 1);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.talvefenDataGridView_Enter1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(694, 339);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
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
            this.spbh.HeaderText = "货号";
            this.spbh.Name = "spbh";
            this.spbh.ReadOnly = true;
            // 
            // kcshl
            // 
            this.kcshl.DataPropertyName = "kcshl";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.kcshl.DefaultCellStyle = dataGridViewCellStyle3;
            this.kcshl.HeaderText = "库存数";
            this.kcshl.Name = "kcshl";
            this.kcshl.ReadOnly = true;
            // 
            // spmch
            // 
            this.spmch.DataPropertyName = "spmch";
            this.spmch.HeaderText = "商品";
            this.spmch.Name = "spmch";
            this.spmch.ReadOnly = true;
            // 
            // shpchd
            // 
            this.shpchd.DataPropertyName = "shpchd";
            this.shpchd.HeaderText = "厂牌";
            this.shpchd.Name = "shpchd";
            this.shpchd.ReadOnly = true;
            // 
            // shpgg
            // 
            this.shpgg.DataPropertyName = "shpgg";
            this.shpgg.HeaderText = "规格";
            this.shpgg.Name = "shpgg";
            this.shpgg.ReadOnly = true;
            // 
            // dw
            // 
            this.dw.DataPropertyName = "dw";
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.ReadOnly = true;
            // 
            // jlzb
            // 
            this.jlzb.DataPropertyName = "jlzb";
            this.jlzb.HeaderText = "辅计量";
            this.jlzb.Name = "jlzb";
            this.jlzb.ReadOnly = true;
            // 
            // jlgg
            // 
            this.jlgg.DataPropertyName = "jlgg";
            this.jlgg.HeaderText = "辅单位";
            this.jlgg.Name = "jlgg";
            this.jlgg.ReadOnly = true;
            // 
            // jwh
            // 
            this.jwh.DataPropertyName = "jwh";
            this.jwh.HeaderText = "经营号";
            this.jwh.Name = "jwh";
            this.jwh.ReadOnly = true;
            // 
            // sptm
            // 
            this.sptm.DataPropertyName = "sptm";
            this.sptm.HeaderText = "商品条码";
            this.sptm.Name = "sptm";
            this.sptm.ReadOnly = true;
            // 
            // chbdj
            // 
            this.chbdj.DataPropertyName = "chbdj";
            this.chbdj.HeaderText = "成本单价";
            this.chbdj.Name = "chbdj";
            this.chbdj.ReadOnly = true;
            this.chbdj.Visible = false;
            // 
            // shj
            // 
            this.shj.DataPropertyName = "shj";
            this.shj.HeaderText = "售价";
            this.shj.Name = "shj";
            this.shj.ReadOnly = true;
            // 
            // hshsj
            // 
            this.hshsj.DataPropertyName = "hshsj";
            this.hshsj.HeaderText = "含税售价";
            this.hshsj.Name = "hshsj";
            this.hshsj.ReadOnly = true;
            // 
            // lshj
            // 
            this.lshj.DataPropertyName = "lshj";
            this.lshj.HeaderText = "零售";
            this.lshj.Name = "lshj";
            this.lshj.ReadOnly = true;
            // 
            // jj
            // 
            this.jj.DataPropertyName = "jj";
            this.jj.HeaderText = "进价";
            this.jj.Name = "jj";
            this.jj.ReadOnly = true;
            // 
            // talvefen_获取商品资料
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 372);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "talvefen_获取商品资料";
            this.ShowInTaskbar = false;
            this.Text = "获取商品资料";
            this.Load += new System.EventHandler(this.talvefen_获取商品资料_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn spid;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcshl;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpchd;
        private System.Windows.Forms.DataGridViewTextBoxColumn shpgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn jlzb;
        private System.Windows.Forms.DataGridViewTextBoxColumn jlgg;
        private System.Windows.Forms.DataGridViewTextBoxColumn jwh;
        private System.Windows.Forms.DataGridViewTextBoxColumn sptm;
        private System.Windows.Forms.DataGridViewTextBoxColumn chbdj;
        private System.Windows.Forms.DataGridViewTextBoxColumn shj;
        private System.Windows.Forms.DataGridViewTextBoxColumn hshsj;
        private System.Windows.Forms.DataGridViewTextBoxColumn lshj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jj;
    }
}
