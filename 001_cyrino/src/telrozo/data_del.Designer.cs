namespace cyrino.telrozo
{
    partial class data_del
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Text = "选择要清除的数据：";
            // checkedListBox1
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(12, 32);
            this.checkedListBox1.Size = new System.Drawing.Size(260, 180);
            // button1
            this.button1.Location = new System.Drawing.Point(116, 222);
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.Text = "清除";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            this.button2.Location = new System.Drawing.Point(197, 222);
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.Text = "关闭";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // data_del
            this.ClientSize = new System.Drawing.Size(284, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据清除";
            this.Load += new System.EventHandler(this.data_del_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.CheckedListBox checkedListBox1;
        internal System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
