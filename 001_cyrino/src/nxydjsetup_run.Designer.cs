namespace cyrino
{
    partial class nxydjsetup_run
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 单据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 数据ToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 字段ToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem 变量ToolStripMenuItem;
        private System.Windows.Forms.ListBox listBox_tools;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.PropertyGrid propertyGrid1;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.变量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listBox_tools = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.单据ToolStripMenuItem, this.编辑ToolStripMenuItem, this.数据ToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.单据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.打开ToolStripMenuItem, this.保存ToolStripMenuItem, this.退出ToolStripMenuItem });
            this.单据ToolStripMenuItem.Text = "单据(&F)";
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            this.保存ToolStripMenuItem.Enabled = false;
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            this.编辑ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.删除ToolStripMenuItem, this.全选ToolStripMenuItem });
            this.编辑ToolStripMenuItem.Enabled = false;
            this.编辑ToolStripMenuItem.Text = "编辑(&E)";
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            this.数据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.字段ToolStripMenuItem, this.变量ToolStripMenuItem });
            this.数据ToolStripMenuItem.Enabled = false;
            this.数据ToolStripMenuItem.Text = "数据(&D)";
            this.字段ToolStripMenuItem.Text = "明细字段";
            this.字段ToolStripMenuItem.Click += new System.EventHandler(this.字段ToolStripMenuItem_Click);
            this.变量ToolStripMenuItem.Text = "比例变量";
            this.变量ToolStripMenuItem.Click += new System.EventHandler(this.变量ToolStripMenuItem_Click);
            // 
            // listBox_tools
            // 
            this.listBox_tools.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox_tools.Name = "listBox_tools";
            this.listBox_tools.Width = 120;
            this.listBox_tools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_tools_MouseDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Width = 260;
            // 
            // nxydjsetup_run
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.listBox_tools);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "nxydjsetup_run";
            this.Text = "进销单据界面设计";
            this.Load += new System.EventHandler(this.nxydjsetup_run_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
