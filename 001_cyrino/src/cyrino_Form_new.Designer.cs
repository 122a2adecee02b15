namespace cyrino
{
    partial class cyrino_Form_new
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_bh;
        private System.Windows.Forms.Label label_mc;
        private System.Windows.Forms.TextBox textBox_bh;
        private System.Windows.Forms.TextBox textBox_mc;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.label_bh = new System.Windows.Forms.Label();
            this.label_mc = new System.Windows.Forms.Label();
            this.textBox_bh = new System.Windows.Forms.TextBox();
            this.textBox_mc = new System.Windows.Forms.TextBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_bh
            // 
            this.label_bh.AutoSize = true;
            this.label_bh.Location = new System.Drawing.Point(20, 23);
            this.label_bh.Name = "label_bh";
            this.label_bh.Text = "编号";
            // 
            // label_mc
            // 
            this.label_mc.AutoSize = true;
            this.label_mc.Location = new System.Drawing.Point(20, 58);
            this.label_mc.Name = "label_mc";
            this.label_mc.Text = "名称";
            // 
            // textBox_bh
            // 
            this.textBox_bh.Location = new System.Drawing.Point(70, 20);
            this.textBox_bh.Name = "textBox_bh";
            this.textBox_bh.Size = new System.Drawing.Size(200, 21);
            // 
            // textBox_mc
            // 
            this.textBox_mc.Location = new System.Drawing.Point(70, 55);
            this.textBox_mc.Name = "textBox_mc";
            this.textBox_mc.Size = new System.Drawing.Size(200, 21);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(110, 95);
            this.button_ok.Name = "button_ok";
            this.button_ok.Text = "确定";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(195, 95);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Text = "取消";
            // 
            // cyrino_Form_new
            // 
            this.AcceptButton = this.button_ok;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(300, 135);
            this.Controls.Add(this.label_bh);
            this.Controls.Add(this.label_mc);
            this.Controls.Add(this.textBox_bh);
            this.Controls.Add(this.textBox_mc);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cyrino_Form_new";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建方案";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
