/*
 * Runs the menu of a docked editor window that keeps one tab per opened project in tabControl1.
 * Opening asks the cyrino_open_pro dialog for a key, then adds a cyrino_Pro_TabPage for it or
 * selects the tab already holding it. Saving calls _Save on _cyrinoPro1 of the selected tab or of
 * every tab. 关闭当前项ToolStripMenuItem and 保存当前项ToolStripMenuItem are enabled when a tab is added and
 * disabled again once the last tab is closed.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using cyrino.cyrino_project;
using cyrino.Properties;

namespace cyrino.cyrino_project
{
	public partial class cyrinoProject : DockContent
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose(disposing);
		}//방법Dispose
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 打开工程ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cyrino_open_pro cyrino_open_pro = new cyrino_open_pro();
			if (cyrino_open_pro.ShowDialog() == DialogResult.OK)
			{
				string cyrino_Djxl = cyrino_open_pro._Djxl;
				// The key is checked first so that opening the same key twice selects the existing
				// tab instead of adding a second one.
				if (!tabControl1.TabPages.ContainsKey(cyrino_Djxl))
				{
					var pageTab = new cyrino_Pro_TabPage(cyrino_Djxl);
					tabControl1.TabPages.Add(pageTab);
					tabControl1.SelectedTab = pageTab;
					关闭当前项ToolStripMenuItem.Enabled = true;
					保存当前项ToolStripMenuItem.Enabled = true;
				}
				else
				{
					tabControl1.SelectedTab = tabControl1.TabPages[cyrino_Djxl];
				}
			}
			// The dialog is disposed whatever it returned; _Djxl has already been read by this
			// point.
			cyrino_open_pro.Dispose();
		}//메서드 打开工程ToolStripMenuItem_Click
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 新建工程ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cyrino_create_pro cyrino_create_pro = new cyrino_create_pro();
			cyrino_create_pro.ShowDialog();
		}//메서드 新建工程ToolStripMenuItem_Click
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 保存当前工程ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cyrino_Pro_TabPage cyrino_Pro_TabPage = tabControl1.SelectedTab as cyrino_Pro_TabPage;
			cyrino_Pro_TabPage._cyrinoPro1._Save();
		}//메서드 保存当前工程ToolStripMenuItem_Click
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 保存全部工程ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The foreach casts each page to cyrino_Pro_TabPage. Any exception from a cast or
				// from a _Save ends the loop, so later tabs are not saved, and the error is shown
				// by talvefenMessageBoxShow_Error.
				foreach (cyrino_Pro_TabPage tabPage in tabControl1.TabPages)
				{
					tabPage._cyrinoPro1._Save();
				}
			}
			catch (Exception ex)
			{
				__talvefenPublice.talvefenMessageBoxShow_Error(ex);
			}
		}//메서드 保存全部工程ToolStripMenuItem_Click
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 关闭当前项ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (tabControl1.SelectedTab != null)
			{
				// Under Mono a tab removed while a control on it has the focus leaves its index behind.
				if (talvefenDataGridView_Enter.talvefen_Mono) tabControl1.Focus();
				tabControl1.TabPages.Remove(tabControl1.SelectedTab);
				// With no tab left, both item-level entries are disabled, so save and close are
				// not offered while nothing is selected.
				if (tabControl1.TabPages.Count == 0)
				{
					关闭当前项ToolStripMenuItem.Enabled = false;
					保存当前项ToolStripMenuItem.Enabled = false;
				}
			}
		}//메서드 关闭当前项ToolStripMenuItem_Click
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}//메서드 退出ToolStripMenuItem_Click
		[MethodImpl(MethodImplOptions.NoInlining)]
		public cyrinoProject()
		{
			InitializeComponent();
		}//생성자nxyjxcProject
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cyrinoProject_Load(object sender, EventArgs e)
        {
			// The window icon is built from the config resource at a requested size of 25 by 25
			// when the form loads.
			Icon = new Icon(Resources.config, 25, 25);
		}//메서드 cyrinoProject_Load
	}//클래스nxyjxcProject
}
