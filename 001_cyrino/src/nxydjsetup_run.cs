using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using cyrino.talvefenControls;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino
{
    /// <summary>
    /// 进销单据界面设计：每个打开的单据类型一页设计面（nxydjsetup_TabControl），
    /// 左边工具箱（第 1..6 项依次为按钮、文本框、标签、合计标签、复选框、下拉框），右边属性。
    /// </summary>
    public partial class nxydjsetup_run : DockContent
    {
        internal talvefenFormEdit toolBoxService = new talvefenFormEdit();

        public nxydjsetup_run()
        {
            InitializeComponent();
            toolBoxService.ToolBox = listBox_tools;
            talvefen_tool("指针", null);
            talvefen_tool("按钮", typeof(talvefenButton));
            talvefen_tool("文本框", typeof(talvefenTextBox));
            talvefen_tool("标签", typeof(talvefenLabel));
            talvefen_tool("合计标签", typeof(talvefenLabel_Sum));
            talvefen_tool("复选框", typeof(talvefenCheckBox));
            talvefen_tool("下拉框", typeof(talvefenComboBox));
            listBox_tools.SelectedIndex = 0;
        }

        private void talvefen_tool(string mc, Type type)
        {
            ToolboxItem item = type == null ? new ToolboxItem() : new ToolboxItem(type);
            item.DisplayName = mc;
            toolBoxService.AddToolboxItem(item);
        }

        private void nxydjsetup_run_Load(object sender, EventArgs e)
        {
            TabText = Text;
            _menu_is_mx(false);
        }

        #region 设计页
        internal nxydjsetup_TabControl _page
        {
            get { return tabControl1.SelectedTab as nxydjsetup_TabControl; }
        }

        /// <summary>
        /// 打开一个单据类型的设计页
        /// </summary>
        public void talvefen_open(string djlx)
        {
            foreach (TabPage page in tabControl1.TabPages)
            {
                if (page.Name == djlx)
                {
                    tabControl1.SelectedTab = page;
                    return;
                }
            }
            nxydjsetup_TabControl tab = talvefen_page(djlx);
            tabControl1.TabPages.Add(tab);
            tabControl1.SelectedTab = tab;
            保存ToolStripMenuItem.Enabled = 编辑ToolStripMenuItem.Enabled = 数据ToolStripMenuItem.Enabled = true;
        }

        internal virtual nxydjsetup_TabControl talvefen_page(string djlx)
        {
            return new nxydjsetup_TabControl(this, djlx);
        }

        /// <summary>
        /// 可选的单据类型（第一列为单据类型）
        /// </summary>
        protected virtual string talvefen_djlx_sql
        {
            get { return "select djlx, mkmc from talvefen_djjmk_djsetup order by djlx"; }
        }

        internal virtual void talvefen_save(nxydjsetup_TabControl page)
        {
            page._Save_dj(page._djlx);
        }

        /// <summary>
        /// 字段设置
        /// </summary>
        protected virtual void talvefen_zd(string djlx)
        {
            new nxydjsetup_mx(djlx).ShowDialog();
        }

        /// <summary>
        /// 变量设置
        /// </summary>
        protected virtual void talvefen_bl(string djlx)
        {
            new nxydjsetup_run_bl(djlx).ShowDialog();
        }

        /// <summary>
        /// 单据有明细时才能设置明细字段
        /// </summary>
        public void _menu_is_mx(bool ismx)
        {
            字段ToolStripMenuItem.Enabled = ismx;
        }

        /// <summary>
        /// 设计面上选定的控件显示在属性窗口
        /// </summary>
        public void selectionService_SelectionChanged(object sender, EventArgs e)
        {
            if (_page == null) return;
            object[] objs = new object[_page.selectionService.SelectionCount];
            _page.selectionService.GetSelectedComponents().CopyTo(objs, 0);
            propertyGrid1.SelectedObjects = objs;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectionService_SelectionChanged(sender, e);
            if (_page != null) _menu_is_mx(_page._ismx);
        }
        #endregion

        #region 工具箱
        private void listBox_tools_MouseDown(object sender, MouseEventArgs e)
        {
            int index = listBox_tools.IndexFromPoint(e.X, e.Y);
            if (index <= 0 || _page == null) return;
            listBox_tools.SelectedIndex = index;
            ToolboxItem item = (ToolboxItem)listBox_tools.Items[index];
            if (e.Clicks == 2)
            {
                IToolboxUser tool = _page._host.GetDesigner(_page._host.RootComponent) as IToolboxUser;
                if (tool != null) tool.ToolPicked(item);
                toolBoxService.SelectedToolboxItemUsed();
            }
            else
            {
                listBox_tools.DoDragDrop(toolBoxService.SerializeToolboxItem(item), DragDropEffects.Copy);
            }
        }
        #endregion

        #region 菜单
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                cyrino_单据选择 frm = new cyrino_单据选择();
                frm.Text = "选择单据类型";
                frm._sql_hz = talvefen_djlx_sql;
                if (frm.ShowDialog() == DialogResult.OK) talvefen_open(frm.__Djbh);
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_page != null) talvefen_save(_page);
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_page != null) _page.deleteToolStripMenuItem_Click(sender, e);
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_page != null) _page.menuCommandService.GlobalInvoke(StandardCommands.SelectAll);
        }

        private void 字段ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_page != null) talvefen_zd(_page._djlx);
        }

        private void 变量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_page != null) talvefen_bl(_page._djlx);
        }
        #endregion
    }
}
