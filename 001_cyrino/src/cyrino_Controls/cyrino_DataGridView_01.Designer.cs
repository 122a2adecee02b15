namespace cyrino.cyrino_Controls
{
    partial class cyrino_DataGridView_01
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.nxyDataGridView_Enter1 = new cyrino.talvefenDataGridView_Enter();
            ((System.ComponentModel.ISupportInitialize)(this.nxyDataGridView_Enter1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // nxyDataGridView_Enter1
            // 
            this.nxyDataGridView_Enter1.AllowUserToAddRows = false;
            this.nxyDataGridView_Enter1.AllowUserToDeleteRows = false;
            this.nxyDataGridView_Enter1.AllowUserToResizeRows = false;
            this.nxyDataGridView_Enter1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.nxyDataGridView_Enter1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nxyDataGridView_Enter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nxyDataGridView_Enter1.Location = new System.Drawing.Point(0, 0);
            this.nxyDataGridView_Enter1.Name = "nxyDataGridView_Enter1";
            this.nxyDataGridView_Enter1.Talvefen_Text = "";
            this.nxyDataGridView_Enter1.nxyis_ZX = true;
            this.nxyDataGridView_Enter1.talvefenIsEdit = true;
            this.nxyDataGridView_Enter1.talvefenZt = "";
            this.nxyDataGridView_Enter1.ReadOnly = true;
            this.nxyDataGridView_Enter1.RowHeadersWidth = 24;
            this.nxyDataGridView_Enter1.RowTemplate.Height = 20;
            this.nxyDataGridView_Enter1.Size = new System.Drawing.Size(210, 159);
            this.nxyDataGridView_Enter1.TabIndex = 0;
            // 
            // cyrino_DataGridView_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nxyDataGridView_Enter1);
            this.Name = "cyrino_DataGridView_01";
            this.Size = new System.Drawing.Size(210, 159);
            ((System.ComponentModel.ISupportInitialize)(this.nxyDataGridView_Enter1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private talvefenDataGridView_Enter nxyDataGridView_Enter1;
        private System.Windows.Forms.Label label1;

        internal talvefenDataGridView_Enter _nxyDataGridView_Enter { get { return nxyDataGridView_Enter1; } set { nxyDataGridView_Enter1 = value; } }
        System.Data.DataSet _dataset;
        System.Data.DataTable _datatab;
        string _command_select = "";
        string _command_update = "";
        string _command_desete = "";
        string _command_insert = "";
        string __id = "";
        bool ___is_show_zh_zd = false;
        string __DataBSource = "";
        string ___DataBSource_yczd = "";
        string __Double_Click = "";
        string _key_name = "";
        string _djlx = "";
        public System.Data.DataSet _DataSet { get { return _dataset; } set { _dataset = value; } }
        public System.Data.DataTable _DataTable { get { return _datatab; } set { _datatab = value; } }
        public string _Command_Select { get { return _command_select; } set { _command_select = value; } }
        public string _Command_Update { get { return _command_update; } set { _command_update = value; } }
        public string _Command_Delete { get { return _command_desete; } set { _command_desete = value; } }
        public string _Command_Insert { get { return _command_insert; } set { _command_insert = value; } }
        public string _id { get { return __id; } set { __id = value; } }
        public bool _is_show_zh_zd { get { return ___is_show_zh_zd; } set { ___is_show_zh_zd = value; } }
        public string _DataSource { get { return __DataBSource; } set { __DataBSource = value; } }
        public string _DataSource_yczd { get { return ___DataBSource_yczd; } set { ___DataBSource_yczd = value; } }
        public string _Double_Click { get { return __Double_Click; } set { __Double_Click = value; } }
        public string _Key_Name { get { return _key_name; } set { _key_name = value; } }
        public string _Dj_Lx { get { return _djlx; } set { _djlx = value; } }


        public void _show_Erro(string _erro_text)
        {
            label1.BackColor = nxyDataGridView_Enter1.BackgroundColor;
            label1.Text = _erro_text;
            label1.Visible = true;
        }
        public void _show_Erro()
        {
            label1.Visible = false;
        }
    }
}
