namespace cyrino.cyrino_qx
{
    partial class cyrino_user
    {
        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1, this.toolStripTextBox1, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripLabel1.Text = "新密码：";
            this.toolStripTextBox1.TextBox.PasswordChar = '*';
            this.toolStripButton4.Text = "设置密码";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton5.Text = "菜单定义";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // cyrino_user
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Text = "用户管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        internal System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        internal System.Windows.Forms.ToolStripButton toolStripButton4;
        internal System.Windows.Forms.ToolStripButton toolStripButton5;
    }
}
