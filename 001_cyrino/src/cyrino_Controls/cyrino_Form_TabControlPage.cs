/*
 * Hosts one form designer inside a tab page. The constructor builds a DesignSurface, registers the
 * owning editor's toolbox and a new menu command service on it, and loads either a control-screen
 * root (cyrino_Form_main) or a grid-screen root (cyrino_Form_data). It then rebuilds the stored
 * layout: it reads rows from the database and recreates each control through the toolbox. The root
 * component found after loading is kept in talvefenSelect and is the object every later step reads
 * or writes. Arrow keys nudge the selected control, the delete menu records removed names, and
 * _Save_all walks the root's children and hands them and those names to the nxydll save call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using cyrino.talvefenControls;

namespace cyrino.cyrino_Controls {
    /// <summary>
    /// Tab page that owns one design surface. The page Name, the query keys and the save key all
    /// come from the document type string given to the constructor. The is_main flag picks the root
    /// form type and which layout table is read.
    /// </summary>
    public class cyrino_Form_TabControlPage : TabPage {
       
        #region 参数 变量
        /// <summary>
        ///  窗体服务
        /// </summary>
        internal ISelectionService selectionService = null;
        /// <summary>
        ///  窗体菜单
        /// </summary>
        internal MenuCommandService menuCommandService = null;
        /// <summary>
        ///  可用窗体
        /// </summary>
        internal Object talvefenSelect = null;
        /// <summary>
        ///  动态链接库  主要用于保存窗体结构
        /// </summary>
        nxybcce.nxydll nxytab = new nxybcce.nxydll();
        /// <summary>
        ///  窗体的编辑对象
        /// </summary>
        private IDesignerHost host = null;
        /// <summary>
        ///  窗体编辑器
        /// </summary>
        private DesignSurface surface = null;
        /// <summary>
        ///  工具栏服务
        /// </summary>
        internal talvefenFormEdit toolBoxService = null;
        /// <summary>
        /// 单据类型
        /// </summary>
        private String ____djlx="";

        /// <summary>
        /// Setting _djlx changes only the field. The page Name, the caption and the layout loaded
        /// in the constructor stay as they were, but later saves use the new value.
        /// </summary>
        public String _djlx {
            get { return ____djlx; }
            set { ____djlx = value; }
        }

        /// <summary>
        /// Replacing the surface through this setter changes only the field. The view on the page,
        /// the registered services, the selection handler and the keystroke filter all stay bound
        /// to the surface built in the constructor.
        /// </summary>
        public System.ComponentModel.Design.DesignSurface _surface {
            get { return surface; }
            set { surface = value; }
        }
        /// <summary>
        /// Replacing the host here does not move already-created controls. The load loop has
        /// already used the host from the constructor's surface.
        /// </summary>
        public System.ComponentModel.Design.IDesignerHost _host {
            get { return host; }
            set { host = value; }
        }
        
        /// <summary>
        /// The owning editor. The constructor copies its toolbox into this page and subscribes its
        /// selectionService_SelectionChanged handler to this surface.
        /// </summary>
        private cyrino_Form_Edit __main_this = null;

         
        /// <summary>
        /// 是否新建
        /// </summary>
        public bool _is_new = true;
        /// <summary>
        /// 是否主窗体 主窗体是控件界面   子窗体是网格界面
        /// </summary>
        public bool _is_main = true;  //默认为主窗体
        #endregion
        /// <summary>
        /// 初始化 窗体
        /// </summary>
        /// <param name="_this"></param>
        /// <param name="__DjLx"></param>
        /// <param name="is_main"></param>
        public cyrino_Form_TabControlPage(cyrino_Form_Edit _this, String __DjLx,bool is_main) {
            // Services are registered on this surface before BeginLoad below, so the root designer
            // and the tool picks in talvefenKjadd_dj can reach the toolbox and menu services.
            surface = new DesignSurface();//建立窗体设计器
            this.__main_this = _this;
            this.toolBoxService = _this.toolBoxService;//把主窗体的工具栏 传入选项卡中
            this.____djlx = __DjLx;
            this.Name = __DjLx;//选项卡的名称为 单据类型
            _is_main = is_main;//设置是否为主窗体
           
            IServiceContainer serviceContainer = surface.GetService(typeof(IServiceContainer)) as IServiceContainer;//把菜单服务添加到窗体服务中 才能在窗体中使用菜单
            menuCommandService = new MenuCommandService(surface);
            // The two AddService calls are skipped if the surface returns no IServiceContainer.
            // The menu service object is still created, and the delete and select-all handlers
            // still invoke it.
            if (serviceContainer != null) {
                serviceContainer.AddService(typeof(IToolboxService), _this.toolBoxService);
                serviceContainer.AddService(typeof(IMenuCommandService), menuCommandService);
            }


            // The root component type decides the mode: cyrino_Form_main for the control screen,
            // cyrino_Form_data for the grid screen. _Save_all later branches on this same exact
            // type.
            if (is_main) {
                // 将此 Surface 初始化为可视设计器，并将此控件的 RootComponent 设置为指定的 cyrino_Form_main
                surface.BeginLoad(typeof(cyrino_Form_main));  //加载为 cyrino_Form_main  窗体
            } else {
                surface.BeginLoad(typeof(cyrino_Form_data));//加载为 cyrino_Form_data  网格
            }

            
            // 创建并存储设计界面的视图
            Control view = (Control)surface.View;
            view.Dock = DockStyle.Fill; //布局方式 为填满父窗口
            view.BackColor = System.Drawing.SystemColors.Window; //背景色
            this.Controls.Add(view); //把视图添加到 tabchart页
            // The cast uses as, and the next line subscribes to the result at once. The
            // constructor therefore depends on the surface always offering an ISelectionService
            // after BeginLoad.
            selectionService = (surface.GetService(typeof(ISelectionService)) as ISelectionService); //设置窗体服务
            // Every page subscribes the same method on the owning editor, so that one handler
            // receives selection changes from all open tabs.
            selectionService.SelectionChanged += new EventHandler(_this.selectionService_SelectionChanged);//设置只选中
            // The host is read after BeginLoad, so the root component and its designer already
            // exist when talvefenKjadd_dj asks for them.
            host = (IDesignerHost)surface.GetService(typeof(IDesignerHost)); //编辑器
            // Keys pressed while the design view has focus reach view_KeyDown. Keys pressed on
            // other parts of the tab page do not.
            view.KeyDown += new KeyEventHandler(view_KeyDown); 
            

            
            // The root component is found by exact type match, so a subclass would not be picked
            // up. If several components matched, the last one would win. talvefenKjadd_dj casts
            // talvefenSelect, so this search must finish before that call.
            if (is_main) {
                for (int i = 0; i < surface.ComponentContainer.Components.Count; i++) {
                    if (surface.ComponentContainer.Components[i].GetType() == typeof(cyrino_Form_main)) {
                        talvefenSelect = surface.ComponentContainer.Components[i];
                    }
                }
            }
            else {
                for (int i = 0; i < surface.ComponentContainer.Components.Count; i++) {
                    if (surface.ComponentContainer.Components[i].GetType() == typeof(cyrino_Form_data)) {
                        talvefenSelect = surface.ComponentContainer.Components[i];
                    }
                }
            }
            
            // Runs only after host, selectionService and talvefenSelect are set, because the load
            // reads all three.
            talvefenKjadd_dj(__DjLx, is_main);  //加载控件到 窗体
            
            // The keystroke filter receives the same host and surface as this page.
            nxydjsetup_Keystroke talvefenKey = new nxydjsetup_Keystroke(host, surface);
            // AddMessageFilter hooks the application message loop, so this filter sees messages
            // for every window on the thread. Each new page adds one more filter.
            Application.AddMessageFilter(talvefenKey);
             
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void view_KeyDown(object sender, KeyEventArgs e) {
            // Only the first selected component is moved or resized; with several selected, the
            // others stay put. With nothing selected, indexing selection[0] throws, and the catch
            // shows the exception text.
            try{
                object[] selection = new object[selectionService.SelectionCount];
                selectionService.GetSelectedComponents().CopyTo(selection, 0);
				// Matching is on the full type-name text, so a subclass or any type not listed is
				// ignored. For example, a selected talvefenCheckBox or talvefenComboBox is not in
				// this list and does not move.
				if (selection[0].GetType().ToString() == "System.Windows.Forms.Form"
                    || selection[0].GetType().ToString() == "cyrino.talvefenControls.talvefenDataGridview_New"
                    || selection[0].GetType().ToString() == "cyrino.talvefenControls.talvefenTextBox"
                    || selection[0].GetType().ToString() == "cyrino.talvefenControls.talvefenButton"
                    || selection[0].GetType().ToString() == "cyrino.talvefenControls.talvefenLabel"
                    || selection[0].GetType().ToString() == "cyrino.talvefenControls.talvefenLabel_Sum") {
                    Control ctrl = (Control)selection[0];
                    Point P1;
                    Size S1;
                    P1 = ctrl.Location;
                    S1 = ctrl.Size;
                    //进行键盘的上下左右 选中的控件  相应的 进行上下左右的移动
                    switch (e.KeyData.ToString()) {
                        case "Up": {
                            // Each key press moves the control by one pixel. Y grows downward, so
                            // Up subtracts 1: a control at (10, 20) goes to (10, 19).
                            ctrl.Location = new Point(P1.X, P1.Y - 1);
                            break;
                        }
                        case "Down": {
                            ctrl.Location = new Point(P1.X, P1.Y + 1);
                            break;
                        }
                        case "Left": {
                            ctrl.Location = new Point(P1.X - 1, P1.Y);
                            break;
                        }
                        case "Right": {
                            ctrl.Location = new Point(P1.X + 1, P1.Y);
                            break;
                        }
                        // These four cases change Size by one pixel instead of Location, keeping
                        // the top-left corner fixed. For example, a 100 by 20 control becomes 100
                        // by 19.
                        case "Control, MouseDown": {
                            ctrl.Size = new Size(S1.Width, S1.Height - 1);
                            break;
                        }
                        case "Control, MouseUp": {
                            ctrl.Size = new Size(S1.Width, S1.Height + 1);
                            break;
                        }
                        case "Control, MouseLeft": {
                            ctrl.Size = new Size(S1.Width - 1, S1.Height);
                            break;
                        }
                        case "Control, MouseRight": {
                            ctrl.Size = new Size(S1.Width + 1, S1.Height);
                            break;
                        }
                    }
                }
            }
            catch (Exception a) {
                // The error is shown, not rethrown, so a failed key press leaves the control
                // unchanged and the designer keeps running.
                MessageBox.Show (a.ToString());
            }
        }

        
        /// <summary>
        /// 加载自定义控件
        /// </summary>
        /// <param name="_djlx">单据类型</param>
        private void talvefenKjadd_dj(String _djlx, bool _is_main) {
            // Two queries run per call. tab receives the control rows of the layout, and tab_form
            // receives the header row that configures the root form. Both queries are
            // parameterised from the same cyrino_SqlParameter holder.
            DataTable tab = new DataTable();

            if (_is_main) {
                cyrino_SqlParameter talvefen = new cyrino_SqlParameter();
                // Both 单据类型 and 大类 are bound to the same _djlx value, so only rows where those two
                // columns hold equal text are matched.
                talvefen._Add("@单据类型", _djlx);
                talvefen._Add("@大类", _djlx);
                tab = nxytab.nxytable("select * from jxc_xt_tcdz_dj_head where 单据类型=@单据类型 and 大类=@大类", talvefen._SqlParameter());

                cyrino_Form_main From1 = talvefenSelect as cyrino_Form_main;
                DataTable tab_form = new DataTable();
                tab_form = nxytab.nxytable("select * from jxc_xt_tcdz_qx_head where 单据类型=@单据类型 and 大类=@大类 order by ID", talvefen._SqlParameter());
                // With no header row, the root form keeps its designer defaults and the tab keeps
                // its default text. The control rows already read into tab are still loaded below.
                if (tab_form.Rows.Count > 0) {
                // Example: for _djlx "A01" and a 大类名称 of "Sales", the root caption becomes
                // "A01---Sales" and the tab text becomes "Sales 修改功能 = A01".
                From1.Text = _djlx + "---" + tab_form.Rows[0]["大类名称"].ToString().Trim();
                From1._Setup_djlx = _djlx;
                From1._Setup_djname = tab_form.Rows[0]["大类名称"].ToString().Trim();
                From1._Setup_ismx = Convert.ToBoolean(tab_form.Rows[0]["是否明细"]);
                From1._Edit_Form_ID =tab_form.Rows[0]["修改窗体ID"].ToString().Trim();
                From1._Insert_Form_ID =tab_form.Rows[0]["新增窗体ID"].ToString().Trim();
                From1._Delete_Form_ID =tab_form.Rows[0]["删除窗体ID"].ToString().Trim();
                // Width and Height come from app_w and app_h. Convert.ToInt32 throws on DBNull or
                // non-numeric text, and nothing in the constructor catches it, so the page is not
                // created.
                From1.Width = Convert.ToInt32(tab_form.Rows[0]["app_w"]);
                From1.Height = Convert.ToInt32(tab_form.Rows[0]["app_h"]);
                // Colour text is turned into a Color by talvefenConvert_.talvefenColor, the same
                // conversion used for every control's colours below.
                From1.BackColor = talvefenConvert_.talvefenColor(tab_form.Rows[0]["app_BackColor"].ToString());
                
                this.Text = tab_form.Rows[0]["大类名称"].ToString().Trim() + " 修改功能 = " + _djlx;
                }
            }
            else {
                cyrino_SqlParameter talvefen = new cyrino_SqlParameter();
                talvefen._Add("@单据类型", _djlx);
                talvefen._Add("@大类", _djlx);
                // The grid branch also binds 小类 to _djlx, so lb_head rows are matched only where
                // all three key columns hold the same text.
                talvefen._Add("@小类", _djlx);
                tab = nxytab.nxytable("select * from jxc_xt_tcdz_lb_head where 单据类型=@单据类型 and 大类=@大类 and 小类=@小类", talvefen._SqlParameter());
                cyrino_Form_data From1 = talvefenSelect as cyrino_Form_data;

                DataTable tab_form = new DataTable();
                // A header row must exist for grid pages. Rows[0] is read below with no count
                // check, so an empty result throws out of the constructor.
                tab_form = nxytab.nxytable("select * from jxc_xt_tcdz_qx_head where 单据类型=@单据类型 and 大类=@大类", talvefen._SqlParameter());
                From1.Text =tab_form.Rows[0]["大类名称"].ToString().Trim();
                From1._Setup_djlx = _djlx;
                From1._Setup_djname = tab_form.Rows[0]["大类名称"].ToString().Trim();
                From1._Setup_ismx = Convert.ToBoolean(tab_form.Rows[0]["是否明细"]);
                // In grid mode, the form type, run SQL and select SQL come from the columns that
                // the main branch reads as delete, edit and insert form IDs. The same header
                // columns therefore carry different meanings in each mode.
                From1._cyrino_Form_Type = talvefenConvert_.cyrino_form_Type_Convert(tab_form.Rows[0]["删除窗体ID"].ToString());
                From1._Sql_Data_Run = tab_form.Rows[0]["修改窗体ID"].ToString().Trim();
                From1._Sql_Data_Select = tab_form.Rows[0]["新增窗体ID"].ToString().Trim();
                // 增减类型 and 关键词字段 are read only for grid pages. Their text is converted or trimmed
                // before it is assigned to the root.
                From1._Key_Create_type = talvefenConvert_.cyrino_key_create_type_Convert(tab_form.Rows[0]["增减类型"].ToString().Trim());
                From1._Key_Name = tab_form.Rows[0]["关键词字段"].ToString().Trim();
                From1.Width = Convert.ToInt32(tab_form.Rows[0]["app_w"]);
                From1.Height = Convert.ToInt32(tab_form.Rows[0]["app_h"]);
                From1.BackColor = talvefenConvert_.talvefenColor(tab_form.Rows[0]["app_BackColor"].ToString());
                
                this.Text = tab_form.Rows[0]["大类名称"].ToString().Trim() + " 网格修改";


            }
            //获取控件的工具窗口
            for (int iii = 0; iii < tab.Rows.Count; iii++) {
                // The root designer is fetched once per row. ToolPicked creates the control on the
                // root, and the code then casts PrimarySelection to the expected type. Toolbox
                // item N must therefore yield exactly that type, or the cast throws and loading
                // stops.
                IToolboxUser user1 = host.GetDesigner(host.RootComponent) as IToolboxUser;

                // The stored type names are the runtime type names (cyrino.talvefenControls.X).
                // Rows with any other type, including buttons and sum labels, are skipped here and
                // are not loaded.
                switch (tab.Rows[iii]["控件类型"].ToString().Trim()) {
                    case "cyrino.talvefenControls.talvefenTextBox": {   //talvefenTextBox 类型
                        // Index 1 is used for text boxes. Indexes 2, 3, 4 and 5 below are used for
                        // labels, check boxes, combo boxes and grids, in that order.
                        user1.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[1]);
                        cyrino.talvefenControls.talvefenTextBox ctrl = (cyrino.talvefenControls.talvefenTextBox)(this.selectionService.PrimarySelection);   //控件引用

                        // The stored name is assigned right after creation, replacing the name the
                        // designer generated for the new control.
                        ctrl.Name = tab.Rows[iii]["控件名称"].ToString().Trim();
                        ctrl.Location = new System.Drawing.Point(Convert.ToInt32(tab.Rows[iii]["坐标_X"]), Convert.ToInt32(tab.Rows[iii]["坐标_Y"]));
                        ctrl.Width = Convert.ToInt32(tab.Rows[iii]["宽度"]);
                        ctrl.Height = Convert.ToInt32(tab.Rows[iii]["高度"]);
                        ctrl.Talvefen_Text = tab.Rows[iii]["标题"].ToString().Trim();
                        // TabIndex comes from 链接顺序, so the stored order decides tab order rather
                        // than the order of rows in the query result.
                        ctrl.TabIndex = Convert.ToInt32(tab.Rows[iii]["链接顺序"]);
                        ctrl.hsmc =talvefenConvert_.talvefen_run(tab.Rows[iii]["换算名称"].ToString().Trim());
                        ctrl.bdslr = tab.Rows[iii]["本单数量"].ToString().Trim();
                        ctrl.isxs = Convert.ToBoolean(tab.Rows[iii]["保存小数"]);
                        ctrl.bz = tab.Rows[iii]["备注"].ToString().Trim();
                        ctrl.canedit = Convert.ToBoolean(tab.Rows[iii]["是否允许编辑"]);
                        ctrl.is3d = Convert.ToBoolean(tab.Rows[iii]["3D效果"]);
                        ctrl.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(tab.Rows[iii]["风格样式"].ToString().Trim());
                        ctrl.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[iii]["锚点信息"].ToString().Trim());
                        ctrl.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["字体颜色"].ToString().Trim());
                        ctrl.BackColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["背景颜色"].ToString().Trim());
                        ctrl.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[iii]["字体"].ToString());
                        ctrl.TextAlign = talvefenConvert_.talvefen_Align_TextBox(tab.Rows[iii]["对齐方式"].ToString().Trim());
                        // Text and zdmc both take 字段名称, so at design time each text box displays
                        // that value.
                        ctrl.Text = tab.Rows[iii]["字段名称"].ToString().Trim();
                        ctrl.zdmc = tab.Rows[iii]["字段名称"].ToString().Trim();
                        ctrl.isKong = Convert.ToBoolean(tab.Rows[iii]["空单判断"]);
                        ctrl.isexp = Convert.ToBoolean(tab.Rows[iii]["是否导出"]);
                        ctrl._Default = tab.Rows[iii]["默认值"].ToString().Trim();
                        // Text boxes, labels, check boxes and combo boxes are brought to the
                        // front, and grids are sent to the back. A grid therefore never covers an
                        // input control, whichever order the rows arrive in.
                        ctrl.BringToFront() ;
                        break;
                    }
                    case "cyrino.talvefenControls.talvefenLabel": {   //talvefenLabel 类型
                        user1.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[2]);
                        cyrino.talvefenControls.talvefenLabel ctrl = (cyrino.talvefenControls.talvefenLabel)(this.selectionService.PrimarySelection);   //控件引用

                        ctrl.Name = tab.Rows[iii]["控件名称"].ToString().Trim();
                        ctrl.Location = new System.Drawing.Point(Convert.ToInt32(tab.Rows[iii]["坐标_X"]), Convert.ToInt32(tab.Rows[iii]["坐标_Y"]));
                        ctrl.Width = Convert.ToInt32(tab.Rows[iii]["宽度"]);
                        ctrl.Height = Convert.ToInt32(tab.Rows[iii]["高度"]);
                        ctrl.Talvefen_Text = tab.Rows[iii]["标题"].ToString().Trim();
                        // Labels take their Text from 显示内容, not from 字段名称 as text boxes do. 字段名称
                        // still goes to zdmc.
                        ctrl.Text = tab.Rows[iii]["显示内容"].ToString().Trim();
                        ctrl.is3d = Convert.ToBoolean(tab.Rows[iii]["3D效果"]);
                        ctrl.TabIndex = Convert.ToInt32(tab.Rows[iii]["链接顺序"]);
                        ctrl.hsmc =talvefenConvert_.talvefen_run(tab.Rows[iii]["换算名称"].ToString().Trim());
                        ctrl.bdslr = tab.Rows[iii]["本单数量"].ToString().Trim();
                        ctrl.isxs = Convert.ToBoolean(tab.Rows[iii]["保存小数"]);
                        ctrl.bz = tab.Rows[iii]["备注"].ToString().Trim();
                        ctrl.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[iii]["锚点信息"].ToString().Trim());
                        ctrl.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["字体颜色"].ToString().Trim());
                        ctrl.BackColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["背景颜色"].ToString().Trim());
                        ctrl.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[iii]["字体"].ToString());
                        ctrl.TextAlign = talvefenConvert_.talvefen_Align_Label(tab.Rows[iii]["对齐方式"].ToString().Trim());
                        ctrl.zdmc = tab.Rows[iii]["字段名称"].ToString().Trim();
                        ctrl.BringToFront();
                        break;
                    }
                    case "cyrino.talvefenControls.talvefenCheckBox": {   //talvefenCheckBox 类型
                        user1.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[3]);
                        cyrino.talvefenControls.talvefenCheckBox ctrl = (cyrino.talvefenControls.talvefenCheckBox)(this.selectionService.PrimarySelection);   //控件引用

                        ctrl.Name = tab.Rows[iii]["控件名称"].ToString().Trim();
                        ctrl.Location = new System.Drawing.Point(Convert.ToInt32(tab.Rows[iii]["坐标_X"]), Convert.ToInt32(tab.Rows[iii]["坐标_Y"]));
                        ctrl.Width = Convert.ToInt32(tab.Rows[iii]["宽度"]);
                        ctrl.Height = Convert.ToInt32(tab.Rows[iii]["高度"]);
                        ctrl.Talvefen_Text = tab.Rows[iii]["标题"].ToString().Trim();
                        ctrl.is3d = Convert.ToBoolean(tab.Rows[iii]["3D效果"]);
                        // Is_Xz reads the same 3D效果 column as is3d, so both flags always load with
                        // the same value.
                        ctrl.Is_Xz = Convert.ToBoolean(tab.Rows[iii]["3D效果"]);
                        ctrl.TabIndex = Convert.ToInt32(tab.Rows[iii]["链接顺序"]);
                        ctrl.bdslr = tab.Rows[iii]["本单数量"].ToString().Trim();
                        ctrl.isxs = Convert.ToBoolean(tab.Rows[iii]["保存小数"]);
                        ctrl.bz = tab.Rows[iii]["备注"].ToString().Trim();
                        ctrl.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[iii]["锚点信息"].ToString().Trim());
                        ctrl.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["字体颜色"].ToString().Trim());
                        ctrl.BackColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["背景颜色"].ToString().Trim());
                        ctrl.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[iii]["字体"].ToString());
                        // The check box alignment uses the label conversion, so 对齐方式 is stored in
                        // the same text form for labels and check boxes.
                        ctrl.CheckAlign = talvefenConvert_.talvefen_Align_Label(tab.Rows[iii]["对齐方式"].ToString().Trim());
                        ctrl.zdmc = tab.Rows[iii]["字段名称"].ToString().Trim();
                        ctrl.Text = tab.Rows[iii]["显示内容"].ToString().Trim();
                        ctrl.BringToFront();
                        break;
                    }
                    case "cyrino.talvefenControls.talvefenComboBox": {   //talvefenComboBox 类型
                        user1.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[4]);
                        cyrino.talvefenControls.talvefenComboBox ctrl = (cyrino.talvefenControls.talvefenComboBox)(this.selectionService.PrimarySelection);   //控件引用

                        // The drop-down style is set first, from 风格样式. Text boxes read that same
                        // column as a mask type.
                        ctrl.DropDownStyle = talvefenConvert_.talvefen_ComBoxStyle(tab.Rows[iii]["风格样式"].ToString().Trim());

                        ctrl.Name = tab.Rows[iii]["控件名称"].ToString().Trim();
                        ctrl.Location = new System.Drawing.Point(Convert.ToInt32(tab.Rows[iii]["坐标_X"]), Convert.ToInt32(tab.Rows[iii]["坐标_Y"]));
                        ctrl.Width = Convert.ToInt32(tab.Rows[iii]["宽度"]);
                        ctrl.Height = Convert.ToInt32(tab.Rows[iii]["高度"]);
                        ctrl.Talvefen_Text = tab.Rows[iii]["标题"].ToString().Trim();
                        ctrl.is3d = Convert.ToBoolean(tab.Rows[iii]["3D效果"]);
                        ctrl.TabIndex = Convert.ToInt32(tab.Rows[iii]["链接顺序"]);
                        // Combo boxes convert 换算名称 with talvefen_run_combox, whereas text boxes
                        // and labels use talvefen_run.
                        ctrl.hsmc = talvefenConvert_.talvefen_run_combox(tab.Rows[iii]["换算名称"].ToString().Trim());
                        ctrl.bdslr = tab.Rows[iii]["本单数量"].ToString().Trim();
                        ctrl.isxs = Convert.ToBoolean(tab.Rows[iii]["保存小数"]);
                        ctrl.bz = tab.Rows[iii]["备注"].ToString().Trim();
                        ctrl.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[iii]["锚点信息"].ToString().Trim());
                        ctrl.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["字体颜色"].ToString().Trim());
                        ctrl.BackColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["背景颜色"].ToString().Trim());
                        ctrl.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[iii]["字体"].ToString());
                        ctrl.zdmc = tab.Rows[iii]["字段名称"].ToString().Trim();
                        // Text is copied from zdmc after zdmc has been set, so the combo box
                        // displays the 字段名称 value.
                        ctrl.Text = ctrl.zdmc;
                        ctrl.isKong = Convert.ToBoolean(tab.Rows[iii]["空单判断"]);
                        ctrl.BringToFront();
                        break;
                    }
                    case "cyrino.talvefenControls.talvefenDataGridview_New": {   //talvefenDataGridView 类型
                        user1.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[5]);
                        // The toolbox grid item must produce a cyrino_DataGridView_01, even
                        // though the stored type name reads talvefenDataGridview_New.
                        cyrino_DataGridView_01 ctrl = (cyrino_DataGridView_01)(this.selectionService.PrimarySelection);   //控件引用
                        // The grid receives the page's document type. Name and _id are both set
                        // from 控件名称 so that they start out equal.
                        ctrl._Dj_Lx = ____djlx;//设置单据类型
                        ctrl.Name = tab.Rows[iii]["控件名称"].ToString().Trim();
                        ctrl._id = tab.Rows[iii]["控件名称"].ToString().Trim();
                        ctrl.Location = new System.Drawing.Point(Convert.ToInt32(tab.Rows[iii]["坐标_X"]), Convert.ToInt32(tab.Rows[iii]["坐标_Y"]));
                        ctrl.Width = Convert.ToInt32(tab.Rows[iii]["宽度"]);
                        ctrl.Height = Convert.ToInt32(tab.Rows[iii]["高度"]);
                        ctrl.TabIndex = Convert.ToInt32(tab.Rows[iii]["链接顺序"]);
                        // Grid rows reuse the general columns. 本单数量 holds the data source, 保存小数
                        // the double-click value, 备注 the _DataSource_yczd value and 字段名称 the key
                        // name. All four are read as text here, not converted to numbers or
                        // booleans.
                        ctrl._DataSource = tab.Rows[iii]["本单数量"].ToString().Trim();
                        ctrl._Double_Click = tab.Rows[iii]["保存小数"].ToString().Trim();
                        ctrl._DataSource_yczd = tab.Rows[iii]["备注"].ToString().Trim();
                        ctrl._Key_Name = tab.Rows[iii]["字段名称"].ToString().Trim();
                        ctrl.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[iii]["锚点信息"].ToString().Trim());
                        // Colours go to the inner _nxyDataGridView_Enter grid, not the outer
                        // control. 背景颜色 sets both BackColor and BackgroundColor of that inner
                        // grid.
                        ctrl._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["字体颜色"].ToString().Trim());
                        ctrl._nxyDataGridView_Enter.BackColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["背景颜色"].ToString().Trim());
                        ctrl._nxyDataGridView_Enter.BackgroundColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["背景颜色"].ToString().Trim());
                        ctrl._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[iii]["字体颜色"].ToString().Trim());
                        ctrl.SendToBack();
                        break;
                    }
                    default: {
                        break;
                    }
                }
            }
            selectionService.SetSelectedComponents((surface.GetService(typeof(System.Collections.ICollection))) as System.Collections.ICollection);
        }
              
        
        #region  删除和全选 菜单
        /// <summary>
        /// 删除选中的控件
        /// </summary>
        internal void deleteToolStripMenuItem_Click(Object sender, EventArgs e) {
            // Names are read from the current selection before the Delete command runs, because
            // that command removes the selected components from the surface.
            try {
                object[] selection = new object[selectionService.SelectionCount];
                selectionService.GetSelectedComponents().CopyTo(selection, 0);


                for (int i = 0; i < selection.Length; i++) {
                    // Dispatch is on the full type-name text. Any other selected component adds no
                    // name but is still passed to the Delete command, which acts on the whole
                    // selection.
                    switch (selection[i].GetType().ToString()) {
                        #region talvefenTextBox
                        case "cyrino.talvefenControls.talvefenTextBox": {
                            cyrino.talvefenControls.talvefenTextBox ctrl = (selection[i] as cyrino.talvefenControls.talvefenTextBox);
                            // A control with an empty Name adds nothing to the list. The same
                            // check is repeated for each listed control type.
                            if (ctrl.Name != "") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        #region talvefenButton
                        case "cyrino.talvefenControls.talvefenButton": {
                            cyrino.talvefenControls.talvefenButton ctrl = (selection[i] as cyrino.talvefenControls.talvefenButton);
                            if (ctrl.Name != "") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        #region talvefenLabel
                        case "cyrino.talvefenControls.talvefenLabel": {
                            cyrino.talvefenControls.talvefenLabel ctrl = (selection[i] as cyrino.talvefenControls.talvefenLabel);
                            if (ctrl.Name != "") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        #region talvefenCheckBox
                        case "cyrino.talvefenControls.talvefenCheckBox": {
                            cyrino.talvefenControls.talvefenCheckBox ctrl = (selection[i] as cyrino.talvefenControls.talvefenCheckBox);
                            if (ctrl.Name != "") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        #region talvefenComboBox
                        case "cyrino.talvefenControls.talvefenComboBox": {
                            cyrino.talvefenControls.talvefenComboBox ctrl = (selection[i] as cyrino.talvefenControls.talvefenComboBox);
                            if (ctrl.Name != "") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        #region talvefenLabel_Sum
                        case "cyrino.talvefenControls.talvefenLabel_Sum": {
                            cyrino.talvefenControls.talvefenLabel_Sum ctrl = (selection[i] as cyrino.talvefenControls.talvefenLabel_Sum);
                            if (ctrl.Name != "") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        #region talvefenDataGridView_01
                        case "cyrino.cyrino_Controls.cyrino_DataGridView_01": {
                            cyrino_DataGridView_01 ctrl = (selection[i] as cyrino_DataGridView_01);
                            // Grids are tested against the "(名称)" placeholder instead of an empty
                            // string. _Save_all replaces that same placeholder with a GUID, so a
                            // grid still holding it adds no name.
                            if (ctrl.Name !="(名称)") {  //如果名称 不为空
                                talvefenSelectAll_list.Add(ctrl.Name);   //添加到删除列表
                            }
                            break;
                        }
                        #endregion
                        default: { break; }
                    }

                }
                // The list keeps every name added so far and is passed to each later _Save_all
                // call. ArrayList allows duplicates, so a name removed twice in one session
                // appears twice.
                this.menuCommandService.GlobalInvoke(StandardCommands.Delete);//执行 删除命令
                
            }
            catch (Exception a) {
                // A failure while collecting names is shown before the Delete command is reached,
                // so in that case nothing is removed from the surface.
                MessageBox.Show(a.ToString());
            }
        }
        /// <summary>
        /// 设置全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectAllToolStripMenuItem_Click(Object sender, EventArgs e) {
            // Runs the designer's standard Select All command through this surface's menu command
            // service.
            this.menuCommandService.GlobalInvoke(StandardCommands.SelectAll);
        }
        #endregion
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public String _Save_all(String djlx) {
            
            // Only direct children of the root form are visited, so a control inside a container
            // on the root is not collected. The save key is the page's ____djlx field, and the
            // method returns an empty string on every path.
            try {
                List<talvefenControls.nxyjd_Controls_info> list = new List<talvefenControls.nxyjd_Controls_info>();

                // The branch is chosen by exact type, so a subclass of either root type falls
                // through to the error message.
                if (talvefenSelect.GetType() == typeof(cyrino_Form_main)) {
                   
                    cyrino_Form_main from2 = talvefenSelect as cyrino_Form_main;

                    foreach (Control _c in from2.Controls) {

                        Control cc = (Control)_c;
                        switch (cc.GetType().ToString()) {
                            case "cyrino.talvefenControls.talvefenButton": {
                                // A control with an empty Name receives a new 36-character GUID
                                // string as its Name before it is recorded. Every collected
                                // control of these types is therefore saved with a non-empty name.
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenButton)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenTextBox": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenTextBox)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenLabel": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenLabel)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenLabel_Sum": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenLabel_Sum)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenComboBox": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenComboBox)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenCheckBox": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenCheckBox)cc));
                                break;
                            }
                            case "cyrino.cyrino_Controls.cyrino_DataGridView_01": {
                                // The grid keeps _id equal to Name, matching how talvefenKjadd_dj
                                // sets both from the same column on load.
                                if (cc.Name == "(名称)") {
                                    cc.Name = Guid.NewGuid().ToString();
                                    ((cyrino_DataGridView_01)cc)._id = cc.Name;
                                }
                                list.Add(new talvefenControls.nxyjd_Controls_info((cyrino_DataGridView_01)cc));
                                break;
                            }
                            default: {
                                break;
                            }
                        }
                    }
                    // The final true marks a main-form save. The collected controls, the
                    // deleted-name list, the root size and ____djlx all go into this one call.
                    nxytab._cyrino_from_save(list, talvefenSelectAll_list, from2.Size, ____djlx, from2,true);
                    //这相当于主窗体
                } else if(talvefenSelect.GetType() == typeof(cyrino_Form_data)) {
                    // Grid-mode save. Controls are collected in the same way as in the main
                    // branch; only the root type and the final flag differ.
                    cyrino_Form_data from2 = talvefenSelect as cyrino_Form_data;

                    foreach (Control _c in from2.Controls) {

                        Control cc = (Control)_c;
                        switch (cc.GetType().ToString()) {
                            case "cyrino.talvefenControls.talvefenButton": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenButton)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenTextBox": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenTextBox)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenLabel": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenLabel)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenLabel_Sum": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenLabel_Sum)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenComboBox": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenComboBox)cc));
                                break;
                            }
                            case "cyrino.talvefenControls.talvefenCheckBox": {
                                if (cc.Name.Length < 1)
                                    cc.Name = Guid.NewGuid().ToString();//设置接一个guid
                                list.Add(new talvefenControls.nxyjd_Controls_info((talvefenControls.talvefenCheckBox)cc));
                                break;
                            }
                            case "cyrino.cyrino_Controls.cyrino_DataGridView_01": {
                                if (cc.Name == "(名称)") {
                                    cc.Name = Guid.NewGuid().ToString();
                                    ((cyrino_DataGridView_01)cc)._id = cc.Name;
                                }
                                list.Add(new talvefenControls.nxyjd_Controls_info((cyrino_DataGridView_01)cc));
                                break;
                            }
                            default: {
                                break;
                            }
                        }
                    }
                    // The final false marks a grid-form save, with the same list, deleted names,
                    // root size and key as the main branch.
                    nxytab._cyrino_from_save(list, talvefenSelectAll_list, from2.Size, ____djlx, from2, false);
                }
                else {
                    // This branch is reached only when talvefenSelect is neither root type. A null
                    // talvefenSelect instead throws in GetType and goes to the catch.
                    MessageBox.Show("保存失败 选择窗体错误");
                }
            }
            catch (Exception ex) {
             // Errors from casts, conversions or the save call are shown through the shared error
             // dialog and are not rethrown. The caller still receives an empty string.
             __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
            return "";
        }
        
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // Only the components container is released here. base.Dispose then disposes the tab
            // page and its child controls, including the design view added in the constructor.
            if (disposing && components!=null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the container that Dispose releases. The components field stays null until this
        /// has run.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Names of controls removed through the delete menu. They are added in
        /// deleteToolStripMenuItem_Click and passed unchanged to each save call, for as long as the
        /// page exists.
        /// </summary>
        private System.Collections.ArrayList talvefenSelectAll_list = new System.Collections.ArrayList();
    }
}
