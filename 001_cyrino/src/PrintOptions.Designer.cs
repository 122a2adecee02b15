namespace cyrino
{
    partial class PrintOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblColumns = new System.Windows.Forms.Label();
            this.chkColumns = new System.Windows.Forms.CheckedListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblColumns.Location = new System.Drawing.Point(12, 9);
            this.lblColumns.Size = new System.Drawing.Size(200, 20);
            this.lblColumns.Text = "打印的列：";
            this.chkColumns.CheckOnClick = true;
            this.chkColumns.Location = new System.Drawing.Point(12, 32);
            this.chkColumns.Size = new System.Drawing.Size(260, 200);
            this.lblTitle.Location = new System.Drawing.Point(12, 242);
            this.lblTitle.Size = new System.Drawing.Size(60, 20);
            this.lblTitle.Text = "标题：";
            this.txtTitle.Location = new System.Drawing.Point(72, 240);
            this.txtTitle.Size = new System.Drawing.Size(200, 21);
            this.btnOK.Location = new System.Drawing.Point(116, 272);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "打印";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(197, 272);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 306);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.chkColumns);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印选项";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.CheckedListBox chkColumns;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
