namespace cyrino
{
    partial class cyrino_dj_Print
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button button_print;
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
            this.label_name = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.button_print = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(12, 9);
            this.label_name.Name = "label_name";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(12, 30);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(300, 260);
            // 
            // button_print
            // 
            this.button_print.Location = new System.Drawing.Point(150, 300);
            this.button_print.Name = "button_print";
            this.button_print.Text = "打印";
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(237, 300);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Text = "取消";
            // 
            // cyrino_dj_Print
            // 
            this.AcceptButton = this.button_print;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(324, 335);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.button_print);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cyrino_dj_Print";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分单位打印";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
