namespace cyrino.cyrino_Controls
{
    partial class cyrino_Form_main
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 490);
            this.Name = "cyrino_Form_main";
            this.ShowInTaskbar = false;
            this.Text = "cyrino_Form_main";
            this.Load += new System.EventHandler(this.cyrino_Form_main_Load);
            this.ResumeLayout(false);
        }
    }
}
