using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using cyrino.Properties;

namespace cyrino.cyrino_project
{
	public partial class cyrinoProject : WeifenLuo.WinFormsUI.Docking.DockContent
	{
        private IContainer components;
		private TabControl tabControl1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem 文件ToolStripMenuItem;
		private ToolStripMenuItem 打开工程ToolStripMenuItem;
		private ToolStripMenuItem 保存当前工程ToolStripMenuItem;
		private ToolStripMenuItem 保存全部工程ToolStripMenuItem;
		private ToolStripMenuItem 退出ToolStripMenuItem;
		private ToolStripMenuItem 新建工程ToolStripMenuItem;
		private ToolStripMenuItem 保存当前项ToolStripMenuItem;
		private ToolStripMenuItem 关闭当前项ToolStripMenuItem;
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打开工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.新建工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.保存当前工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.保存全部工程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.保存当前项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.关闭当前项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.tabControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabControl1.Location = new System.Drawing.Point(0, 28);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1033, 555);
			this.tabControl1.TabIndex = 1;
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.文件ToolStripMenuItem,
				this.保存当前项ToolStripMenuItem,
				this.关闭当前项ToolStripMenuItem
			});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1033, 25);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.打开工程ToolStripMenuItem,
				this.新建工程ToolStripMenuItem,
				this.保存当前工程ToolStripMenuItem,
				this.保存全部工程ToolStripMenuItem,
				this.退出ToolStripMenuItem
			});
			this.文件ToolStripMenuItem.Image = Resources.___address_book;
			this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
			this.文件ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
			this.文件ToolStripMenuItem.Text = "文件";
			this.打开工程ToolStripMenuItem.Image = Resources.___table_export;
			this.打开工程ToolStripMenuItem.Name = "打开工程ToolStripMenuItem";
			this.打开工程ToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
			this.打开工程ToolStripMenuItem.Text = "打开工程";
			this.打开工程ToolStripMenuItem.Click += new System.EventHandler(打开工程ToolStripMenuItem_Click);
			this.新建工程ToolStripMenuItem.Image = Resources.nxyadd;
			this.新建工程ToolStripMenuItem.Name = "新建工程ToolStripMenuItem";
			this.新建工程ToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
			this.新建工程ToolStripMenuItem.Text = "新建工程";
			this.新建工程ToolStripMenuItem.Click += new System.EventHandler(新建工程ToolStripMenuItem_Click);
			this.保存当前工程ToolStripMenuItem.Image = Resources.__Save_disk;
			this.保存当前工程ToolStripMenuItem.Name = "保存当前工程ToolStripMenuItem";
			this.保存当前工程ToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
			this.保存当前工程ToolStripMenuItem.Text = "保存当前工程";
			this.保存当前工程ToolStripMenuItem.Visible = false;
			this.保存当前工程ToolStripMenuItem.Click += new System.EventHandler(保存当前工程ToolStripMenuItem_Click);
			this.保存全部工程ToolStripMenuItem.Image = Resources.__Save_disk;
			this.保存全部工程ToolStripMenuItem.Name = "保存全部工程ToolStripMenuItem";
			this.保存全部工程ToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
			this.保存全部工程ToolStripMenuItem.Text = "保存全部工程";
			this.保存全部工程ToolStripMenuItem.Click += new System.EventHandler(保存全部工程ToolStripMenuItem_Click);
			this.退出ToolStripMenuItem.Image = Resources.member_sm;
			this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
			this.退出ToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
			this.退出ToolStripMenuItem.Text = "退出";
			this.退出ToolStripMenuItem.Click += new System.EventHandler(退出ToolStripMenuItem_Click);
			this.保存当前项ToolStripMenuItem.Enabled = false;
			this.保存当前项ToolStripMenuItem.Image = Resources.__Save_disk;
			this.保存当前项ToolStripMenuItem.Name = "保存当前项ToolStripMenuItem";
			this.保存当前项ToolStripMenuItem.Size = new System.Drawing.Size(96, 21);
			this.保存当前项ToolStripMenuItem.Text = "保存当前项";
			this.保存当前项ToolStripMenuItem.Click += new System.EventHandler(保存当前工程ToolStripMenuItem_Click);
			this.关闭当前项ToolStripMenuItem.Enabled = false;
			this.关闭当前项ToolStripMenuItem.Image = Resources.__Open_import;
			this.关闭当前项ToolStripMenuItem.Name = "关闭当前项ToolStripMenuItem";
			this.关闭当前项ToolStripMenuItem.Size = new System.Drawing.Size(96, 21);
			this.关闭当前项ToolStripMenuItem.Text = "关闭当前项";
			this.关闭当前项ToolStripMenuItem.Click += new System.EventHandler(关闭当前项ToolStripMenuItem_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1033, 583);
			base.Controls.Add(this.tabControl1);
			base.Controls.Add(this.menuStrip1);
			base.MainMenuStrip = this.menuStrip1;
			base.Name = "cyrinoProject";
			this.Text = "编辑器";
			base.Load += new System.EventHandler(cyrinoProject_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}//方法InitializeComponent
	}//类nxyjxcProject
}
