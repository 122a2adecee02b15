namespace cyrino
{
    partial class nxyDataConn_Edit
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // labels
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Text = "服务器：";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 58);
            this.label2.Text = "数据库：";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 92);
            this.label3.Text = "用户名：";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 126);
            this.label4.Text = "密码：";
            // textBoxes
            this.textBox1.Location = new System.Drawing.Point(100, 20);
            this.textBox1.Size = new System.Drawing.Size(200, 21);
            this.textBox2.Location = new System.Drawing.Point(100, 54);
            this.textBox2.Size = new System.Drawing.Size(200, 21);
            this.textBox3.Location = new System.Drawing.Point(100, 88);
            this.textBox3.Size = new System.Drawing.Size(200, 21);
            this.textBox4.Location = new System.Drawing.Point(100, 122);
            this.textBox4.PasswordChar = '*';
            this.textBox4.Size = new System.Drawing.Size(200, 21);
            // button1
            this.button1.Location = new System.Drawing.Point(220, 150);
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.Text = "测试连接";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // nxyDataConn_Edit
            this.Size = new System.Drawing.Size(330, 185);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button1);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.TextBox textBox2;
        internal System.Windows.Forms.TextBox textBox3;
        internal System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button1;
    }
}
