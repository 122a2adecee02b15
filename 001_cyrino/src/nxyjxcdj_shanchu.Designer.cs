namespace cyrino
{
    partial class nxyjxcdj_shanchu
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_djbh;
        private System.Windows.Forms.TextBox textBox_djbh;
        private System.Windows.Forms.Button button_cx;
        private System.Windows.Forms.Button button_del;
        private System.Windows.Forms.Button button_ljsc;
        private System.Windows.Forms.Button button_ljfs;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_hz;
        private System.Windows.Forms.DataGridView dataGridView_mx;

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
            this.label_title = new System.Windows.Forms.Label();
            this.label_djbh = new System.Windows.Forms.Label();
            this.textBox_djbh = new System.Windows.Forms.TextBox();
            this.button_cx = new System.Windows.Forms.Button();
            this.button_del = new System.Windows.Forms.Button();
            this.button_ljsc = new System.Windows.Forms.Button();
            this.button_ljfs = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_hz = new System.Windows.Forms.DataGridView();
            this.dataGridView_mx = new System.Windows.Forms.DataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label_title.Location = new System.Drawing.Point(12, 12);
            this.label_title.Name = "label_title";
            // 
            // label_djbh
            // 
            this.label_djbh.AutoSize = true;
            this.label_djbh.Location = new System.Drawing.Point(12, 45);
            this.label_djbh.Name = "label_djbh";
            this.label_djbh.Text = "单据编号";
            // 
            // textBox_djbh
            // 
            this.textBox_djbh.Location = new System.Drawing.Point(75, 41);
            this.textBox_djbh.Name = "textBox_djbh";
            this.textBox_djbh.Size = new System.Drawing.Size(150, 21);
            // 
            // buttons
            // 
            this.button_cx.Location = new System.Drawing.Point(235, 40);
            this.button_cx.Name = "button_cx";
            this.button_cx.Text = "查询";
            this.button_cx.Click += new System.EventHandler(this.button_cx_Click);
            this.button_del.Location = new System.Drawing.Point(320, 40);
            this.button_del.Name = "button_del";
            this.button_del.Text = "删除";
            this.button_del.Click += new System.EventHandler(this.button_del_Click);
            this.button_ljsc.Location = new System.Drawing.Point(405, 40);
            this.button_ljsc.Name = "button_ljsc";
            this.button_ljsc.Text = "作废";
            this.button_ljsc.Click += new System.EventHandler(this.button_ljsc_Click);
            this.button_ljfs.Location = new System.Drawing.Point(490, 40);
            this.button_ljfs.Name = "button_ljfs";
            this.button_ljfs.Text = "恢复";
            this.button_ljfs.Click += new System.EventHandler(this.button_ljfs_Click);
            this.button_close.Location = new System.Drawing.Point(575, 40);
            this.button_close.Name = "button_close";
            this.button_close.Text = "退出";
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 72);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(800, 428);
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_hz);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_mx);
            // 
            // dataGridView_hz
            // 
            this.dataGridView_hz.AllowUserToAddRows = false;
            this.dataGridView_hz.AllowUserToDeleteRows = false;
            this.dataGridView_hz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_hz.Name = "dataGridView_hz";
            this.dataGridView_hz.ReadOnly = true;
            this.dataGridView_hz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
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
            // nxyjxcdj_shanchu
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button_ljfs);
            this.Controls.Add(this.button_ljsc);
            this.Controls.Add(this.button_del);
            this.Controls.Add(this.button_cx);
            this.Controls.Add(this.textBox_djbh);
            this.Controls.Add(this.label_djbh);
            this.Controls.Add(this.label_title);
            this.Name = "nxyjxcdj_shanchu";
            this.Load += new System.EventHandler(this.nxyjxcdj_shanchu_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
