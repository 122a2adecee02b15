/*
 * A form for editing a tree of menu entries for the system menu or for one operator. Load reads
 * the rows for `_user` from `NXY_JXCVIEW_MENU_ALL` or `NXY_JXCVIEW_MENU_USER` into `tab`, and
 * `InitTree` builds the tree from parent ids, starting at the root marker "0". Edits change only
 * the tree. A node not yet stored has the Name "*". Removed stored nodes are queued in
 * `_delTree_list`, and `is_edit` records that there is unsaved work. Save writes every node in
 * preorder through `nxyjxctab`, replaces each "*" with the id it gets back, and then deletes the
 * queued nodes. Export and import use a comma-separated file. Import sets `is_clear`, so the next
 * save wipes this user's stored rows before writing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace cyrino.cyrino_qx
{
    /// <summary>
    /// 系统菜单定义
    /// </summary>
    public class cyrino_menu_sys : System.Windows.Forms.Form
    {
        /// <summary>
        /// Data-access object used for every query, insert and delete in this form; both
        /// constructors create it again.
        /// </summary>
        private nxybcce.nxydll nxyjxctab = new nxybcce.nxydll();
        /// <summary>
        /// 当前用户
        /// </summary>
        private string _user = "0";

        /// <summary>
        /// 是否为系统菜单
        /// </summary>
        private bool _is_system_Menu=true;

        private IContainer components;
        /// <summary>
        /// Set to true by the Load handler; nothing else in this form reads it.
        /// </summary>
        private bool nxyis = false;

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 全部展开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部收起ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 移动ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作ToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加新根项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改此项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除此项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 定义功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示NAMEToolStripMenuItem;

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// 系统菜单定义
        /// </summary>
        public cyrino_menu_sys()
        {
            // Puts every field in system-menu mode for user "0". This includes the comma separator
            // that import splits on.
            components = null;
            nxyjxctab = new nxybcce.nxydll();
            _user = "0";
            _is_system_Menu = true;
            nxyis = false;
            _delTree_list = new System.Collections.ArrayList();
            is_edit = false; ///是否编辑过
            ijd = 0;
            is_clear = false;
            nxyfg = new char[] { ',' };

            InitializeComponent();
        }

        /// <summary>
        /// Rows read in Load. `InitTree` filters them by parent id, and import clones their schema.
        /// </summary>
        private System.Data.DataTable tab;
        /// <summary>
        /// Tree nodes that already had a database id when removed. Save deletes their rows by Name,
        /// unless a clear has already removed everything.
        /// </summary>
        private ArrayList _delTree_list = new ArrayList();
        /// <summary>
        /// True after any change that has not been saved. FormClosing asks before discarding, and
        /// only a fully successful save resets it.
        /// </summary>
        private bool is_edit;
        /// <summary>
        /// Count of nodes written so far in one save. It drives the progress bar and is reset to 0
        /// at the start of each save.
        /// </summary>
        private int ijd;

        /// <summary>
        /// 系统菜单定义
        /// </summary>
        /// <param name="__user">操作员</param>
        /// <param name="__user_name">操作员名称</param>
        /// <param name="_is_sys">是否系统管理</param>
        public cyrino_menu_sys(string __user, string __user_name, bool _is_sys)
        {
            // Same field setup as the parameterless constructor; the arguments below then decide
            // which menu is edited.
            components = null;
            nxyjxctab = new nxybcce.nxydll();
            _user = "0";
            _is_system_Menu = true;
            nxyis = false;
            _delTree_list = new System.Collections.ArrayList();
            is_edit = false; ///是否编辑过
            ijd = 0;
            is_clear = false;
            nxyfg = new char[] { ',' };

            InitializeComponent();
            // For the system menu the owner stays "0" and the name box stays hidden. Otherwise the
            // form edits that operator's menu and shows an editable name.
            if (_is_sys)
            {
                _user = "0";
            }
            else
            {
                _user = __user;
                this.Text = "菜单设置 -->> " + __user_name;

                textBox1.Visible = true;
                label1.Visible = true;

                textBox1.Text = __user_name;
                // Cleared so the save updates the stored name only if the user actually types in
                // the box.
                textBox1.Modified = false;
            }
            // Stored last; Load reads it to pick the view, and save reads it to pick the table and
            // type.
            _is_system_Menu = _is_sys;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // `components` owns the context menu, which was created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加新根项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改此项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除此项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.定义功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示NAMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.全部展开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部收起ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.移动ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Location = new System.Drawing.Point(0, 28);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(426, 484);
            this.treeView1.TabIndex = 10;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加项目ToolStripMenuItem,
            this.添加新根项ToolStripMenuItem,
            this.修改此项ToolStripMenuItem,
            this.删除此项ToolStripMenuItem,
            this.清除功能ToolStripMenuItem,
            this.定义功能ToolStripMenuItem,
            this.显示NAMEToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 158);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 添加项目ToolStripMenuItem
            // 
            this.添加项目ToolStripMenuItem.Image = global::cyrino.Properties.Resources.nxyadd;
            this.添加项目ToolStripMenuItem.Name = "添加项目ToolStripMenuItem";
            this.添加项目ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加项目ToolStripMenuItem.Text = "添加项目(&A)";
            this.添加项目ToolStripMenuItem.Click += new System.EventHandler(this.添加项目ToolStripMenuItem_Click);
            // 
            // 添加新根项ToolStripMenuItem
            // 
            this.添加新根项ToolStripMenuItem.Image = global::cyrino.Properties.Resources.nxyadd;
            this.添加新根项ToolStripMenuItem.Name = "添加新根项ToolStripMenuItem";
            this.添加新根项ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加新根项ToolStripMenuItem.Text = "添加新根项(&R)";
            this.添加新根项ToolStripMenuItem.Click += new System.EventHandler(this.添加新根项ToolStripMenuItem_Click);
            // 
            // 修改此项ToolStripMenuItem
            // 
            this.修改此项ToolStripMenuItem.Image = global::cyrino.Properties.Resources._1dpt;
            this.修改此项ToolStripMenuItem.Name = "修改此项ToolStripMenuItem";
            this.修改此项ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.修改此项ToolStripMenuItem.Text = "修改此项(&M)";
            this.修改此项ToolStripMenuItem.Click += new System.EventHandler(this.修改此项ToolStripMenuItem_Click);
            // 
            // 删除此项ToolStripMenuItem
            // 
            this.删除此项ToolStripMenuItem.Image = global::cyrino.Properties.Resources.Delete;
            this.删除此项ToolStripMenuItem.Name = "删除此项ToolStripMenuItem";
            this.删除此项ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除此项ToolStripMenuItem.Text = "删除此项(&D)";
            this.删除此项ToolStripMenuItem.Click += new System.EventHandler(this.删除此项ToolStripMenuItem_Click);
            // 
            // 清除功能ToolStripMenuItem
            // 
            this.清除功能ToolStripMenuItem.Image = global::cyrino.Properties.Resources.DBTABLE;
            this.清除功能ToolStripMenuItem.Name = "清除功能ToolStripMenuItem";
            this.清除功能ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清除功能ToolStripMenuItem.Text = "清除功能(&C)";
            this.清除功能ToolStripMenuItem.Click += new System.EventHandler(this.清除功能ToolStripMenuItem_Click);
            // 
            // 定义功能ToolStripMenuItem
            // 
            this.定义功能ToolStripMenuItem.Image = global::cyrino.Properties.Resources.discuss;
            this.定义功能ToolStripMenuItem.Name = "定义功能ToolStripMenuItem";
            this.定义功能ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.定义功能ToolStripMenuItem.Text = "定义功能(&F)";
            this.定义功能ToolStripMenuItem.Click += new System.EventHandler(this.定义功能ToolStripMenuItem_Click);
            // 
            // 显示NAMEToolStripMenuItem
            // 
            this.显示NAMEToolStripMenuItem.Image = global::cyrino.Properties.Resources.AddTo_Google;
            this.显示NAMEToolStripMenuItem.Name = "显示NAMEToolStripMenuItem";
            this.显示NAMEToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.显示NAMEToolStripMenuItem.Text = "显示[功能代码]";
            this.显示NAMEToolStripMenuItem.Click += new System.EventHandler(this.显示NAMEToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 513);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(426, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 16);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.菜单ToolStripMenuItem,
            this.移动ToolStripMenuItem,
            this.操作ToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(426, 25);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.导出ToolStripMenuItem,
            this.导入ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.全部展开ToolStripMenuItem,
            this.全部收起ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.退出ToolStripMenuItem});
            this.菜单ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___address_book;
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(75, 21);
            this.菜单ToolStripMenuItem.Text = "系统(&S)";
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Enabled = false;
            this.保存ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.保存ToolStripMenuItem.Text = "保存(&S)";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Enabled = false;
            this.导出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__Open_import;
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导出ToolStripMenuItem.Text = "导出(&E)";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // 导入ToolStripMenuItem
            // 
            this.导入ToolStripMenuItem.Enabled = false;
            this.导入ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__table_import;
            this.导入ToolStripMenuItem.Name = "导入ToolStripMenuItem";
            this.导入ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.导入ToolStripMenuItem.Text = "导入(&I)";
            this.导入ToolStripMenuItem.Click += new System.EventHandler(this.导入ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // 全部展开ToolStripMenuItem
            // 
            this.全部展开ToolStripMenuItem.Name = "全部展开ToolStripMenuItem";
            this.全部展开ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.全部展开ToolStripMenuItem.Text = "全部展开(&X)";
            this.全部展开ToolStripMenuItem.Click += new System.EventHandler(this.全部展开ToolStripMenuItem_Click);
            // 
            // 全部收起ToolStripMenuItem
            // 
            this.全部收起ToolStripMenuItem.Name = "全部收起ToolStripMenuItem";
            this.全部收起ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.全部收起ToolStripMenuItem.Text = "全部收起(&Y)";
            this.全部收起ToolStripMenuItem.Click += new System.EventHandler(this.全部收起ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.sign_out;
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出ToolStripMenuItem.Text = "退出(&E)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 移动ToolStripMenuItem
            // 
            this.移动ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.移动ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__arrow_270;
            this.移动ToolStripMenuItem.Name = "移动ToolStripMenuItem";
            this.移动ToolStripMenuItem.Size = new System.Drawing.Size(80, 21);
            this.移动ToolStripMenuItem.Text = "移动(&M)";
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Enabled = false;
            this.上移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___arrow090;
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.上移ToolStripMenuItem.Text = "上移(&U)";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Enabled = false;
            this.下移ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__arrow_270;
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.下移ToolStripMenuItem.Text = "下移(&D)";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 操作ToolStripMenuItem1
            // 
            this.操作ToolStripMenuItem1.DropDown = this.contextMenuStrip1;
            this.操作ToolStripMenuItem1.Image = global::cyrino.Properties.Resources.broken;
            this.操作ToolStripMenuItem1.Name = "操作ToolStripMenuItem1";
            this.操作ToolStripMenuItem1.Size = new System.Drawing.Size(76, 21);
            this.操作ToolStripMenuItem1.Text = "操作(&T)";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox1.Location = new System.Drawing.Point(225, 513);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(175, 21);
            this.textBox1.TabIndex = 14;
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 517);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "角色/用户名称:";
            this.label1.Visible = false;
            // 
            // cyrino_menu_sys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 535);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "cyrino_menu_sys";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统菜单定义";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.nxy_menu_tree_user_FormClosing);
            this.Load += new System.EventHandler(this.cyrino_menu_sys_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #region 初始化
        private void cyrino_menu_sys_Load(object sender, System.EventArgs e)
        {
            // Builds the window icon from the `config` resource at 25×25.
            this.Icon = new System.Drawing.Icon(cyrino.Properties.Resources.config, 25, 25);
            nxyis = true;
            #region 默认此事件的代码, 团队请勿修改!
            // Allows in-place renaming, which the `修改此项` handler also relies on through
            // `BeginEdit`.
            treeView1.LabelEdit = true;


            is_edit = false; ///是否编辑过

            // Double-clicking a leaf opens the function picker; double-clicks on parent nodes are
            // ignored in the handler.
            treeView1.DoubleClick += new EventHandler(treeView1_DoubleClick);

            #endregion

            tab = new System.Data.DataTable();

            cyrino_SqlParameter nxySqlParameter = new cyrino_SqlParameter("@NXY_User", _user);
            // The view name is built from the flag and the user is bound as a parameter. For the
            // system menu the text reads `NXY_JXCVIEW_MENU_ALL  where NXY_User=@NXY_User`.
            // Ordering by `nxy_index` and then `nxy_uid` makes siblings appear in their stored
            // order when `InitTree` adds them.
            tab = nxyjxctab.nxytable("Select * From NXY_JXCVIEW_MENU_" + (_is_system_Menu ? "ALL " : "USER ") + " where NXY_User=@NXY_User order by nxy_index,nxy_uid", nxySqlParameter._SqlParameter());

            tab.TableName = "tab";


            // "0" is the parent id of top-level rows. Save and export use the same marker for
            // nodes with no parent.
            InitTree(treeView1.Nodes, "0");


            // With an empty tree both move items stay off; otherwise the first node is selected,
            // which fires AfterSelect to set them.
            if (treeView1.Nodes.Count < 1)
            {
                下移ToolStripMenuItem.Enabled = false;
                上移ToolStripMenuItem.Enabled = false;
            }
            else
            {
                treeView1.SelectedNode = treeView1.TopNode;
                treeView1.Focus();
            }
            // Save, export and import start disabled in the designer settings and are switched on
            // only here, after `tab` has been filled.
            保存ToolStripMenuItem.Enabled = true;
            导出ToolStripMenuItem.Enabled = true;
            导入ToolStripMenuItem.Enabled = true;

            // Building the tree does not count as an edit.
            is_edit = false;

        }

        /// <summary>
        /// Recursive build. A DataView over `tab` keeps the rows whose `NXY_UID_UP` equals
        /// `nxy_up_ID`. Each row becomes a node whose Name and `_guid` are both `NXY_UID`, and that
        /// Name is passed down as the next parent id. For example, a row with UID 12 and parent "0"
        /// becomes a root, and rows with parent "12" are added under it. Rows whose parent id never
        /// appears as a UID are not shown.
        /// </summary>
        private void InitTree(System.Windows.Forms.TreeNodeCollection nxyTreeColl, string nxy_up_ID)
        {
            System.Data.DataView ma_view = new System.Data.DataView();
            ma_view.Table = tab;
            // The id is placed between single quotes in the filter expression.
            ma_view.RowFilter = "NXY_UID_UP='" + nxy_up_ID + "'";

            cyrino.talvefenControls.talvefenTreeNode Tnxy;
            foreach (System.Data.DataRowView drv in ma_view)
            {
                Tnxy = new cyrino.talvefenControls.talvefenTreeNode();
                Tnxy.Name = drv["NXY_UID"].ToString();
                Tnxy.Text = drv["NXY_NAME"].ToString().Trim();

                Tnxy._guid = drv["NXY_UID"].ToString();
                Tnxy._gl_uid = drv["NXY_GN_UID"].ToString();
                Tnxy._uid_up = drv["NXY_UID_UP"].ToString();
                nxyTreeColl.Add(Tnxy);
                InitTree(Tnxy.Nodes, Tnxy.Name);
            }
        }

        void treeView1_DoubleClick(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // Only leaf nodes open the function picker.
                if (treeView1.SelectedNode.Nodes.Count == 0)
                    定义功能ToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// Enables the six node-specific items only when a node is selected. `添加新根项` is not touched
        /// here, so it is always available.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                添加项目ToolStripMenuItem.Enabled = false;
                删除此项ToolStripMenuItem.Enabled = false;
                定义功能ToolStripMenuItem.Enabled = false;
                显示NAMEToolStripMenuItem.Enabled = false;
                修改此项ToolStripMenuItem.Enabled = false;
                清除功能ToolStripMenuItem.Enabled = false;
            }
            else
            {
                添加项目ToolStripMenuItem.Enabled = true;
                删除此项ToolStripMenuItem.Enabled = true;
                显示NAMEToolStripMenuItem.Enabled = true;
                定义功能ToolStripMenuItem.Enabled = true;
                修改此项ToolStripMenuItem.Enabled = true;
                清除功能ToolStripMenuItem.Enabled = true;
            }
        }

        #endregion


        #region 菜单操作
        /// <summary>
        /// Adds a child under the selected node, or a root when nothing is selected. Name "*" marks
        /// the node as unsaved; save replaces it with the id the database returns, and the fresh
        /// GUID goes into `_guid`.
        /// </summary>
        private void 添加项目ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                cyrino.talvefenControls.talvefenTreeNode Tnxy;

                if (treeView1.SelectedNode != null)
                {
                    Tnxy = new cyrino.talvefenControls.talvefenTreeNode();
                    Tnxy.Name = "*";
                    Tnxy.Text = "新节点";

                    Tnxy._guid = System.Guid.NewGuid().ToString();
                    // Records the parent's current Name. For a parent that is itself unsaved this
                    // is "*".
                    Tnxy._uid_up = treeView1.SelectedNode.Name;
                    treeView1.SelectedNode.Nodes.Add(Tnxy);
                    treeView1.SelectedNode.Expand();
                    // Selecting the new node fires AfterSelect, which updates the move items.
                    treeView1.SelectedNode = Tnxy;
                }
                else
                {
                    Tnxy = new cyrino.talvefenControls.talvefenTreeNode();
                    Tnxy.Name = "*";
                    Tnxy.Text = "新节点";

                    Tnxy._guid = System.Guid.NewGuid().ToString();
                    Tnxy._uid_up = "0";
                    treeView1.Nodes.Add(Tnxy);
                }

                is_edit = true;
            }
            catch (System.Exception ec)
            {
                System.Windows.Forms.MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// Shows the selected node's id, text, function link, parameter and parent id, using "0" as
        /// the parent of a root.
        /// </summary>
        private void 显示NAMEToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string _a = "";
            if (treeView1.SelectedNode.Parent != null)
            {
                _a = treeView1.SelectedNode.Parent.Name;
            }
            else
            {
                _a = "0";
            }
            if (treeView1.SelectedNode != null)
            {
                cyrino.talvefenControls.talvefenTreeNode Tnxy = (object)treeView1.SelectedNode as cyrino.talvefenControls.talvefenTreeNode;
                System.Windows.Forms.MessageBox.Show("功能代码：" + Tnxy.Name + "\n" +
                    "显示文本：" + Tnxy.Text + "\n" +
                    "功能文件：" + Tnxy._gl_uid + "\n" +
                    "文件参数：" + Tnxy._talvefen_cs + "\n" +
                    "父节点代码：" + _a
                    , "功能代码",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {

        }

        ///节点数据加入数据库
        private void nxyTreeFor(System.Windows.Forms.TreeNodeCollection nxyb)
        {
            // Preorder walk: each node is written before its children. That order is needed
            // because a "*" node receives its real id here, and its children then read it through
            // `Parent.Name`. For example, a new root "*" is written with parent "0" and renamed to
            // the id returned; its new child is then written with that id as parent. `Tnxy.Index`
            // stores the sibling position that Load later sorts by.
            try
            {
                string _nxy_pare;
                string a;
                foreach (cyrino.talvefenControls.talvefenTreeNode Tnxy in nxyb)
                {
                    ijd++;
                    // The maximum is the total node count including descendants, so one pass never
                    // pushes the value past it.
                    toolStripProgressBar1.Value = ijd;
                    _nxy_pare = "";
                    if (Tnxy.Parent == null)
                    {
                        _nxy_pare = "0";
                    }
                    else
                    {
                        _nxy_pare = Tnxy.Parent.Name;
                    }

                    // The parent id comes from the node's position in the tree, not from
                    // `_uid_up`, so moved and imported nodes are stored under their current
                    // parent.
                    a = nxyjxctab._cyrino_Menu_Add(Tnxy.Name, Tnxy._gl_uid, Tnxy.Text, _user, _nxy_pare, Tnxy.Index, (_is_system_Menu ? 1 : 2));
                    // "" means the write failed (its error is already shown): the save stops here.
                    if (a == "") throw new System.Exception("菜单【" + Tnxy.Text + "】保存失败！");
                    // Only unsaved nodes take the returned id; stored nodes keep their Name.
                    if (a != "" && Tnxy.Name == "*")
                    {
                        Tnxy.Name = a;
                    }

                    if (Tnxy.Nodes.Count > 0)
                    {
                        nxyTreeFor(Tnxy.Nodes);
                    }
                }
            }
            catch (System.Exception ec)
            {
                // Passes the error up to the save handler, which shows it and resets the progress
                // bar.
                throw ec;
            }
        }

        /// <summary>
        /// Save sequence: check the name, reset the progress bar, optionally clear the stored menu,
        /// write all nodes, delete removed nodes, update the role/user name, then reset the flags.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            try
            {
                // A user menu needs a non-blank name before anything is written.
                if (!_is_system_Menu)
                {
                    if (textBox1.Text.Trim().Length == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("角色/用户 名称不能为空！若无名称请和操作员保持一致！");
                        textBox1.Focus();
                        return;
                    }

                }

                ijd = 0;
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Maximum = treeView1.GetNodeCount(true);

                string a;


                ///是否清空数据库,处理
                if (is_clear)
                {
                    // After an import, every stored row for this user is removed first. Any result
                    // other than "suc" is an error text; it is shown and the save stops before any
                    // node is written.
                    a = nxyjxctab._talvefenTreeClear_user(_user, _is_system_Menu);
                    if (a != "suc")
                    {
                        __talvefenPublice.talvefenMessageBoxShow_Error(a);
                        return;
                    }
                }

                ///迭代节点数据
                nxyTreeFor(treeView1.Nodes);

                // Deletions run only when nothing was cleared, because a clear has already removed
                // those rows. The list is emptied so a later save does not delete them again.
                if (!is_clear)
                {
                    foreach (System.Windows.Forms.TreeNode _Tnxy in _delTree_list)
                    {
                        // Deletes by the node's Name, which is its database id.
                        nxyTreeAdd(_Tnxy.Name);
                    }
                    _delTree_list.Clear();
                }

                cyrino_SqlParameter nxySqlParameter;

                if (!_is_system_Menu)
                {
                    // Uses the Modified flag that the constructor reset, so an unchanged name
                    // costs no update.
                    if (textBox1.Modified)
                    {
                        nxySqlParameter = new cyrino_SqlParameter();
                        nxySqlParameter._Add("@NXY_User", _user);
                        nxySqlParameter._Add("@NXY_USER_NAME", textBox1.Text.Trim());
                        nxyjxctab.nxyinstr("update [_NXYERP_JXC_USER] set [NXY_USER_NAME]=@NXY_USER_NAME where NXY_User=@NXY_User", nxySqlParameter._SqlParameter());
                    }
                }
                __talvefenPublice.talvefenMessageBoxShow("操作成功！");
                toolStripProgressBar1.Value = 0;

                // These flags are reset only on full success. After an exception `is_clear` stays
                // set, so a retry clears again before writing.
                is_edit = false;

                is_clear = false;//处理完毕


            }
            catch (System.Exception ec)
            {
                // A failed save returns the bar to zero and shows the message; `is_edit` stays
                // true.
                toolStripProgressBar1.Value = 0;
                System.Windows.Forms.MessageBox.Show(ec.Message);
            }

        }

        /// <summary>
        /// Deletes the single row whose `NXY_UID` equals the given id from the ALL or USER view,
        /// following `_is_system_Menu`.
        /// </summary>
        private void nxyTreeAdd(string nxyTreeID)
        {
            cyrino_SqlParameter nxySqlParameter = new cyrino_SqlParameter("@NXY_UID", nxyTreeID);
            nxyjxctab.nxyinstr("delete from [NXY_JXCVIEW_MENU_" + (_is_system_Menu ? "ALL" : "USER") + "] where [NXY_UID]=@NXY_UID", nxySqlParameter._SqlParameter());

        }

        /// <summary>
        /// A node with children needs confirmation. The node and all its stored descendants are
        /// queued for deletion before it leaves the tree. Unsaved "*" nodes are never queued
        /// because they have no row.
        /// </summary>
        private void 删除此项ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                ////子节点未删
                if (treeView1.SelectedNode.Nodes.Count > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("删除节点将删除节点下的所有节点，是否确认操作？", "删除节点", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)//这样就限制了删除节点时需要的条件
                    {
                        if (treeView1.SelectedNode.Name != "*")
                            _delTree_list.Add(treeView1.SelectedNode);

                        nxyTreeDel_for(treeView1.SelectedNode);
                        treeView1.SelectedNode.Remove();
                    }
                }
                else
                {
                    if (treeView1.SelectedNode.Name != "*")
                        _delTree_list.Add(treeView1.SelectedNode);

                    // A leaf is removed without confirmation.
                    treeView1.SelectedNode.Remove();
                }
                is_edit = true;
            }
        }

        /// <summary>
        /// Walks every descendant depth-first and queues each one that has a database id, so save
        /// deletes the whole subtree's rows.
        /// </summary>
        private void nxyTreeDel_for(System.Windows.Forms.TreeNode nxyb)
        {
            foreach (System.Windows.Forms.TreeNode Tnxy in nxyb.Nodes)
            {
                if (Tnxy.Name != "*")
                {
                    _delTree_list.Add(Tnxy);
                }

                if (Tnxy.Nodes.Count > 0)
                {
                    nxyTreeDel_for(Tnxy);
                }
            }
        }

        private void 修改此项ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Starts in-place label editing, which works because Load turned LabelEdit on.
            treeView1.SelectedNode.BeginEdit();
        }

        private void 退出ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        #endregion

        /// <summary>
        /// Asks only when there are unsaved changes. Answering No cancels the close, so the user
        /// can still save.
        /// </summary>
        private void nxy_menu_tree_user_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (is_edit)
            {
                if (System.Windows.Forms.MessageBox.Show("菜单调整未保存，是否放弃保存调整?", "退出"
                    , System.Windows.Forms.MessageBoxButtons.YesNo
                    , System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    //取消退出，继续保存操作
                    e.Cancel = true;

                }
            }

        }

        /// <summary>
        /// `_uid_up` is left unset here. Save does not need it, because it takes the parent from
        /// the tree and writes "0" for roots.
        /// </summary>
        private void 添加新根项ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            cyrino.talvefenControls.talvefenTreeNode Tnxy = new cyrino.talvefenControls.talvefenTreeNode();
            Tnxy.Name = "*";
            Tnxy.Text = "新节点";

            Tnxy._guid = System.Guid.NewGuid().ToString();
            treeView1.Nodes.Add(Tnxy);

            is_edit = true;
            treeView1.SelectedNode = Tnxy;
        }

        /// <summary>
        /// 定义功能
        /// </summary>
        private void 定义功能ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            cyrino.sys_set.nxy_gn_list ma = new cyrino.sys_set.nxy_gn_list();
            cyrino.talvefenControls.talvefenTreeNode Tnxy = (object)treeView1.SelectedNode as cyrino.talvefenControls.talvefenTreeNode;

            ma._Glbh = Tnxy._nxygl;
            ma._Glcs = Tnxy._talvefen_cs;
            ma._Gl_uid = Tnxy._gl_uid;
            ma.ShowDialog();



            // If no row was picked, the node and the edit flag stay as they were.
            if (ma.nxyGNDataRow != null)
            {
                Tnxy._nxygl = ma.nxyGNDataRow.Cells["NXY_GL"].Value.ToString().Trim();
                Tnxy._talvefen_cs = ma.nxyGNDataRow.Cells["NXY_CS"].Value.ToString().Trim();

                Tnxy.Text = ma.nxyGNDataRow.Cells["NXY_NAME"].Value.ToString().Trim();

                Tnxy._guid = ma.nxyGNDataRow.Cells["NXY_UID"].Value.ToString().Trim();
                Tnxy._gl_uid = ma.nxyGNDataRow.Cells["NXY_UID"].Value.ToString().Trim();

                is_edit = true;
            }
        }

        /// <summary>
        /// Removes the node's function link and parameters but keeps its text and id; the next save
        /// writes an empty `_gl_uid`.
        /// </summary>
        private void 清除功能ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                cyrino.talvefenControls.talvefenTreeNode Tnxy = (object)treeView1.SelectedNode as cyrino.talvefenControls.talvefenTreeNode;

                Tnxy._talvefen_cs = "";
                Tnxy._nxygl = "";
                Tnxy._gl_uid = "";

                is_edit = true;
            }
            else
            {
                __talvefenPublice.talvefenMessageBoxShow("请选择一个节点进行操作！");
            }
        }

        #region 节点选中后事件


        /// <summary>
        /// Enables Move Up only when there is a previous sibling, and Move Down only when there is
        /// a next one. The move handlers also call this directly with null arguments, which is fine
        /// because only `treeView1` is read.
        /// </summary>
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            try
            {
                if (treeView1.Nodes.Count < 1)
                {
                    下移ToolStripMenuItem.Enabled = false;
                    下移ToolStripMenuItem.Enabled = false;
                }
                else
                {
                    if (treeView1.SelectedNode == null)
                    {
                        下移ToolStripMenuItem.Enabled = false;
                        下移ToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        if (treeView1.SelectedNode.NextNode == null)
                        {
                            下移ToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            下移ToolStripMenuItem.Enabled = true;
                        }

                        if (treeView1.SelectedNode.PrevNode == null)
                        {
                            上移ToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            上移ToolStripMenuItem.Enabled = true;
                        }
                    }

                }
            }
            catch (System.Exception ec)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ec);
            }
        }

        #endregion

        #region 节点移动
        /// <summary>
        /// 上移节点
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Swaps the selected node with its previous sibling by removing that sibling and
            // reinserting it right after the selected node. With siblings A, B, C and C selected,
            // removing B gives A, C; C is now at index 1, so B goes to index 2, giving A, C, B.
            // The selection stays on C.
            try
            {
                System.Windows.Forms.TreeNode ttnx = new System.Windows.Forms.TreeNode();
                System.Windows.Forms.TreeNode ttnx2 = new System.Windows.Forms.TreeNode();
                ttnx = treeView1.SelectedNode;
                ttnx2 = treeView1.SelectedNode.PrevNode;

                treeView1.SelectedNode.PrevNode.Remove();
                if (treeView1.SelectedNode.Parent != null)
                {
                    treeView1.SelectedNode.Parent.Nodes.Insert(treeView1.SelectedNode.Index + 1, ttnx2);
                }
                else
                {
                    treeView1.Nodes.Insert(treeView1.SelectedNode.Index + 1, ttnx2);

                }

                // The sibling links have changed, so the move items are recalculated. The new
                // Index values are stored at the next save.
                treeView1_AfterSelect(null, null);
                is_edit = true;
            }
            catch (System.Exception ec)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ec);
            }
        }

        /// <summary>
        /// 下移节点
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Removes the next sibling and reinserts it at the selected node's index, which puts
            // it just before the selected node. With A, B, C and A selected, removing B gives A,
            // C; A is at index 0, so inserting B there gives B, A, C.
            try
            {
                System.Windows.Forms.TreeNode ttnx = new System.Windows.Forms.TreeNode();
                System.Windows.Forms.TreeNode ttnx2 = new System.Windows.Forms.TreeNode();
                ttnx = treeView1.SelectedNode;
                ttnx2 = treeView1.SelectedNode.NextNode;

                treeView1.SelectedNode.NextNode.Remove();
                if (treeView1.SelectedNode.Parent != null)
                {
                    treeView1.SelectedNode.Parent.Nodes.Insert(treeView1.SelectedNode.Index, ttnx2);
                }
                else
                {
                    treeView1.Nodes.Insert(treeView1.SelectedNode.Index, ttnx2);

                }
                treeView1_AfterSelect(null, null);
                is_edit = true;
            }
            catch (System.Exception ec)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ec);
            }
        }
        #endregion

        #region 菜单全部操作
        /// <summary>
        /// 全部展开
        /// </summary>
        private void 全部展开ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            treeView1.ExpandAll();
        }
        /// <summary>
        /// 全部收起
        /// </summary>
        private void 全部收起ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            treeView1.CollapseAll();
        }
        #endregion

        #region 导入导出
        /// <summary>
        /// 导出菜单
        /// </summary>
        private void 导出ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Writes one line per node in six comma-separated fields: id, parent id, text,
            // function link, sibling index and owner. Each root is written followed by its
            // subtree, depth-first, which is the layout import reads back.
            try
            {
                System.Windows.Forms.SaveFileDialog nxy_openfile = new System.Windows.Forms.SaveFileDialog();
                nxy_openfile.Filter = "菜单模板文件(*.tmu)|*.tmu";
                nxy_openfile.FilterIndex = 0;
                nxy_openfile.RestoreDirectory = true;
                nxy_openfile.Title = "导出菜单文件为";
                nxy_openfile.CreatePrompt = false;

                if (nxy_openfile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    System.Text.StringBuilder _text = new System.Text.StringBuilder("");
                    // FileMode.Create replaces an existing file of the same name.
                    System.IO.FileStream _fs = new System.IO.FileStream(nxy_openfile.FileName, System.IO.FileMode.Create);
                    System.IO.StreamWriter _file = new System.IO.StreamWriter(_fs);
                    foreach (cyrino.talvefenControls.talvefenTreeNode eTnxy in treeView1.Nodes)
                    {
                        // An unsaved node ("*") is written with its handle, so its children link to it alone.
                        _text.Append(eTnxy.Name == "*" ? "*" + eTnxy.Handle : eTnxy.Name);
                        _text.Append(",");
                        // Roots get "0" as their parent, the marker `InitTree_2` starts from on
                        // import.
                        _text.Append("0");
                        _text.Append(",");
                        _text.Append(eTnxy.Text);
                        _text.Append(",");
                        _text.Append(eTnxy._gl_uid);
                        _text.Append(",");
                        _text.Append(eTnxy.Index);
                        _text.Append(",");
                        _text.Append(_user);
                        _text.AppendLine();
                        if (eTnxy.Nodes.Count > 0)
                        {
                            _lb_list(eTnxy, _text);
                        }
                    }
                    // The whole text is built in memory and written in one call.
                    _file.Write(_text.ToString());
                    _file.Flush();
                    _file.Close();
                    _fs.Close();
                    __talvefenPublice.talvefenMessageBoxShow("文件保存成功！");
                }
            }
            catch (System.Exception ec)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ec);
            }
        }


        /// <summary>
        /// Recursive child writer. A child's parent field uses the same "*"+Handle rule as its
        /// parent's own line, so unsaved parents and their children still link correctly in the
        /// file.
        /// </summary>
        private void _lb_list(cyrino.talvefenControls.talvefenTreeNode node, System.Text.StringBuilder _text)
        {
            foreach (cyrino.talvefenControls.talvefenTreeNode Tnxy in node.Nodes)
            {
                _text.Append(Tnxy.Name == "*" ? "*" + Tnxy.Handle : Tnxy.Name);
                _text.Append(",");
                _text.Append(Tnxy.Parent.Name == "*" ? "*" + Tnxy.Parent.Handle : Tnxy.Parent.Name);
                _text.Append(",");
                _text.Append(Tnxy.Text);
                _text.Append(",");
                _text.Append(Tnxy._gl_uid);
                _text.Append(",");
                _text.Append(Tnxy.Index);
                _text.Append(",");
                _text.Append(_user);
                _text.AppendLine();
                if (Tnxy.Nodes.Count > 0)
                {
                    _lb_list(Tnxy, _text);
                }
            }

        }

        /// <summary>
        /// 初始化菜单使用
        /// </summary>
        private System.Data.DataTable ___tab;
        /// <summary>
        /// Builds the tree like `InitTree`, but every node is given Name "*", so save inserts all
        /// of them as new rows. File ids serve only to link parents: the recursion passes the row's
        /// `NXY_UID`, not the node's Name.
        /// </summary>
        private void InitTree_2(System.Windows.Forms.TreeNodeCollection nxyTreeColl, string nxy_up_ID)
        {
            System.Data.DataView ma_view = new System.Data.DataView();

            ma_view.Table = ___tab;
            ma_view.RowFilter = "NXY_UID_UP='" + nxy_up_ID + "'";


            cyrino.talvefenControls.talvefenTreeNode Tnxy;
            foreach (System.Data.DataRowView drv in ma_view)
            {
                Tnxy = new cyrino.talvefenControls.talvefenTreeNode();
                Tnxy.Name = "*";
                Tnxy.Text = drv["NXY_NAME"].ToString().Trim();
                Tnxy._gl_uid = drv["NXY_GN_UID"].ToString();

                nxyTreeColl.Add(Tnxy);
                InitTree_2(Tnxy.Nodes, drv["NXY_UID"].ToString());
            }
        }

        /// <summary>
        /// Field separator for import lines, set to a comma in both constructors.
        /// </summary>
        char[] nxyfg;
        /// <summary>
        /// Set by import. It tells save to wipe this user's stored rows before writing and to skip
        /// the delete list.
        /// </summary>
        bool is_clear = false;

        /// <summary>
        /// 从菜单模板文件导入菜单
        /// </summary>
        private void 导入ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.OpenFileDialog nxy_openfile = new System.Windows.Forms.OpenFileDialog();
                nxy_openfile.Filter = "菜单模板文件(*.tmu)|*.tmu";
                nxy_openfile.FilterIndex = 0;
                nxy_openfile.RestoreDirectory = true;
                nxy_openfile.Title = "导入菜单文件";
                if (nxy_openfile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The default button is the second one, No, because confirming replaces the
                    // whole menu.
                    if (System.Windows.Forms.MessageBox.Show("导入新菜单将会删除原来的菜单，是否确认导入？", "示例科技", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Clone copies only the columns, not the rows.
                        ___tab = tab.Clone();
                        treeView1.Nodes.Clear();

                        System.IO.StreamReader sr = new System.IO.StreamReader(nxy_openfile.FileName);
                        string _text = "";
                        System.Collections.ArrayList als = new System.Collections.ArrayList();
                        // Reads to the end of the file, when ReadLine returns null, keeping only
                        // non-empty lines.
                        while (_text != null)
                        {
                            _text = sr.ReadLine();
                            if (_text != null && !_text.Equals("")) als.Add(_text);
                        }
                        sr.Close();

                        for (int i = 0; i < als.Count; i++)
                        {
                            // Expects six fields in export order. A line with fewer fields raises
                            // an error, which the catch below shows.
                            string[] _lb = als[i].ToString().Split(nxyfg);
                            System.Data.DataRow _dr = ___tab.NewRow();
                            _dr["NXY_UID"] = _lb[0];
                            _dr["NXY_UID_UP"] = _lb[1];
                            _dr["NXY_NAME"] = _lb[2];
                            _dr["NXY_GN_UID"] = _lb[3];
                            _dr["nxy_index"] = _lb[4];
                            _dr["NXY_User"] = _lb[5];
                            ___tab.Rows.Add(_dr);
                        }

                        InitTree_2(treeView1.Nodes, "0");
                        // Marks the imported tree as unsaved and flags the next save to clear the
                        // stored menu first.
                        is_clear = true;
                        is_edit = true;
                    }
                }
            }
            catch (System.Exception ec)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ec);
            }
        }
        #endregion

    }
}
