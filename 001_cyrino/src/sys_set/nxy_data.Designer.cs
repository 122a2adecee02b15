namespace cyrino.sys_set
{
    partial class nxy_data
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
            this.nxyDataConn_Edit1 = new cyrino.nxyDataConn_Edit();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // nxyDataConn_Edit1
            this.nxyDataConn_Edit1.Dock = System.Windows.Forms.DockStyle.Top;
            // button2
            this.button2.Location = new System.Drawing.Point(134, 192);
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.Text = "保存";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // button3
            this.button3.Location = new System.Drawing.Point(220, 192);
            this.button3.Size = new System.Drawing.Size(80, 25);
            this.button3.Text = "关闭";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // nxy_data
            this.ClientSize = new System.Drawing.Size(330, 230);
            this.Controls.Add(this.nxyDataConn_Edit1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Text = "连接设置";
            this.Load += new System.EventHandler(this.nxy_data_Load);
            this.ResumeLayout(false);
        }
        #endregion

        internal cyrino.nxyDataConn_Edit nxyDataConn_Edit1;
        internal System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
    }
}
