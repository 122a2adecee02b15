namespace cyrino.talvefen_资料获取
{
    internal partial class talvefen_获取单位资料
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
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.talvefenDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
            this.dwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danwbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dwmch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jingren = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dzhdh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(594, 348);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "返回";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(490, 348);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.talvefenDataGridView_Enter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.talvefenDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talvefenDataGridView_Enter1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dwbh,
            this.danwbh,
            this.dwmch,
            this.jingren,
            this.dzhdh});
            this.talvefenDataGridView_Enter1.Is_ToolTip = false;
            this.talvefenDataGridView_Enter1.Location = new System.Drawing.Point(1, 1);
            this.talvefenDataGridView_Enter1.Name = "talvefenDataGridView_Enter1";
            this.talvefenDataGridView_Enter1.Talvefen_Text = "";
            this.talvefenDataGridView_Enter1.nxyis_ZX = true;
            this.talvefenDataGridView_Enter1.talvefenIsEdit = true;
            this.talvefenDataGridView_Enter1.talvefenZt = "";
            this.talvefenDataGridView_Enter1.ReadOnly = true;
            this.talvefenDataGridView_Enter1.RowHeadersWidth = 24;
            this.talvefenDataGridView_Enter1.RowTemplate.Height = 20;
            this.talvefenDataGridView_Enter1.ShowCellToolTips = false;
            this.talvefenDataGridView_Enter1.Size = new System.Drawing.Size(686, 343);
            this.talvefenDataGridView_Enter1.TabIndex = 0;
            // 
            // dwbh
            // 
            this.dwbh.DataPropertyName = "dwbh";
            this.dwbh.HeaderText = "dwbh";
            this.dwbh.Name = "dwbh";
            this.dwbh.ReadOnly = true;
            this.dwbh.Visible = false;
            // 
            // danwbh
            // 
            this.danwbh.DataPropertyName = "danwbh";
            this.danwbh.HeaderText = "编码";
            this.danwbh.Name = "danwbh";
            this.danwbh.ReadOnly = true;
            // 
            // dwmch
            // 
            this.dwmch.DataPropertyName = "dwmch";
            this.dwmch.HeaderText = "单位名称";
            this.dwmch.Name = "dwmch";
            this.dwmch.ReadOnly = true;
            this.dwmch.Width = 200;
            // 
            // jingren
            // 
            this.jingren.DataPropertyName = "jingren";
            this.jingren.HeaderText = "单位联系人";
            this.jingren.Name = "jingren";
            this.jingren.ReadOnly = true;
            // 
            // dzhdh
            // 
            this.dzhdh.DataPropertyName = "dzhdh";
            this.dzhdh.HeaderText = "地址";
            this.dzhdh.Name = "dzhdh";
            this.dzhdh.ReadOnly = true;
            this.dzhdh.Width = 300;
            // 
            // talvefen_获取单位资料
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 374);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.talvefenDataGridView_Enter1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "talvefen_获取单位资料";
            this.ShowInTaskbar = false;
            this.Text = "选择单位";
            this.Load += new System.EventHandler(this.talvefen_获取单位资料_Load);
            ((System.ComponentModel.ISupportInitialize)(this.talvefenDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn danwbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dwmch;
        private System.Windows.Forms.DataGridViewTextBoxColumn jingren;
        private System.Windows.Forms.DataGridViewTextBoxColumn dzhdh;
    }
}
