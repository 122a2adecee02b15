/*
 * Hosts a docked editor for form layouts. It combines a tab control whose pages each carry their
 * own designer host, a property grid that shows a wrapper object for the single selected control,
 * and an owner-drawn toolbox list. Opening a document builds the toolbox once, adds one main page
 * for the chosen djlx and one extra page for each row the database query returns, then turns on
 * the menus and toolbar. Tab changes and selection changes both go through the same type-name
 * switch, which picks the property wrapper and decides which toolbar buttons are enabled. Layout
 * commands go to the selected page's MenuCommandService. Copy and paste instead use this form's
 * own snapshot list and re-create controls through the root designer's ToolPicked, which depends
 * on the order of the toolbox items.
 */
namespace cyrino.cyrino_Controls
{
    using cyrino;
    using cyrino.talvefen_dj;
    using cyrino.talvefenControls;
    using cyrino.cyrino_Controls;
    using WeifenLuo.WinFormsUI.Docking;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    /// <summary>
    /// cyrino_Form_Edit
    /// </summary>
    public class cyrino_Form_Edit : DockContent
    {
        /// <summary>
        /// Data-access object used by the open and delete-page paths: nxytable supplies the extra
        /// pages for a djlx, and nxyinstr runs the two delete statements.
        /// </summary>
        private nxybcce.nxydll nxyjxctab = new nxybcce.nxydll();
        /// <summary>
        /// Command service of the selected page, replaced on every tab change and on open. The
        /// align, size, spacing, snap and lock buttons all invoke through it, so it stays null
        /// until a document is opened; the toolbar starts disabled for that reason.
        /// </summary>
        private MenuCommandService menuCommandService;
        /// <summary>
        /// Holds the owner-drawn toolbox ListBox. __Tools creates it once, and paste reads items
        /// from it by fixed index, so paste depends on the order in which __Tools adds them.
        /// </summary>
        internal talvefenFormEdit toolBoxService;
        /// <summary>
        /// Key passed to the database and to each page's _Save_all. It is first set from the open
        /// dialog, then overwritten with the selected page's Name by the tab-change handler, so it
        /// follows whichever page was selected last.
        /// </summary>
        private string djlx = "";
        /// <summary>
        /// True while the selected page is the main one. The delete-page command refuses to act on
        /// that page, and its menu item is disabled.
        /// </summary>
        private bool is_main = true;
        /// <summary>
        /// djlx as chosen in the open dialog. Unlike djlx it is not changed by tab switches, so the
        /// add-page dialog always receives the opened document's key.
        /// </summary>
        private string __dj_Type_ds = "";
        /// <summary>
        /// Makes __Tools and the FormClosing subscription happen only on the first successful open.
        /// Running them a second time would put a second list in panel1 and attach a second closing
        /// prompt.
        /// </summary>
        private bool _is_tools = false;
        /// <summary>
        /// Toolbox entry at index 0 with no component type. Both toolbox click handlers skip index
        /// 0, so choosing it places nothing.
        /// </summary>
        private ToolboxItem pointer;
        /// <summary>
        /// Index that the toolbox paints as highlighted; it starts on the pointer. It is kept here
        /// rather than read from the ListBox, so the draw handler, the mouse handler and
        /// SelectPointer all use one value.
        /// </summary>
        private int selectedIndex = 0;
        /// <summary>
        /// Snapshots taken by the custom copy button. Each copy replaces the list, and every paste
        /// replays it unchanged.
        /// </summary>
        private List<nxyjd_Controls_info> cyrino_dj_Controls_copy = new List<nxyjd_Controls_info>();
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton17;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton19;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton16;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton18;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 单据ToolStripMenuItem;
        private ToolStripMenuItem 打开ToolStripMenuItem;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripMenuItem 数据导出ToolStripMenuItem;
        private ToolStripMenuItem 数据导入ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem 对齐ToolStripMenuItem;
        private ToolStripMenuItem 居中ToolStripMenuItem;
        private ToolStripMenuItem 数据ToolStripMenuItem;
        private ToolStripMenuItem 单据明细ToolStripMenuItem;
        private ToolStripMenuItem 存储描述ToolStripMenuItem;
        private ToolStripMenuItem 自定义变量ToolStripMenuItem;
        private ToolStripMenuItem 单据菜单ToolStripMenuItem;
        private ToolStripMenuItem 单据右键菜单ToolStripMenuItem1;
        private ToolStripMenuItem 单据系统菜单ToolStripMenuItem1;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private PropertyGrid propertyGrid1;
        private Panel panel1;
        private ToolStripMenuItem formaddToolStripMenuItem;
        private ToolStripMenuItem formdelToolStripMenuItem;
        /// <summary>
        /// Builds only the controls. The toolbox, the pages and the closing prompt are added later,
        /// on the first successful open.
        /// </summary>
        public cyrino_Form_Edit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load 加载窗口
        /// </summary>
        private void cyrino_Form_Edit_Load(object sender, EventArgs e)
        {
            // Loads the config icon at 25 by 25 pixels; the Icon constructor picks the nearest
            // size the resource contains.
            Icon = new System.Drawing.Icon(Properties.Resources.config, 25, 25);
            // When talvefen_System_Publice._Is_MDI is set, the editor opens maximized.
            if (talvefen_System_Publice._Is_MDI)
                WindowState = FormWindowState.Maximized;
            // The tab-change handler is attached here rather than in InitializeComponent, so tab
            // changes made before Load do not run it.
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // Gives every tab header a fixed size of 60 pixels wide and 42 high.
            tabControl1.ItemSize = new Size(60, 42);
        }
        /// <summary>
        /// Gives other code read access to the tab control so it can reach the pages; the property
        /// has no setter, so the control cannot be replaced.
        /// </summary>
        public TabControl _tabcontrol_1
        {
            get { return tabControl1; }
        }
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Removing the last page leaves no selected tab. Returning here keeps the cast and the
            // service reads below from running on null.
            if (tabControl1.SelectedTab == null)
                return;
            // Starts with all layout buttons disabled; the selection checks below turn back on the
            // ones that fit.
            _menu_wx_all();
            // The tab is assumed to be a cyrino_Form_TabControlPage. Every page this form adds
            // is one, and this handler reads its selection and command services.
            cyrino_Form_TabControlPage current = tabControl1.SelectedTab as cyrino_Form_TabControlPage;
            // Overwrites the form's djlx with the page's Name, so later saves and page deletes use
            // the key of the page selected last.
            this.djlx = current.Name;
            this.is_main = current._is_main;
            // From here on, toolbar layout commands go to this page's designer.
            this.menuCommandService = (MenuCommandService)current.menuCommandService;
            // Only extra pages can be deleted, so the delete item is greyed out while the main
            // page is selected.
            if (is_main)
            {
                formdelToolStripMenuItem.Enabled = false;
            }
            else
            {
                formdelToolStripMenuItem.Enabled = true;
            }
            // No selection clears the grid. One selection gets a property wrapper. Two or more
            // turn on every layout button and leave the grid empty.
            if (current.selectionService.SelectionCount == 0)
            {
                propertyGrid1.SelectedObject = null;
                _menu_wx_all();
            }
            else if (current.selectionService.SelectionCount == 1)
            {
                // The selection collection is copied into an array only so its first element can
                // be read.
                object[] components = new object[current.selectionService.SelectionCount];
                current.selectionService.GetSelectedComponents().CopyTo(components, 0);
                // Matching is on the exact full type name. A subclass of a listed control falls to
                // the default branch, and renaming a class or namespace needs the matching string
                // changed here.
                switch (components[0].GetType().ToString())
                {
                    case "cyrino.talvefenControls.talvefenTextBox":
                        // A single ordinary control enables only delete, lock and copy; the align,
                        // size and spacing commands stay off.
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new TextBoxProperty((talvefenTextBox)components[0]);
                        break;
                    case "cyrino.talvefenControls.talvefenButton":
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new ButtonProperty((talvefenButton)components[0]);
                        break;
                    case "cyrino.talvefenControls.talvefenLabel":
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new LabelProperty((talvefenLabel)components[0]);
                        break;
                    case "cyrino.talvefenControls.talvefenLabel_Sum":
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new Label_SUM_Property((talvefenLabel_Sum)components[0]);
                        break;
                    case "cyrino.talvefenControls.talvefenDataGridview_New":
                        // The grid types, the 进销单据 control and the form roots get a wrapper but
                        // keep every layout button off, so the toolbar cannot delete, lock or copy
                        // them.
                        _menu_wx_all();
                        propertyGrid1.SelectedObject = new DataGridView__New((talvefenDataGridview_New)components[0]);
                        break;
                    case "cyrino.talvefenControls.talvefenCheckBox":
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new CheckBoxProperty((talvefenCheckBox)components[0]);
                        break;
                    case "cyrino.talvefenControls.talvefenComboBox":
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new ComboBoxProperty((talvefenComboBox)components[0]);
                        break;
                    case "cyrino.talvefen_dj.talvefen__进销单据_New":
                        _menu_wx_all();
                        propertyGrid1.SelectedObject = new talvefen_jxdj_New((talvefen__进销单据_New)components[0]);
                        break;
                    case "cyrino.cyrino_Controls.cyrino_Form_main":
                        _menu_wx_all();
                        propertyGrid1.SelectedObject = new cyrino_Form_main_02((cyrino_Form_main)components[0]);
                        break;
                    case "cyrino.cyrino_Controls.cyrino_Form_data":
                        _menu_wx_all();
                        propertyGrid1.SelectedObject = new cyrino_Form_data_02((cyrino_Form_data)components[0]);
                        break;
                    case "cyrino.cyrino_Controls.cyrino_DataGridView_01":
                        _menu_yx_one();
                        propertyGrid1.SelectedObject = new cyrino_DataGridView_03((cyrino_DataGridView_01)components[0]);
                        break;
                    // Any type not listed clears the grid and disables the buttons.
                    default:
                        _menu_wx_all();
                        propertyGrid1.SelectedObjects = null;
                        break;
                }
            }
            else
            {
                // With two or more controls selected, every layout button including copy is turned
                // on, and the grid shows nothing because none of the wrappers takes more than one
                // control.
                _menu_yx_all();
                propertyGrid1.SelectedObjects = null;
            }
        }
        ///菜单可用状态
        private void _menu_yx_all()
        {
            this.toolStripButton1.Enabled = true;
            this.toolStripButton4.Enabled = true;
            this.toolStripButton19.Enabled = true;
            this.toolStripButton5.Enabled = true;
            this.toolStripButton6.Enabled = true;
            this.toolStripButton7.Enabled = true;
            this.toolStripButton8.Enabled = true;
            this.toolStripButton9.Enabled = true;
            this.toolStripButton10.Enabled = true;
            this.toolStripButton11.Enabled = true;
            this.toolStripButton12.Enabled = true;
            this.toolStripButton13.Enabled = true;
            this.toolStripButton14.Enabled = true;
            this.toolStripButton15.Enabled = true;
            this.toolStripButton16.Enabled = true;
            this.toolStripButton2.Enabled = true;
        }
        ///菜单不可用状态
        private void _menu_wx_all()
        {
            this.toolStripButton1.Enabled = false;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton19.Enabled = false;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton10.Enabled = false;
            this.toolStripButton11.Enabled = false;
            this.toolStripButton12.Enabled = false;
            this.toolStripButton13.Enabled = false;
            this.toolStripButton14.Enabled = false;
            this.toolStripButton15.Enabled = false;
            this.toolStripButton16.Enabled = false;
            this.toolStripButton2.Enabled = false;
        }
        ///菜单单选状态
        private void _menu_yx_one()
        {
            this.toolStripButton1.Enabled = false;
            this.toolStripButton4.Enabled = true;
            this.toolStripButton19.Enabled = true;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton10.Enabled = false;
            this.toolStripButton11.Enabled = false;
            this.toolStripButton12.Enabled = false;
            this.toolStripButton13.Enabled = false;
            this.toolStripButton14.Enabled = false;
            this.toolStripButton15.Enabled = false;
            this.toolStripButton16.Enabled = false;
            this.toolStripButton2.Enabled = true;
        }
        /// <summary>
        /// 新建单据
        /// </summary>
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the new-document dialog modally. Its result is not read here, so nothing opens
            // in this editor afterwards.
            cyrino_Form_new frm = new cyrino_Form_new();
            frm.ShowDialog();
        }
        /// <summary>
        /// __Tools
        /// </summary>
        private void __Tools()
        {
            // Builds the toolbox in panel1, above the property grid. A page cannot drag or paste
            // controls until this has run.
            toolBoxService = new talvefenFormEdit();
            toolBoxService.ToolBox = new ListBox();
            // OwnerDrawVariable makes the list call list_MeasureItem to size each item and
            // list_DrawItem to paint it with its icon and name.
            toolBoxService.ToolBox.DrawMode = DrawMode.OwnerDrawVariable;
            toolBoxService.ToolBox.DrawItem += new DrawItemEventHandler(list_DrawItem);
            toolBoxService.ToolBox.MeasureItem += new MeasureItemEventHandler(list_MeasureItem);
            toolBoxService.ToolBox.MouseDown += new MouseEventHandler(list_MouseDown);
            toolBoxService.ToolBox.BorderStyle = BorderStyle.FixedSingle;
            toolBoxService.ToolBox.BackColor = Color.White;
            toolBoxService.ToolBox.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(toolBoxService.ToolBox);
            // A ToolboxItem created with no type, used as the selection arrow. It is added first,
            // so it sits at index 0.
            pointer = new ToolboxItem();
            pointer.DisplayName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29574);
            
            // Reads the ToolboxBitmapAttribute that TypeDescriptor reports for ToolTip; each later
            // item does the same lookup on its matching standard control.
            ToolboxBitmapAttribute myAttribute = TypeDescriptor.GetAttributes(typeof(ToolTip))[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            // The pointer borrows the ToolTip toolbox bitmap only as an icon. Where the runtime has no
            // toolbox bitmaps (Mono), every item gets a blank one.
            pointer.Bitmap = (System.Drawing.Bitmap)myAttribute.GetImage(typeof(ToolTip)) ?? new System.Drawing.Bitmap(16, 16);
            toolBoxService.ToolBox.Items.Add(pointer);
            // Building an item from a Type records the control class the designer creates when the
            // item is picked or dropped. Items go in at indices 1 to 5 in this order (text box,
            // label, check box, combo box, grid), and paste relies on that order.
            ToolboxItem items_nxyTextBox = new ToolboxItem(typeof(cyrino.talvefenControls.talvefenTextBox));
            ToolboxBitmapAttribute myAttribute_nxyTextBox = TypeDescriptor.GetAttributes(typeof(TextBox))[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            items_nxyTextBox.Bitmap = (System.Drawing.Bitmap)myAttribute_nxyTextBox.GetImage(typeof(TextBox)) ?? new System.Drawing.Bitmap(16, 16);
            items_nxyTextBox.DisplayName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29624);
            toolBoxService.ToolBox.Items.Add(items_nxyTextBox);
            ToolboxItem items_nxyLabel = new ToolboxItem(typeof(cyrino.talvefenControls.talvefenLabel));
            ToolboxBitmapAttribute myAttribute_nxyLabel = TypeDescriptor.GetAttributes(typeof(Label))[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            items_nxyLabel.Bitmap = (System.Drawing.Bitmap)myAttribute_nxyLabel.GetImage(typeof(Label)) ?? new System.Drawing.Bitmap(16, 16);
            items_nxyLabel.DisplayName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29654);
            toolBoxService.ToolBox.Items.Add(items_nxyLabel);
            ToolboxItem items_nxyCheckBox = new ToolboxItem(typeof(cyrino.talvefenControls.talvefenCheckBox));
            ToolboxBitmapAttribute myAttribute_nxyCheckBox = TypeDescriptor.GetAttributes(typeof(CheckBox))[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            items_nxyCheckBox.Bitmap = (System.Drawing.Bitmap)myAttribute_nxyCheckBox.GetImage(typeof(CheckBox)) ?? new System.Drawing.Bitmap(16, 16);
            items_nxyCheckBox.DisplayName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(38994);
            toolBoxService.ToolBox.Items.Add(items_nxyCheckBox);
            ToolboxItem items_nxyComboBox = new ToolboxItem(typeof(cyrino.talvefenControls.talvefenComboBox));
            ToolboxBitmapAttribute myAttribute_nxyComboBox = TypeDescriptor.GetAttributes(typeof(ComboBox))[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            items_nxyComboBox.Bitmap = (System.Drawing.Bitmap)myAttribute_nxyComboBox.GetImage(typeof(ComboBox)) ?? new System.Drawing.Bitmap(16, 16);
            items_nxyComboBox.DisplayName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39026);
            toolBoxService.ToolBox.Items.Add(items_nxyComboBox);
            // The grid entry creates cyrino_DataGridView_01 but shows the standard DataGridView
            // icon.
            ToolboxItem items_nxyDataGridView = new ToolboxItem(typeof(cyrino_DataGridView_01));
            ToolboxBitmapAttribute myAttribute_nxyDataGridView = TypeDescriptor.GetAttributes(typeof(DataGridView))[typeof(ToolboxBitmapAttribute)] as ToolboxBitmapAttribute;
            items_nxyDataGridView.Bitmap = (System.Drawing.Bitmap)myAttribute_nxyDataGridView.GetImage(typeof(DataGridView)) ?? new System.Drawing.Bitmap(16, 16);
            items_nxyDataGridView.DisplayName = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39058);
            toolBoxService.ToolBox.Items.Add(items_nxyDataGridView);
            // Marks the toolbox as built, so later opens skip this method.
            _is_tools = true;
        }
        private void list_DrawItem(object sender, DrawItemEventArgs e)
        {
            ListBox box = sender as ListBox;
            // The highlight follows selectedIndex rather than the ListBox's own selection, so any
            // code that changes selectedIndex must invalidate both the old row and the new row.
            if (selectedIndex == e.Index)
            {
                e.Graphics.FillRectangle(System.Drawing.Brushes.Gainsboro, e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(System.Drawing.Brushes.White, e.Bounds);
            }
            // Splits each row into an icon column as wide as the bitmap and a text area for the
            // rest. For a 200-pixel row and a 16-pixel bitmap, the text starts at X plus 16 and
            // gets 184 pixels.
            ToolboxItem item = box.Items[e.Index] as ToolboxItem;
            System.Drawing.Rectangle rect1 = new System.Drawing.Rectangle(e.Bounds.Location.X, e.Bounds.Location.Y, item.Bitmap.Width, e.Bounds.Height);
            System.Drawing.Rectangle rect2 = new System.Drawing.Rectangle(e.Bounds.Location.X + rect1.Width, e.Bounds.Location.Y, e.Bounds.Width - rect1.Width, e.Bounds.Height);
            e.Graphics.DrawImage(item.Bitmap, rect1);
            e.Graphics.DrawString(item.DisplayName, box.Font, System.Drawing.Brushes.Black, rect2);
        }
        private void list_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            ListBox box = sender as ListBox;
            ToolboxItem item = box.Items[e.Index] as ToolboxItem;
            // MeasureString returns a fractional size, and ToSize truncates it to whole pixels.
            System.Drawing.Size size = e.Graphics.MeasureString(item.DisplayName, box.Font).ToSize();
            // The width is icon plus text, and the height is the larger of the two: a 16-pixel
            // bitmap beside 12-pixel text gives a 16-pixel row.
            e.ItemWidth = item.Bitmap.Width + size.Width;
            if (item.Bitmap.Height > size.Height)
            {
                e.ItemHeight = item.Bitmap.Height;
            }
            else
            {
                e.ItemHeight = size.Height;
            }
        }

        private void list_MouseDown(object sender, MouseEventArgs e)
        {
            ListBox _ListBox = sender as ListBox;
            // IndexFromPoint returns NoMatches for clicks below the last item, and such clicks
            // change nothing.
            int index = _ListBox.IndexFromPoint(e.X, e.Y);
            if (index == ListBox.NoMatches)
                return;
            // The old row's rectangle is taken before selectedIndex changes, so both the old and
            // the new rows get repainted.
            System.Drawing.Rectangle OldRectangle = _ListBox.GetItemRectangle(selectedIndex);
            selectedIndex = index;
            _ListBox.SelectedIndex = selectedIndex;
            _ListBox.Invalidate(OldRectangle);
            _ListBox.Invalidate(_ListBox.GetItemRectangle(selectedIndex));
            // The pointer at index 0 only becomes the highlighted item; it neither creates nor
            // drags anything.
            if (selectedIndex != 0)
            {
                // A double click asks the root component's designer to place the tool on the page.
                // The first press of a double click arrives with Clicks equal to 1, so it passes
                // through the drag branch before the second press places the tool.
                if (e.Clicks == 2)
                {

                    IToolboxUser designer = ((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.GetDesigner((IComponent)((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.RootComponent) as IToolboxUser;
                    if (designer != null)
                    {
                        designer.ToolPicked((ToolboxItem)_ListBox.Items[selectedIndex]);
                    }
                }
                else if (e.Clicks < 2)
                {
                    //开始拖动的时候

                    ToolboxItem item = _ListBox.Items[selectedIndex] as ToolboxItem;
                    // The page's toolbox service turns the item into a DataObject. DoDragDrop then
                    // blocks until the mouse is released, and the page under the pointer receives
                    // the drop as a copy.
                    IToolboxService svc = ((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.GetService(typeof(IToolboxService)) as IToolboxService;
                    DataObject o1 = svc.SerializeToolboxItem(item) as DataObject;
                    try
                    {
                        _ListBox.DoDragDrop(o1, DragDropEffects.Copy);//DragDrop是组件提供的一个进行拖拽事件
                    }
                    catch (Exception ex)
                    {
                        // A failure during the drag is shown in a message box with a stop icon
                        // instead of being thrown.
                        MessageBox.Show(ex.Message, fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29720), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
        /// <summary>
        /// Moves the highlight back to the pointer at index 0 and repaints the previously
        /// highlighted row and the pointer row. It reads toolBoxService, so __Tools must have run
        /// first.
        /// </summary>
        public void SelectPointer()
        {
            ListBox _ListBox = toolBoxService.ToolBox;
            _ListBox.Invalidate(_ListBox.GetItemRectangle(selectedIndex));
            selectedIndex = 0;
            _ListBox.SelectedIndex = 0;
            _ListBox.Invalidate(_ListBox.GetItemRectangle(selectedIndex));
        }
        /// <summary>
        /// Turns on the top-level menus once a document is open. The overload below sets the same
        /// items to a given value; the open path passes false while it is replacing the current
        /// document.
        /// </summary>
        private void nxyMenuVisal()
        {
            //菜单可用
            this.editToolStripMenuItem.Enabled = true;
            this.对齐ToolStripMenuItem.Enabled = true;
            this.对齐ToolStripMenuItem.Enabled = true;
            this.单据菜单ToolStripMenuItem.Enabled = true;
            this.保存ToolStripMenuItem.Enabled = true;
            this.数据导出ToolStripMenuItem.Enabled = true;
            this.数据导入ToolStripMenuItem.Enabled = true;
            this.保存ToolStripMenuItem.Enabled = true;
            this.数据ToolStripMenuItem.Enabled = true;
        }
        private void nxyMenuVisal(bool _wx)
        {
            //菜单可用状态
            this.editToolStripMenuItem.Enabled = _wx;
            this.对齐ToolStripMenuItem.Enabled = _wx;
            this.对齐ToolStripMenuItem.Enabled = _wx;
            this.单据菜单ToolStripMenuItem.Enabled = _wx;
            this.保存ToolStripMenuItem.Enabled = _wx;
            this.数据导出ToolStripMenuItem.Enabled = _wx;
            this.数据导入ToolStripMenuItem.Enabled = _wx;
            this.保存ToolStripMenuItem.Enabled = _wx;
            this.数据ToolStripMenuItem.Enabled = _wx;
        }
        /// <summary>
        /// 工具箱双击
        /// </summary>
        private void ToolBox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // If an item other than the pointer is selected, asks the root designer of the
                // selected page to create that tool, just as a double click in list_MouseDown
                // does. Errors go to the shared error box.
                if (toolBoxService.ToolBox.SelectedItems.Count > 0 && toolBoxService.ToolBox.SelectedIndex != 0)
                {
                    ToolboxItem toolBoxItem = (ToolboxItem)toolBoxService.ToolBox.SelectedItem;
                    if (toolBoxItem != null)
                    {
                        IToolboxUser tbu = ((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.GetDesigner(((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.RootComponent) as IToolboxUser;
                        if (null != tbu)
                            tbu.ToolPicked(toolBoxItem);
                    }
                }
            }
           catch (Exception ex)
           {
               __talvefenPublice.talvefenMessageBoxShow_Error(ex);
           }
        }
        /// <summary>
        /// 打开单据
        /// </summary>
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no pages open, the dialog appears straight away. Otherwise the current
                // document is first offered for saving and then closed.
                if (this.tabControl1.TabCount == 0)
                {
                    cyrino_Form_open frm = new cyrino_Form_open("");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // __Tools and the closing handler are attached only on a successful open,
                        // so cancelling the first dialog leaves the form without a toolbox.
                        if (!this._is_tools)
                        {
                            __Tools();
                            FormClosing += new FormClosingEventHandler(nxydjsetup_cx_FormClosing);
                        }
                        // The true flag marks this page as the main one. It is added and selected
                        // before the extra pages, so the tab-change handler reads it first.
                        cyrino_Form_TabControlPage TabPage_main = new cyrino_Form_TabControlPage(this, frm._djlx, true);
                        this.djlx = frm._djlx;
                        this.__dj_Type_ds = frm._djlx;
                        this.tabControl1.TabPages.Add(TabPage_main);
                        this.tabControl1.SelectedTab = TabPage_main;
                        // Looks up the extra pages for djlx. Each row's nxymf column names one
                        // page, which is added unselected with the main flag false. An empty
                        // result leaves only the main page.
                        cyrino_SqlParameter p = new cyrino_SqlParameter("djlx", djlx);
                        DataTable Form_ds = nxyjxctab.nxytable(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39100), p._SqlParameter());
                        for (int i = 0; i < Form_ds.Rows.Count; i++)
                        {
                            cyrino_Form_TabControlPage TabPage = new cyrino_Form_TabControlPage(this, Form_ds.Rows[i]["nxymf"].ToString(), false);
                            this.tabControl1.TabPages.Add(TabPage);
                        }
                        // Menus, toolbar and toolbox panel are enabled only after the pages exist.
                        // The command service is then taken from the main page, even if the tab
                        // handler has already set it.
                        nxyMenuVisal();
                        this.toolStrip1.Enabled = true;
                        this.menuCommandService = (MenuCommandService)TabPage_main.menuCommandService;
                        panel1.Enabled = true;
                    }
                }
                else
                {
                    // Yes saves and then reopens, No discards and reopens, and Cancel keeps the
                    // current document; the third button, Cancel, is the default.
                    DialogResult result_a = MessageBox.Show(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39250), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29842), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (result_a == DialogResult.Yes)
                    {
                        保存ToolStripMenuItem_Click(null, null);
                    }

                    if (result_a == DialogResult.Cancel)
                    {
                        return;
                    }
                    // The pages are cleared and the toolbar, menus and toolbox are disabled before
                    // the dialog appears. If the dialog is then cancelled, the editor stays empty
                    // and disabled until the next open.
                    this.tabControl1.TabPages.Clear();
                    propertyGrid1.SelectedObject = null;
                    this.toolStrip1.Enabled = false;
                    nxyMenuVisal(false);
                    panel1.Enabled = false;
                    panel1.Enabled = false;
                    cyrino_Form_open frm = new cyrino_Form_open("");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // __Tools is not called on this path; the toolbox built by an earlier open
                        // is reused.
                        cyrino_Form_TabControlPage TabPage_main = new cyrino_Form_TabControlPage(this, frm._djlx, true);
                        this.tabControl1.TabPages.Add(TabPage_main);
                        this.tabControl1.SelectedTab = TabPage_main;
                        this.djlx = frm._djlx;
                        this.__dj_Type_ds = frm._djlx;
                        cyrino_SqlParameter p = new cyrino_SqlParameter("djlx", djlx);
                        DataTable Form_ds = nxyjxctab.nxytable(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39100), p._SqlParameter());
                        for (int i = 0; i < Form_ds.Rows.Count; i++)
                        {
                            cyrino_Form_TabControlPage TabPage = new cyrino_Form_TabControlPage(this, Form_ds.Rows[i]["nxymf"].ToString(), false);
                            this.tabControl1.TabPages.Add(TabPage);
                        }
                        this.toolStrip1.Enabled = true;
                        nxyMenuVisal();
                        this.menuCommandService = (MenuCommandService)TabPage_main.menuCommandService;
                        panel1.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        /// <summary>
        /// selectionService_SelectionChanged
        /// </summary>
        public void selectionService_SelectionChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedTab == null)
            {
                propertyGrid1.SelectedObject = null;
            }
            else
            {
                cyrino_Form_TabControlPage current = tabControl1.SelectedTab as cyrino_Form_TabControlPage;
                if (current.selectionService.SelectionCount == 0)
                {
                    propertyGrid1.SelectedObject = null;
                    _menu_wx_all();
                }
                else if (current.selectionService.SelectionCount == 1)
                {
                    object[] components = new object[current.selectionService.SelectionCount];
                    current.selectionService.GetSelectedComponents().CopyTo(components, 0);
                    switch (components[0].GetType().ToString())
                    {
                        case "cyrino.talvefenControls.talvefenTextBox":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new TextBoxProperty((talvefenTextBox)components[0]);
                            break;
                        case "cyrino.talvefenControls.talvefenButton":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new ButtonProperty((talvefenButton)components[0]);
                            break;
                        case "cyrino.talvefenControls.talvefenLabel":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new LabelProperty((talvefenLabel)components[0]);
                            break;
                        case "cyrino.talvefenControls.talvefenLabel_Sum":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new Label_SUM_Property((talvefenLabel_Sum)components[0]);
                            break;
                        case "cyrino.talvefenControls.talvefenDataGridview_New":
                            _menu_wx_all();
                            propertyGrid1.SelectedObject = new DataGridView__New((talvefenDataGridview_New)components[0]);
                            break;
                        case "cyrino.talvefenControls.talvefenCheckBox":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new CheckBoxProperty((talvefenCheckBox)components[0]);
                            break;
                        case "cyrino.talvefenControls.talvefenComboBox":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new ComboBoxProperty((talvefenComboBox)components[0]);
                            break;
                        case "cyrino.talvefen_dj.talvefen__进销单据_New":
                            _menu_wx_all();
                            propertyGrid1.SelectedObject = new talvefen_jxdj_New((talvefen__进销单据_New)components[0]);
                            break;
                        case "cyrino.cyrino_Controls.cyrino_Form_main":
                            _menu_wx_all();
                            propertyGrid1.SelectedObject = new cyrino_Form_main_02((cyrino_Form_main)components[0]);
                            break;
                        case "cyrino.cyrino_Controls.cyrino_Form_data":
                            _menu_wx_all();
                            propertyGrid1.SelectedObject = new cyrino_Form_data_02((cyrino_Form_data)components[0]);
                            break;
                        case "cyrino.cyrino_Controls.cyrino_DataGridView_01":
                            _menu_yx_one();
                            propertyGrid1.SelectedObject = new cyrino_DataGridView_03((cyrino_DataGridView_01)components[0]);
                            break;
                        default:
                            _menu_wx_all();
                            propertyGrid1.SelectedObjects = null;
                            break;
                    }
                }
                else
                {
                    _menu_yx_all();
                    propertyGrid1.SelectedObjects = null;
                }
            }
        }
        private void nxydjsetup_cx_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Asks only when pages are open. Closing an empty editor, or closing after the last
            // tab was removed, goes ahead without a prompt.
            if (this.tabControl1.TabCount == 0)
                return;
            // Yes saves every page and lets the form close, No closes without saving, and Cancel
            // sets e.Cancel to keep the form open.
            DialogResult result_a = MessageBox.Show(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39250), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29842), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
            if (result_a == DialogResult.Yes)
            {
                保存ToolStripMenuItem_Click(null, null);
            }
            else if (result_a == DialogResult.Cancel)
            {
                e.Cancel = true;
            }

        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each page saves its own contents under the form-level djlx. The foreach casts every
            // tab, so a page of any other type throws here.
            foreach (cyrino_Form_TabControlPage Tab in this.tabControl1.TabPages)
            {
                Tab._Save_all(djlx);
            }
            // The confirmation appears once every page's save call has returned; their results are
            // not checked.
            __talvefenPublice.talvefenMessageBoxShow(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8822));
        }

        #region 对齐

        /// <summary>
        /// 顶部对齐
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Each align, size and spacing handler sends one standard designer command to the
            // selected page's command service, which applies it to that page's current selection.
            // While no document is open, the disabled toolbar keeps these handlers from running
            // against a null service.
            this.menuCommandService.GlobalInvoke(StandardCommands.AlignTop);
        }

        /// <summary>
        /// 左对齐
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.AlignLeft);
        }

        /// <summary>
        /// 右对齐
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.AlignRight);
        }

        /// <summary>
        /// 水平居中
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.AlignHorizontalCenters);
        }

        /// <summary>
        /// 垂直居中
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.AlignVerticalCenters);
        }

        /// <summary>
        /// 统一高度
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.SizeToControlHeight);
        }

        /// <summary>
        /// 统一宽度
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.SizeToControlWidth);
        }

        /// <summary>
        /// 垂直间距相等
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.VertSpaceMakeEqual);
        }

        /// <summary>
        /// 大小统一为第一个选中控件
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.SizeToControl);
        }

        /// <summary>
        /// 对齐网格
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.SnapToGrid);
        }

        /// <summary>
        /// 复制控件
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.Copy);
        }

        /// <summary>
        /// 粘贴控件
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.Paste);
        }

        /// <summary>
        /// 删除控件
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Delete goes to the selected page's own handler rather than through the command
            // service.
            if (this.tabControl1.SelectedTab != null)
                ((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab).deleteToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// 减小垂直间距
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.VertSpaceDecrease);
        }

        /// <summary>
        /// 增加垂直间距
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.VertSpaceIncrease);
        }

        /// <summary>
        /// 删除垂直间距
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            this.menuCommandService.GlobalInvoke(StandardCommands.VertSpaceConcatenate);
        }

        /// <summary>
        /// 关闭当前选项页
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            // Closing a tab asks first. Yes saves every page, not only this one, and then removes
            // the selected tab; No removes it unsaved; Cancel leaves everything as it is.
            System.Windows.Forms.DialogResult result_a = System.Windows.Forms.MessageBox.Show(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(30354), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29842), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button3);
            if (result_a == System.Windows.Forms.DialogResult.Yes)
            {
                this.保存ToolStripMenuItem_Click(null, null);
                this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);
            }
            else if (result_a == System.Windows.Forms.DialogResult.No)
            {
                this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);
            }
            else
                return;
            // Removing the last tab closes the form. The closing handler then finds no pages and
            // does not prompt again.
            if (this.tabControl1.TabCount == 0)
                Close();
        }
        #endregion

        #region 使用自定义系统菜单
        /// <summary>
        /// 复制方法
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Copies by snapshot: each selected control of a known type is stored in
                // cyrino_dj_Controls_copy, replacing the previous contents.
                cyrino_Form_TabControlPage current = tabControl1.SelectedTab as cyrino_Form_TabControlPage;
                this.cyrino_dj_Controls_copy.Clear();
                foreach (object obj in current.selectionService.GetSelectedComponents())
                {
                    //判断控件是否属于Textbox。。。
                    #region Switch                    
                    // 如果是文本框。。。
                    if (obj.GetType() == typeof(talvefenTextBox))
                    {
                        // Types are matched exactly, so subclasses and unlisted controls are left
                        // out of the snapshot without any message.
                        talvefenTextBox textbox = obj as talvefenTextBox;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(textbox));
                    }
                    // 如果是按钮。。。
                    else if (obj.GetType() == typeof(talvefenButton))
                    {
                        talvefenButton _nxyButton = obj as talvefenButton;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(_nxyButton));
                    }
                    // 如果是标签。。。
                    else if (obj.GetType() == typeof(talvefenLabel))
                    {
                        talvefenLabel _nxyLabel = obj as talvefenLabel;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(_nxyLabel));
                    }
                    // 如果是数量标签。。。
                    else if (obj.GetType() == typeof(talvefenLabel_Sum))
                    {
                        talvefenLabel_Sum _nxyLabel_Sum = obj as talvefenLabel_Sum;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(_nxyLabel_Sum));
                    }
                    // 如果是复选框。。。
                    else if (obj.GetType() == typeof(talvefenCheckBox))
                    {
                        talvefenCheckBox _nxyCheckBox = obj as talvefenCheckBox;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(_nxyCheckBox));
                    }
                    // 如果是下拉框。。。
                    else if (obj.GetType() == typeof(talvefenComboBox))
                    {
                        talvefenComboBox _nxyComboBox = obj as talvefenComboBox;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(_nxyComboBox));
                    }
                    else if (obj.GetType() == typeof(cyrino_DataGridView_01))
                    {
                        cyrino_DataGridView_01 _cyrino_DataGridView_01 = obj as cyrino_DataGridView_01;
                        cyrino_dj_Controls_copy.Add(new nxyjd_Controls_info(_cyrino_DataGridView_01));
                    }
                    #endregion
                }

                // Paste becomes available after the first copy and stays enabled, even if the
                // copied selection held nothing, because none of the button-state methods touches
                // it.
                this.toolStripButton3.Enabled = true;
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        /// <summary>
        /// 使用自定义菜单粘贴方法
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Paste replays the snapshot onto the currently selected page, which may be a
                // different page from the one the copy came from.
                IToolboxUser inhost = ((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.GetDesigner((IComponent)((cyrino_Form_TabControlPage)this.tabControl1.SelectedTab)._host.RootComponent) as IToolboxUser;
                cyrino_Form_TabControlPage current = tabControl1.SelectedTab as cyrino_Form_TabControlPage;
                foreach (nxyjd_Controls_info p in cyrino_dj_Controls_copy)
                {
                    // Entries whose lx matches none of the cases fall to the default branch and
                    // are skipped.
                    switch (p.lx)
                    {
                        case "[nxyTextBox]":
                            #region TextBox
                            // ToolPicked creates a new control from the toolbox item at a fixed
                            // index, and the new control is read back as PrimarySelection. This
                            // needs ToolPicked to leave the created control selected, and the
                            // items to be in the order __Tools added them.
                            inhost.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[1]);
                            talvefenTextBox _textBoxPageMain = (talvefenTextBox)current.selectionService.PrimarySelection;
                            // New controls appear 10 pixels right and down from the original, so a
                            // control copied at (40, 25) is pasted at (50, 35). The snapshot
                            // itself is not moved, so every paste lands on the same spot.
                            _textBoxPageMain.Location = new System.Drawing.Point(p.x + 10, p.y + 10);
                            _textBoxPageMain.Width = p.k;
                            _textBoxPageMain.Height = p.g;
                            _textBoxPageMain.Talvefen_Text = p.text;
                            _textBoxPageMain.TabIndex = p.jdxx;
                            // The stored hsmc, mask type, anchor, colours and alignment go through
                            // talvefenConvert_ to turn them back into the values these properties
                            // take.
                            _textBoxPageMain.hsmc = talvefenConvert_.talvefen_run(p.hsmc);
                            _textBoxPageMain.bdslr = p.bdslr;
                            _textBoxPageMain.isxs = p.isxs;
                            _textBoxPageMain.bz = p.bz;
                            _textBoxPageMain.canedit = p.canedit;
                            _textBoxPageMain.is3d = p.is3d;
                            _textBoxPageMain.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(p.textType);
                            _textBoxPageMain.Anchor = talvefenConvert_.talvefen_Anchor(p.ancho);
                            _textBoxPageMain.ForeColor = talvefenConvert_.talvefenColor(p.ztys);
                            _textBoxPageMain.BackColor = talvefenConvert_.talvefenColor(p.bjys);
                            _textBoxPageMain.Font = p.talvefen_F;
                            _textBoxPageMain.TextAlign = talvefenConvert_.talvefen_Align_TextBox(p.talvefen_Align);
                            _textBoxPageMain.Text = p.zdmc;
                            _textBoxPageMain.zdmc = p.zdmc;
                            _textBoxPageMain.isKong = p.isKong;
                            _textBoxPageMain.isexp = p.isexp;
                            _textBoxPageMain._Default = p._Default;
                            // BringToFront keeps the pasted control above the controls already on
                            // the page.
                            _textBoxPageMain.BringToFront();
                            #endregion
                            break;
                        case "[nxyLabel]":
                            #region Label
                            inhost.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[2]);
                            talvefenLabel _LabelPageMain = (talvefenLabel)current.selectionService.PrimarySelection;
                            _LabelPageMain.Location = new System.Drawing.Point(p.x + 10, p.y + 10);
                            _LabelPageMain.Width = p.k;
                            _LabelPageMain.Height = p.g;
                            _LabelPageMain.Talvefen_Text = p.text;
                            _LabelPageMain.Text = p.Text;
                            _LabelPageMain.is3d = p.is3d;
                            _LabelPageMain.TabIndex = p.jdxx;
                            _LabelPageMain.hsmc = talvefenConvert_.talvefen_run(p.hsmc);
                            _LabelPageMain.bdslr = p.bdslr;
                            _LabelPageMain.isxs = p.isxs;
                            _LabelPageMain.bz = p.bz;
                            _LabelPageMain.Anchor = talvefenConvert_.talvefen_Anchor(p.ancho);
                            _LabelPageMain.ForeColor = talvefenConvert_.talvefenColor(p.ztys);
                            _LabelPageMain.BackColor = talvefenConvert_.talvefenColor(p.bjys);
                            _LabelPageMain.Font = p.talvefen_F;
                            _LabelPageMain.TextAlign = talvefenConvert_.talvefen_Align_Label(p.talvefen_Align);
                            _LabelPageMain.zdmc = p.zdmc;
                            _LabelPageMain.BringToFront();
                            #endregion
                            break;
                        case "[nxyCheckBox]":
                            #region CheckBox
                            inhost.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[3]);
                            talvefenCheckBox _CheckBoxPageMain = (talvefenCheckBox)current.selectionService.PrimarySelection;
                            _CheckBoxPageMain.Location = new System.Drawing.Point(p.x + 10, p.y + 10);
                            _CheckBoxPageMain.Width = p.k;
                            _CheckBoxPageMain.Height = p.g;
                            _CheckBoxPageMain.Talvefen_Text = p.text;
                            _CheckBoxPageMain.is3d = p.is3d;
                            _CheckBoxPageMain.Is_Xz = p.is3d;
                            _CheckBoxPageMain.TabIndex = p.jdxx;
                            _CheckBoxPageMain.bdslr = p.bdslr;
                            _CheckBoxPageMain.isxs = p.isxs;
                            _CheckBoxPageMain.bz = p.bz;
                            _CheckBoxPageMain.Anchor = talvefenConvert_.talvefen_Anchor(p.ancho);
                            _CheckBoxPageMain.ForeColor = talvefenConvert_.talvefenColor(p.ztys);
                            _CheckBoxPageMain.BackColor = talvefenConvert_.talvefenColor(p.bjys);
                            _CheckBoxPageMain.Font = p.talvefen_F;
                            _CheckBoxPageMain.CheckAlign = talvefenConvert_.talvefen_Align_Label(p.talvefen_Align);
                            _CheckBoxPageMain.zdmc = p.zdmc;
                            _CheckBoxPageMain.Text = p.Text;
                            _CheckBoxPageMain.BringToFront();
                            #endregion
                            break;
                        case "[nxyComboBox]":
                            #region ComboBox
                            inhost.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[4]);
                            talvefenComboBox _ComboBoxPageMain = (talvefenComboBox)current.selectionService.PrimarySelection;
                            // The combo box's drop-down style is taken from the stored textType
                            // and set before the position and size.
                            _ComboBoxPageMain.DropDownStyle = talvefenConvert_.talvefen_ComBoxStyle(p.textType);
                            _ComboBoxPageMain.Location = new System.Drawing.Point(p.x + 10, p.y + 10);
                            _ComboBoxPageMain.Width = p.k;
                            _ComboBoxPageMain.Height = p.g;
                            _ComboBoxPageMain.Talvefen_Text = p.text;
                            _ComboBoxPageMain.is3d = p.is3d;
                            _ComboBoxPageMain.TabIndex = p.jdxx;
                            _ComboBoxPageMain.hsmc = talvefenConvert_.talvefen_run_combox(p.hsmc);
                            _ComboBoxPageMain.bdslr = p.bdslr;
                            _ComboBoxPageMain.isxs = p.isxs;
                            _ComboBoxPageMain.bz = p.bz;
                            _ComboBoxPageMain.Anchor = talvefenConvert_.talvefen_Anchor(p.ancho);
                            _ComboBoxPageMain.ForeColor = talvefenConvert_.talvefenColor(p.ztys);
                            _ComboBoxPageMain.BackColor = talvefenConvert_.talvefenColor(p.bjys);
                            _ComboBoxPageMain.Font = p.talvefen_F;
                            _ComboBoxPageMain.zdmc = p.zdmc;
                            _ComboBoxPageMain.Text = _ComboBoxPageMain.Text;
                            _ComboBoxPageMain.isKong = p.isKong;
                            _ComboBoxPageMain.BringToFront();
                            #endregion
                            break;
                        case "[cyrino_DataGridView_01]":
                            #region cyrino_DataGridView_01
                            // For the grid, paste restores only position, size, tab order, anchor,
                            // colours and font.
                            inhost.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[5]);
                            cyrino_DataGridView_01 dgv = (cyrino_DataGridView_01)current.selectionService.PrimarySelection;
                            dgv.Location = new System.Drawing.Point(p.x + 10, p.y + 10);
                            dgv.Width = p.k;
                            dgv.Height = p.g;
                            dgv.TabIndex = p.jdxx;
                            dgv.Anchor = talvefenConvert_.talvefen_Anchor(p.ancho);
                            dgv.ForeColor = talvefenConvert_.talvefenColor(p.ztys);
                            dgv.BackColor = talvefenConvert_.talvefenColor(p.bjys);
                            dgv.Font = p.talvefen_F;
                            #endregion
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a cast when PrimarySelection is not the expected type,
                // stops the loop and is reported. Controls already pasted stay on the page.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #endregion
        /// <summary>
        /// 退出
        /// </summary>
        private void 退出ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Goes through the normal close, so the closing handler's save prompt applies when
            // pages are open.
            this.Close();
        }

        /// <summary>
        /// 锁定控件*
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            // Sends LockControls to the selected page's designer.
            this.menuCommandService.GlobalInvoke(System.ComponentModel.Design.StandardCommands.LockControls);
        }

        /// <summary>
        /// 添加窗口
        /// </summary>
        private void formaddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The add-page dialog receives the opened document's key from __dj_Type_ds. On OK, a
            // non-main page named by the dialog's __id is added and selected, which runs the
            // tab-change handler.
            cyrino_form_add _Form = new cyrino_form_add(__dj_Type_ds);
            if (_Form.ShowDialog() == DialogResult.OK)
            {
                cyrino_Form_TabControlPage TabPage = new cyrino_Form_TabControlPage(this, _Form.__id, false);
                this.tabControl1.TabPages.Add(TabPage);
                this.tabControl1.SelectedTab = TabPage;
            }
        }
        /// <summary>
        /// 删除窗口
        /// </summary>
        private void formdelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no tab is selected or when the main page is selected; in the
            // second case the menu item is also disabled.
            if (this.tabControl1.SelectedTab == null)
            {
                return;
            }
            else
            {
                if (is_main)
                {
                    return;
                }
                else
                {
                    if (__talvefenPublice.cyrinoMessageBoxShow(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39280), fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(23512)) == DialogResult.Yes)
                    {
                        // After confirmation, two statements run with djlx, which the tab-change
                        // handler last set from the selected page's Name. The tab is removed only
                        // afterwards, so an exception from either call leaves it in place.
                        cyrino_SqlParameter p = new cyrino_SqlParameter("djlx", djlx);
                        nxyjxctab.nxyinstr(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39306), p._SqlParameter());
                        nxyjxctab.nxyinstr(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39398), p._SqlParameter());
                        this.tabControl1.TabPages.Remove(this.tabControl1.SelectedTab);
                        __talvefenPublice.talvefenMessageBoxShow(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39494));
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer-created components before the base DockContent cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the menu strip on top, the toolbar beneath it (disabled until a
        /// document opens), and a split container with the tab control on the left and panel1 for
        /// the toolbox above the property grid on the right. The copy and paste buttons are wired
        /// to the _1 handlers, and the save button and the Ctrl+S menu item share one save handler.
        /// The close-tab button and several menus are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cyrino_Form_Edit));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.单据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据导入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单据明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.存储描述ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义变量ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formaddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formdelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单据菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.单据右键菜单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.单据系统菜单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Enabled = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton17,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton19,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator3,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator5,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripSeparator8,
            this.toolStripButton13,
            this.toolStripSeparator6,
            this.toolStripButton12,
            this.toolStripSeparator7,
            this.toolStripButton15,
            this.toolStripButton14,
            this.toolStripButton16,
            this.toolStripSeparator10,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator9,
            this.toolStripButton18});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8868);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1031, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8868);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9690);
            this.toolStripLabel1.Size = new System.Drawing.Size(12, 22);
            this.toolStripLabel1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(19772);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26782);
            this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton17.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39508);
            this.toolStripButton17.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9648);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26842))));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8892);
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26890);
            this.toolStripButton1.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26890);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9132))));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9180);
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2454);
            this.toolStripButton4.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(2454);
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Enabled = false;
            this.toolStripButton19.Image = global::cyrino.Properties.Resources._lock;
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28010);
            this.toolStripButton19.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton19.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26904);
            this.toolStripButton19.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26904);
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26912);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26954))));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9330);
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27002);
            this.toolStripButton5.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27002);
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9462))));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9510);
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27012);
            this.toolStripButton6.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27012);
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9366))));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9414);
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27024);
            this.toolStripButton7.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27024);
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27034);
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9036))));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9084);
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27076);
            this.toolStripButton8.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27076);
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9856))));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9904);
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27088);
            this.toolStripButton9.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27088);
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27100);
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Enabled = false;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9948))));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9998);
            this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton10.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27142);
            this.toolStripButton10.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27142);
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Enabled = false;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27156))));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27206);
            this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton11.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27244);
            this.toolStripButton11.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27244);
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27258);
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Enabled = false;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9230))));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9280);
            this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton13.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27300);
            this.toolStripButton13.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27300);
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27316);
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Enabled = false;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27358))));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27408);
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27446);
            this.toolStripButton12.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27446);
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27464);
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Enabled = false;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27506))));
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27556);
            this.toolStripButton15.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton15.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27594);
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Enabled = false;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27610))));
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27660);
            this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton14.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27698);
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Enabled = false;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27714))));
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27764);
            this.toolStripButton16.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton16.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27802);
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28056);
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8940))));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(8988);
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27952);
            this.toolStripButton2.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27952);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9556))));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9604);
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28048);
            this.toolStripButton3.ToolTipText = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28048);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27822);
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = global::cyrino.Properties.Resources.sign_out;
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27914);
            this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton18.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(27914);
            this.toolStripButton18.Visible = false;
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单据ToolStripMenuItem,
            this.editToolStripMenuItem,
            this.对齐ToolStripMenuItem,
            this.数据ToolStripMenuItem,
            this.单据菜单ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28116);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(1031, 25);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28116);
            // 
            // 单据ToolStripMenuItem
            // 
            this.单据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.新建ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.数据导出ToolStripMenuItem,
            this.数据导入ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.单据ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___address_book_blue;
            this.单据ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28140);
            this.单据ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.单据ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39520);
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__Open_import;
            this.打开ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28194);
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.打开ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28236);
            this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28250))));
            this.新建ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28304);
            this.新建ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.新建ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28346);
            this.新建ToolStripMenuItem.Click += new System.EventHandler(this.新建ToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Enabled = false;
            this.保存ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__Save_disk;
            this.保存ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28360);
            this.保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.保存ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39508);
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 数据导出ToolStripMenuItem
            // 
            this.数据导出ToolStripMenuItem.Enabled = false;
            this.数据导出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___table_export;
            this.数据导出ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28418);
            this.数据导出ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.数据导出ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28464);
            this.数据导出ToolStripMenuItem.Visible = false;
            // 
            // 数据导入ToolStripMenuItem
            // 
            this.数据导入ToolStripMenuItem.Enabled = false;
            this.数据导入ToolStripMenuItem.Image = global::cyrino.Properties.Resources.__table_import;
            this.数据导入ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28482);
            this.数据导入ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.数据导入ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28528);
            this.数据导入ToolStripMenuItem.Visible = false;
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.sign_out;
            this.退出ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28546);
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.退出ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(9640);
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click_1);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.toolStripSeparator4,
            this.selectAllToolStripMenuItem});
            this.editToolStripMenuItem.Enabled = false;
            this.editToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28588))));
            this.editToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28646);
            this.editToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.editToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28692);
            this.editToolStripMenuItem.Visible = false;
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28704);
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deleteToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28754);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28770);
            this.toolStripSeparator4.Size = new System.Drawing.Size(190, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28812);
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.selectAllToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28868);
            // 
            // 对齐ToolStripMenuItem
            // 
            this.对齐ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.居中ToolStripMenuItem});
            this.对齐ToolStripMenuItem.Enabled = false;
            this.对齐ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39532))));
            this.对齐ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28880);
            this.对齐ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.对齐ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28922);
            this.对齐ToolStripMenuItem.Visible = false;
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28934);
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.居中ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28976);
            // 
            // 数据ToolStripMenuItem
            // 
            this.数据ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单据明细ToolStripMenuItem,
            this.存储描述ToolStripMenuItem,
            this.自定义变量ToolStripMenuItem,
            this.formaddToolStripMenuItem,
            this.formdelToolStripMenuItem});
            this.数据ToolStripMenuItem.Enabled = false;
            this.数据ToolStripMenuItem.Image = global::cyrino.Properties.Resources.AddTo_Blink;
            this.数据ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(28988);
            this.数据ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.数据ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39586);
            // 
            // 单据明细ToolStripMenuItem
            // 
            this.单据明细ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39598))));
            this.单据明细ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29042);
            this.单据明细ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.单据明细ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39656);
            this.单据明细ToolStripMenuItem.Visible = false;
            // 
            // 存储描述ToolStripMenuItem
            // 
            this.存储描述ToolStripMenuItem.Image = global::cyrino.Properties.Resources.database;
            this.存储描述ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39668);
            this.存储描述ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.存储描述ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39714);
            this.存储描述ToolStripMenuItem.Visible = false;
            // 
            // 自定义变量ToolStripMenuItem
            // 
            this.自定义变量ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39726))));
            this.自定义变量ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39786);
            this.自定义变量ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.自定义变量ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39834);
            this.自定义变量ToolStripMenuItem.Visible = false;
            // 
            // formaddToolStripMenuItem
            // 
            this.formaddToolStripMenuItem.Image = global::cyrino.Properties.Resources.nxyadd;
            this.formaddToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39848);
            this.formaddToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.formaddToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39900);
            this.formaddToolStripMenuItem.Click += new System.EventHandler(this.formaddToolStripMenuItem_Click);
            // 
            // formdelToolStripMenuItem
            // 
            this.formdelToolStripMenuItem.Enabled = false;
            this.formdelToolStripMenuItem.Image = global::cyrino.Properties.Resources.Delete;
            this.formdelToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39912);
            this.formdelToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.formdelToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39964);
            this.formdelToolStripMenuItem.Click += new System.EventHandler(this.formdelToolStripMenuItem_Click);
            // 
            // 单据菜单ToolStripMenuItem
            // 
            this.单据菜单ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.单据右键菜单ToolStripMenuItem1,
            this.单据系统菜单ToolStripMenuItem1});
            this.单据菜单ToolStripMenuItem.Enabled = false;
            this.单据菜单ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(39976))));
            this.单据菜单ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29350);
            this.单据菜单ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.单据菜单ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40034);
            // 
            // 单据右键菜单ToolStripMenuItem1
            // 
            this.单据右键菜单ToolStripMenuItem1.Image = global::cyrino.Properties.Resources.AddTo_Furl;
            this.单据右键菜单ToolStripMenuItem1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40046);
            this.单据右键菜单ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.单据右键菜单ToolStripMenuItem1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40098);
            this.单据右键菜单ToolStripMenuItem1.Visible = false;
            // 
            // 单据系统菜单ToolStripMenuItem1
            // 
            this.单据系统菜单ToolStripMenuItem1.Image = global::cyrino.Properties.Resources.AddTo_Furl;
            this.单据系统菜单ToolStripMenuItem1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40114);
            this.单据系统菜单ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.单据系统菜单ToolStripMenuItem1.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40166);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29408))));
            this.帮助ToolStripMenuItem.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29462);
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.帮助ToolStripMenuItem.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(29504);
            this.帮助ToolStripMenuItem.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 53);
            this.splitContainer1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(16146);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1031, 493);
            this.splitContainer1.SplitterDistance = 723;
            this.splitContainer1.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(22710);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(723, 493);
            this.tabControl1.TabIndex = 0;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.Location = new System.Drawing.Point(0, 197);
            this.propertyGrid1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(26752);
            this.propertyGrid1.Size = new System.Drawing.Size(301, 296);
            this.propertyGrid1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(308);
            this.panel1.Size = new System.Drawing.Size(301, 195);
            this.panel1.TabIndex = 2;
            // 
            // cyrino_Form_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 546);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40182);
            this.Text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(40218);
            this.Load += new System.EventHandler(this.cyrino_Form_Edit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
