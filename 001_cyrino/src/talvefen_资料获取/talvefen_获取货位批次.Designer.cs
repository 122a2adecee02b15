namespace cyrino.talvefen_资料获取
{
    internal partial class talvefen_获取货位批次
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.talvefenDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
            this.hwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.huowname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号数量 = new cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new();
            this.pihao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baozhiqi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gebjj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(72, 345);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Location = new System.Drawing.Point(153, 345);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "返回";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.talvefenDataGridView_Enter1.BackgroundColor = System.Drawing.Color.White;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hwbh,
            this.hw,
            this.spid,
            this.huowname,
            this.批号数量,
            this.pihao,
            this.baozhiqi,
            this.gebjj});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(1, 1);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            this.talvefenDataGridView_Enter1.RowHeadersVisible = false;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(305, 339);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
            // 
            // hwbh
            // 
            this.hwbh.DataPropertyName = "hwbh";
            this.hwbh.HeaderText = "hwbh";
            this.hwbh.Name = "hwbh";
            this.hwbh.ReadOnly = true;
            this.hwbh.Visible = false;
            // 
            // hw
            // 
            this.hw.DataPropertyName = "hw";
            this.hw.HeaderText = "hw";
            this.hw.Name = "hw";
            this.hw.ReadOnly = true;
            this.hw.Visible = false;
            // 
            // spid
            // 
            this.spid.DataPropertyName = "spid";
            this.spid.HeaderText = "spid";
            this.spid.Name = "spid";
            this.spid.ReadOnly = true;
            this.spid.Visible = false;
            // 
            // huowname
            // 
            this.huowname.DataPropertyName = "huowname";
            this.huowname.HeaderText = "货位代号";
            this.huowname.Name = "huowname";
            this.huowname.ReadOnly = true;
            // 
            // 批号数量
            // 
            this.批号数量.DataPropertyName = "批号数量";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.批号数量.DefaultCellStyle = dataGridViewCellStyle1;
            this.批号数量.HeaderText = "批号数量";
            this.批号数量.Name = "批号数量";
            this.批号数量.ReadOnly = true;
            this.批号数量.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // pihao
            // 
            this.pihao.DataPropertyName = "pihao";
            this.pihao.HeaderText = "批号";
            this.pihao.Name = "pihao";
            this.pihao.ReadOnly = true;
            // 
            // baozhiqi
            // 
            this.baozhiqi.DataPropertyName = "baozhiqi";
            this.baozhiqi.HeaderText = "保质期类型";
            this.baozhiqi.Name = "baozhiqi";
            this.baozhiqi.ReadOnly = true;
            // 
            // gebjj
            // 
            this.gebjj.DataPropertyName = "gebjj";
            this.gebjj.HeaderText = "过保日期";
            this.gebjj.Name = "gebjj";
            this.gebjj.ReadOnly = true;
            // 
            // talvefen_获取货位批次
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 374);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "talvefen_获取货位批次";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择批次";
            this.Load += new System.EventHandler(this.talvefen_获取货位批次_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private cyrino.talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn hw;
        private System.Windows.Forms.DataGridViewTextBoxColumn spid;
        private System.Windows.Forms.DataGridViewTextBoxColumn huowname;
        private cyrino.talvefenControls.talvefenDataGridViewTextBoxColumn_new 批号数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn pihao;
        private System.Windows.Forms.DataGridViewTextBoxColumn baozhiqi;
        private System.Windows.Forms.DataGridViewTextBoxColumn gebjj;
    }
}
