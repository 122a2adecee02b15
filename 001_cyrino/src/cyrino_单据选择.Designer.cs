namespace cyrino
{
    partial class cyrino_单据选择
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_hz;
        private System.Windows.Forms.DataGridView dataGridView_mx;
        protected System.Windows.Forms.Panel panel1;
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_hz = new System.Windows.Forms.DataGridView();
            this.dataGridView_mx = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_hz);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_mx);
            this.splitContainer1.Size = new System.Drawing.Size(640, 400);
            this.splitContainer1.SplitterDistance = 200;
            // 
            // dataGridView_hz
            // 
            this.dataGridView_hz.AllowUserToAddRows = false;
            this.dataGridView_hz.AllowUserToDeleteRows = false;
            this.dataGridView_hz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_hz.MultiSelect = false;
            this.dataGridView_hz.Name = "dataGridView_hz";
            this.dataGridView_hz.ReadOnly = true;
            this.dataGridView_hz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_hz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_hz_CellDoubleClick);
            this.dataGridView_hz.SelectionChanged += new System.EventHandler(this.dataGridView_hz_SelectionChanged);
            // 
            // dataGridView_mx
            // 
            this.dataGridView_mx.AllowUserToAddRows = false;
            this.dataGridView_mx.AllowUserToDeleteRows = false;
            this.dataGridView_mx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_mx.Name = "dataGridView_mx";
            this.dataGridView_mx.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_ok);
            this.panel1.Controls.Add(this.button_cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 36);
            // 
            // button_ok
            // 
            this.button_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok.Location = new System.Drawing.Point(470, 6);
            this.button_ok.Name = "button_ok";
            this.button_ok.Text = "确定";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(555, 6);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // cyrino_单据选择
            // 
            this.ClientSize = new System.Drawing.Size(640, 436);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "cyrino_单据选择";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据选择";
            this.Load += new System.EventHandler(this.cyrino_单据选择_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
