/*
 * Shows a dockable tool window whose tree is built from a menu DataTable of rows linked by uid and
 * uid_up, with root rows having an empty uid_up. The table comes from the constructor or the
 * property, and the tree is built when the Load event fires or again whenever _Menu_Load is
 * called. cyrino_Create_Menu recurses from the root, turning each row into a talvefenTreeNode and
 * giving it an icon by whether it has children. Double-clicking a leaf node raises
 * _cyrino_ToolBoxClick with that node.
 */
using System;
using System.Drawing;
using cyrino.talvefenControls;
using System.Windows.Forms;
using cyrino.Properties;
using System.Windows.Media;
using System.Data.SqlClient;
using System.Data;
namespace cyrino.cyrino_Form_UI
{
    /// <summary>
    /// 客户端工具
    /// </summary>
    public class cyrino_ToolBox : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeView1;
        private nxybcce.nxydll nxyjxctab = new nxybcce.nxydll(); //数据库访问操作类
        private System.Data.DataTable tab = new System.Data.DataTable();
        /// <summary>
        /// Menu rows read by cyrino_Create_Menu; when null, both loading paths leave the tree
        /// empty.
        /// </summary>
        private System.Data.DataTable _user_Menu_table;
        private ImageList _imageList = new ImageList();
        #region Dispose 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 自动产生的代码 InitializeComponent()
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowLines = false;
            this.treeView1.Size = new System.Drawing.Size(192, 449);
            this.treeView1.TabIndex = 0;
            // 
            // cyrino_ToolBox
            // 
            this.AutoHidePortion = 200D;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(192, 449);
            this.Controls.Add(this.treeView1);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)(((WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight))));
            this.Name = "cyrino_ToolBox";
            this.TabText = "工具栏";
            this.Text = "工具栏";
            this.Load += new System.EventHandler(this.cyrino_ToolBox_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The table can be given here or later through _user_Menu_table_load, as long as that
        /// happens before Load fires or before _Menu_Load is called.
        /// </summary>
        public cyrino_ToolBox(System.Data.DataTable _user_menu_table)
        {
            InitializeComponent();
            _user_Menu_table = _user_menu_table;
        }
        public cyrino_ToolBox()
        {
            InitializeComponent();
        }
        public System.Data.DataTable _user_Menu_table_load
        {
            set
            {
                _user_Menu_table = value;
            }
            get
            {
                return _user_Menu_table;
            }
        }

        /// <summary>
        /// 客户端菜单重新加载
        /// </summary>
        public void _Menu_Load()
        {
            // Clearing first lets this rebuild the tree without duplicating nodes that the Load
            // event already added.
            treeView1.Nodes.Clear();
            if (_user_Menu_table == null) return;
            cyrino_Create_Menu(treeView1.Nodes, "");
        }
        private void cyrino_ToolBox_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(Resources.config, 25, 25);
            // The order of these two images fixes indices 0 and 1, which cyrino_Create_Menu
            // relies on.
            _imageList.Images.Add(Resources._1app);
            _imageList.Images.Add(Resources.___address_book_blue);
            treeView1.ImageList = _imageList;
            treeView1.DoubleClick += new EventHandler(treeView1_DoubleClick);
            // Icons and the double-click handler are wired up before this check, so a window
            // opened without a table still works once _Menu_Load supplies one.
            if (_user_Menu_table == null) return;
            cyrino_Create_Menu(treeView1.Nodes, "");
        }

        /// <summary>
        /// Raised only for leaf nodes, with the selected node passed as a talvefenTreeNode.
        /// </summary>
        public event cyrino_Tool_Box_Click _cyrino_ToolBoxClick;

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // Nodes that have children only group other items, so double-clicking them raises
                // nothing.
                if (treeView1.SelectedNode.Nodes.Count == 0)
                {
                    _cyrino_ToolBoxClick((treeView1.SelectedNode as talvefenTreeNode));
                }
            }
        }
        /// <summary>
        /// Builds nodes from tab using the same parent filter as cyrino_Create_Menu, with no
        /// separator skipping and no icons.
        /// </summary>
        private void InitTree(TreeNodeCollection talvefenTreeColl, string talvefen_up_ID)
        {
            System.Data.DataView _data_view = new System.Data.DataView();
            _data_view.Table = tab;
            _data_view.RowFilter = "uid_up='" + talvefen_up_ID + "'";
            foreach (System.Data.DataRowView dr in _data_view)
            {
                talvefenTreeNode tree_node = new talvefenTreeNode();
                tree_node.Name = dr["uid"].ToString();
                tree_node.Text = dr["nvc_text"].ToString().Trim();
                tree_node._guid = dr["uid"].ToString();
                tree_node._gl_uid = dr["gl_uid"].ToString();
                tree_node._uid_up = dr["uid_up"].ToString();
                talvefenTreeColl.Add(tree_node);
                InitTree(tree_node.Nodes, tree_node.Name);
            }
        }
        /// <summary>
        /// 创建树型
        /// </summary>
        /// <param name="telroZoColl"></param>
        /// <param name="talvefen_up_ID"></param>
        private void cyrino_Create_Menu(TreeNodeCollection telroZoColl, string talvefen_up_ID)
        {
            System.Data.DataView _data_view = new System.Data.DataView();
            _data_view.Table = _user_Menu_table;
            // Children are matched by the parent's trimmed uid, which is the Name set below. For
            // example, a row with uid_up 'A' goes under the node whose uid is A, and rows with an
            // empty uid_up become roots.
            _data_view.RowFilter = "uid_up='" + talvefen_up_ID + "'";
            foreach (System.Data.DataRowView dr in _data_view)
            {
                // Separator rows are skipped, and since recursion only goes through added nodes,
                // any rows whose uid_up points at a separator are never shown.
                if (dr["nvc_text"].ToString().Trim() == "-")
                {
                    continue;
                }
                else
                {
                    talvefenTreeNode tree_node = new talvefenTreeNode();
                    tree_node.Name = dr["uid"].ToString().Trim();
                    tree_node.Text = dr["nvc_text"].ToString().Trim();
                    // Only rows with a non-empty nvc_cs carry the nvc_gl, nvc_cs, uid and gl_uid
                    // data that a click handler can use.
                    if (dr["nvc_cs"].ToString().Trim().Length > 0)
                    {
                        tree_node._nxygl = dr["nvc_gl"].ToString().Trim();
                        tree_node._talvefen_cs = dr["nvc_cs"].ToString().Trim();
                        tree_node._guid =dr["uid"].ToString().Trim();
                        tree_node._gl_uid = dr["gl_uid"].ToString().Trim();
                    }
                    else
                    {
                        // A row with no nvc_cs but some nvc_help text is kept visible, marked with
                        // _beateive set to false and drawn in silver.
                        if (dr["nvc_help"].ToString().Trim().Length > 0)
                        {
                            tree_node._beateive = false;
                            tree_node.ForeColor = System.Drawing.Color.Silver;
                        }
                    }
                    telroZoColl.Add(tree_node);
                    cyrino_Create_Menu(tree_node.Nodes, tree_node.Name);
                    // The icon is chosen after the recursive call, because only then is the child
                    // count known: index 1 marks a node with children and index 0 marks a leaf.
                    if (tree_node.Nodes.Count > 0)
                    {
                        tree_node.ImageIndex = 1;
                        tree_node.SelectedImageIndex = 1;
                    }
                    else
                    {
                        tree_node.ImageIndex = 0;
                        tree_node.SelectedImageIndex = 0;
                    }
                }
            }
        }
        private string _Load_Group_List(string _user_nid)
        {
            cyrino_SqlParameter sqlpmt = new cyrino_SqlParameter("@user_nid", _user_nid);
            // Fetches the user's groups from the stored procedure _p_jxc_xz_user_group_list,
            // passing the user id as @user_nid.
            System.Data.DataTable _user_group_table = nxyjxctab.nxytable("_p_jxc_xz_user_group_list", sqlpmt._SqlParameter());
            string sssy = "";
            if (_user_group_table.Rows.Count > 0)
            {
                for (int i = 0; i < _user_group_table.Rows.Count; i++)
                {
                    sssy = sssy + "'" + _user_group_table.Rows[i]["nvc_gp_name"].ToString() + "";
                }
                sssy = sssy.Substring(0, sssy.Length - 1);
                return sssy;
            }
            else
            {
                // With no group rows, a fixed text is returned instead of a list.
                return "没有用户组";
            }
        }

    }
}
