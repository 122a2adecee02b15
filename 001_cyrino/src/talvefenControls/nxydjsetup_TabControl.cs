/*
 * Hosts a Windows Forms design surface in a tab page. The surface lets a voucher entry form or a
 * query form be laid out from database rows, edited by mouse and keys, and handed back for saving.
 * Each constructor follows the same order. It creates the surface with one root form type and
 * registers the toolbox and menu command services. It then finds the root and its grid or tab
 * control, and only after that runs the matching load method. That method drops one toolbox
 * control per row through the root designer and fills it from the row. Deleting a control records
 * its name in a list that goes to every save. Copy output and _input_table move control rows out
 * of and back into a voucher surface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.InteropServices;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// 包含用于承载 DesignerHost 的 DesignSurface 的 TabPage。
    /// </summary>
    internal class nxydjsetup_TabControl : TabPage
    {
        /// <summary>
        /// Selection service of this page's own surface. The load methods read its PrimarySelection
        /// straight after each tool pick to get the control just created. The delete handler and
        /// the arrow-key handler read the current selection from it.
        /// </summary>
        internal ISelectionService selectionService;
        /// <summary>
        /// Created once per surface and registered as that surface's IMenuCommandService. The
        /// GlobalInvoke calls for Delete and SelectAll therefore act on this page's designer and
        /// its selection, not on another tab's.
        /// </summary>
        internal MenuCommandService menuCommandService;
        /// <summary>
        /// Root component of the surface. It is a talvefen__进销单据_New or a talvefen_单据查询, depending
        /// on which constructor built the page. The save, output and input methods check or cast
        /// its runtime type to decide which path they may take.
        /// </summary>
        internal object talvefenSelect;
        /// <summary>
        /// Holds the voucher form's talvefenDataGridview_New or the query form's TabControl. The
        /// load methods never create this control. They move, size and style the existing one,
        /// casting it to the type that matches the constructor used.
        /// </summary>
        internal object talvefenSelect1;

        /// <summary>
        /// Data helper for every query, in-memory filter, save call and table output made by this
        /// page. One instance lives as long as the page.
        /// </summary>
        nxybcce.nxydll nxytab = new nxybcce.nxydll();

        /// <summary>
        /// Set once by the constructors, together with the services and component fields that
        /// depend on them. Assigning a new surface or host through the properties below does not
        /// update talvefenSelect, talvefenSelect1 or the services, which still belong to the
        /// surface built here.
        /// </summary>
        private IDesignerHost host = null;
        private DesignSurface surface = null;
        #region 初始化
        /// <summary>
        /// Document type key, set by both constructors. It filters every load query, is compared
        /// with the argument of the djlx-taking save and dialog methods, and is passed to each save
        /// and output call.
        /// </summary>
        public string _djlx { get; set; }
        public DesignSurface _surface
        {
            get { return surface; }
            set { surface = value; }
        }
        public IDesignerHost _host
        {
            get { return host; }
            set { host = value; }
        }
        /// <summary>
        /// Toolbox taken from the owner. The load methods pick tools from ToolBox.Items by fixed
        /// index, 1 to 6, and cast the new selection to the control type each index is expected to
        /// create. Reordering or removing those items makes the casts throw.
        /// </summary>
        internal talvefenFormEdit toolBoxService;
        /// <summary>
        /// Only one of ___this and __dj_this is set, according to the constructor called.
        /// _input_table calls __dj_this._menu_is_mx, so its xiugai row needs a page built by the
        /// voucher-form constructor.
        /// </summary>
        nxydjsetup_cx_run ___this;
        nxydjsetup_run __dj_this;
        /// <summary>
        /// Receives the query form's size at the end of the form setup in talvefenKjadd. The
        /// voucher path does not touch it.
        /// </summary>
        Size _size = new Size();
        /// <summary>
        /// Starts true and is overwritten from the ismx setup column in talvefenKjadd_dj. When that
        /// column is false, the grid is hidden once its fields are bound.
        /// </summary>
        public bool _ismx = true;
        /// <summary>
        /// Names of controls removed through deleteToolStripMenuItem_Click. Nothing in this class
        /// clears it, so it keeps every recorded name for the page's life, duplicates included. The
        /// whole list is handed to each save and to _output_table.
        /// </summary>
        ArrayList talvefenSelectAll_list = new ArrayList();
        /// <param name="_this"></param>
        /// <param name="__DjLx"></param>
        public nxydjsetup_TabControl(nxydjsetup_run _this, string __DjLx)
        {
            // Each page gets a new surface, so each tab has its own designer host, selection
            // service and component container.
            surface = new DesignSurface();
            this.__dj_this = _this;
            this.toolBoxService = _this.toolBoxService;
            this._djlx = __DjLx;
            this.Name = __DjLx;
            //选择服务 
            IServiceContainer serviceContainer = surface.GetService(typeof(IServiceContainer)) as IServiceContainer;
            menuCommandService = new MenuCommandService(surface);
            if (serviceContainer != null)
            {
                serviceContainer.AddService(typeof(System.Drawing.Design.IToolboxService), _this.toolBoxService);
                serviceContainer.AddService(typeof(IMenuCommandService), menuCommandService);
            }
            // BeginLoad with a Type makes the surface create an instance of that form as its root
            // component. The view, the selection service and the designer host read below are
            // taken after this call.
            surface.BeginLoad(typeof(talvefen_dj.talvefen__进销单据_New));
            // The view is the control that draws the designer. Docking it to fill makes the whole
            // tab page the design area, with a window-colored background.
            Control host1 = (Control)surface.View;
            host1.BackColor = SystemColors.Window;
            host1.Dock = DockStyle.Fill;
            this.Controls.Add(host1);
            // The handler belongs to the owner that built this page, so every selection change on
            // this surface is reported to that owner.
            selectionService = surface.GetService(typeof(ISelectionService)) as ISelectionService;
            selectionService.SelectionChanged += _this.selectionService_SelectionChanged;
            host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            // Key presses on the view go to view_KeyDown, which nudges or resizes the first
            // selected control.
            host1.KeyDown += view_KeyDown;
            // Every component is checked. When more than one component matches a type name, the
            // last match in container order is kept.
            for (int i = 0; i < surface.ComponentContainer.Components.Count; i++)
            {
                // The root component and the grid are found by their full type name, so renaming
                // or moving either class to another namespace leaves talvefenSelect or
                // talvefenSelect1 unset and the layout load after it fails on a null cast.
                if (surface.ComponentContainer.Components[i].GetType().ToString() == "cyrino.talvefen_dj.talvefen__进销单据_New")
                {
                    this.talvefenSelect = surface.ComponentContainer.Components[i];
                }
                if (surface.ComponentContainer.Components[i].GetType().ToString() == "cyrino.talvefenControls.talvefenDataGridview_New")
                {
                    this.talvefenSelect1 = surface.ComponentContainer.Components[i];
                }
            }
            // Mono's design surface does not put the voucher form's own grid into the container:
            // it is then taken from the root's controls.
            foreach (Control c in ((Control)this.talvefenSelect).Controls)
                if (this.talvefenSelect1 == null && c is talvefenDataGridview_New) this.talvefenSelect1 = c;
            // The layout is loaded only after talvefenSelect and talvefenSelect1 are found,
            // because talvefenKjadd_dj writes into both.
            talvefenKjadd_dj(__DjLx);
            // The keystroke filter is built from this page's host and surface, after the layout
            // load, and registered for the whole application. Every page constructed adds its own
            // filter, and nothing in this class removes it.
            nxydjsetup_Keystroke nxydjsetup_Keystroke = new nxydjsetup_Keystroke(host, surface);
            Application.AddMessageFilter(nxydjsetup_Keystroke);

        }
        /// <param name="_this"></param>
        /// <param name="__DjLx"></param>
        public nxydjsetup_TabControl(nxydjsetup_cx_run _this, string __DjLx)
        {
            // Mirrors the voucher-form constructor step by step. Only the owner type, the root
            // form type, the component searched for in place of the grid, and the load method
            // differ.
            surface = new DesignSurface();
            this.___this = _this;
            this.toolBoxService = _this.toolBoxService;
            this._djlx = __DjLx;
            this.Name = __DjLx;
            //选择服务 
            IServiceContainer serviceContainer = surface.GetService(typeof(IServiceContainer)) as IServiceContainer;
            menuCommandService = new MenuCommandService(surface);
            if (serviceContainer != null)
            {
                serviceContainer.AddService(typeof(System.Drawing.Design.IToolboxService), _this.toolBoxService);
                serviceContainer.AddService(typeof(IMenuCommandService), menuCommandService);
            }
            // This constructor builds the query-form variant, so the root type here is
            // talvefen_单据查询 rather than the document form.
            surface.BeginLoad(typeof(talvefen_dj.talvefen_单据查询));
            Control host1 = (Control)surface.View;
            host1.BackColor = SystemColors.Window;
            host1.Dock = DockStyle.Fill;
            this.Controls.Add(host1);
            selectionService = surface.GetService(typeof(ISelectionService)) as ISelectionService;
            // Selection changes go to the query owner's handler, not to a voucher owner's.
            selectionService.SelectionChanged += _this.selectionService_SelectionChanged;
            host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            host1.KeyDown += view_KeyDown;
            for (int i = 0; i < surface.ComponentContainer.Components.Count; i++)
            {

                if (surface.ComponentContainer.Components[i].GetType().ToString() == "cyrino.talvefen_dj.talvefen_单据查询")
                {
                    this.talvefenSelect = surface.ComponentContainer.Components[i];
                }

                if (surface.ComponentContainer.Components[i].GetType().ToString() == "cyrino.talvefenControls.talvefenDataGridview_New")
                {
                    this.talvefenSelect1 = surface.ComponentContainer.Components[i];
                }

            }
            // Nor the query form's own result tab control: it is taken from the root's controls.
            foreach (Control c in ((Control)this.talvefenSelect).Controls)
                if (this.talvefenSelect1 == null && c is TabControl) this.talvefenSelect1 = c;
            // The layout is loaded only after the root component and the TabControl in
            // talvefenSelect1 are found, because talvefenKjadd writes into both.
            talvefenKjadd(_djlx);
            // As in the other constructor, there is one message filter per page, added after the
            // layout is built.
            nxydjsetup_Keystroke nxydjsetup_Keystroke = new nxydjsetup_Keystroke(host, surface);
            Application.AddMessageFilter(nxydjsetup_Keystroke);

        }
        #endregion
        #region 个人设置进销单据界面
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, a'b becomes a''b. A null value becomes an empty string instead of throwing.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 个人设置进销单据界面
        /// </summary>
        /// <param name="_djlx"></param>
        private void talvefenKjadd_dj(string _djlx)
        {
            // Control rows for the voucher layout come back in id order. That order is also the
            // order of creation, and each created control is brought to the front, so rows with
            // higher ids end up above earlier ones.
            DataTable dt = new DataTable();
            dt = nxytab.nxytable(@"select * from talvefen_djjmk where djlx='" + SqlValue(_djlx) + "' order by id");
            // An as-cast: if the root is not the voucher form, jinxiao is null and the first
            // assignment to it below throws.
            cyrino.talvefen_dj.talvefen__进销单据_New jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen__进销单据_New;
            DataTable dt_dj = new DataTable();
            // Form-level setup. Only its first row is read, so an empty result makes Rows[0] throw
            // before any control is created.
            dt_dj = nxytab.nxytable(@"select * from talvefen_djjmk_djsetup where djlx='" + SqlValue(_djlx) + "' order by id");

            ///以下给窗口初始化
            jinxiao.Text = @"进销单据 " + _djlx + "                                  操作人:" + dt_dj.Rows[0]["mkmc"].ToString().Trim();
            jinxiao.Form_Start = Convert.ToBoolean(dt_dj.Rows[0]["ishidden"]);
            jinxiao._Setup_djlx = _djlx;
            jinxiao._Setup_djname = dt_dj.Rows[0]["mkmc"].ToString().Trim();
            jinxiao._Setup_ismx = Convert.ToBoolean(dt_dj.Rows[0]["ismx"]);
            // Width and height come from the setup row. Convert.ToInt32 throws on DBNull, so both
            // columns must hold numbers.
            jinxiao.Width = Convert.ToInt32(dt_dj.Rows[0]["width"]);
            jinxiao.Height = Convert.ToInt32(dt_dj.Rows[0]["height"]);
            jinxiao.BackColor = talvefenConvert_.talvefenColor(dt_dj.Rows[0]["bgcolor"].ToString());
            this.Text = dt_dj.Rows[0]["mkmc"].ToString().Trim() + "------" + _djlx;

            // Keeps the ismx flag in a field, so the grid can be hidden at the end, after its
            // fields are bound.
            _ismx = Convert.ToBoolean(dt_dj.Rows[0]["ismx"]);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Asks the root's designer for IToolboxUser on every row. The code relies on
                // ToolPicked creating the control on the root and making it the primary selection,
                // which is why PrimarySelection is cast straight after each pick.
                IToolboxUser iTool = this.host.GetDesigner(this.host.RootComponent) as IToolboxUser;
                // The trimmed ccontrol value picks the branch. A value that matches none of the
                // talvefenConvert_ constants is skipped without creating anything.
                switch (dt.Rows[i]["ccontrol"].ToString().Trim())
                {
                    case talvefenConvert_.nxybutton:
                        // Item 1 must create a talvefenButton, or the cast on the next line throws
                        // an InvalidCastException that leaves this load unfinished.
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[1]);
                        talvefenButton talvefenButton = (talvefenButton)selectionService.PrimarySelection;
                        talvefenButton.Name = dt.Rows[i]["cname"].ToString().Trim();
                        // Position and size come from nleft, ntop, cwidth and cheight. A row with
                        // 10, 20, 80 and 25 puts the control's top-left at (10,20) with an 80 by
                        // 25 size. Every branch reads these four columns the same way.
                        talvefenButton.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenButton.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenButton.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenButton.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenButton.Text = dt.Rows[i]["ctitle"].ToString().Trim();
                        // TabIndex is read from the imouseid column.
                        talvefenButton.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        // Button hsmc goes through talvefen_dj_Menu_gl_convert. Text boxes and
                        // labels use talvefen_run, sum labels use talvefen_run_Sum and combo boxes
                        // use talvefen_run_combox.
                        talvefenButton.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenButton.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenButton._talvefen_cs = dt.Rows[i]["talvefen_cs"].ToString().Trim();
                        talvefenButton._talvefen_cs2 = dt.Rows[i]["talvefen_cs2"].ToString().Trim();
                        talvefenButton.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenButton.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenButton.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenButton.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenButton.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenButton.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        // The font is read from the untrimmed font column, unlike the other text
                        // columns, which are trimmed.
                        talvefenButton.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenButton.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        // BringToFront places each new control above everything created before it,
                        // including the grid, which its own branch sends to the back.
                        talvefenButton.BringToFront();
                        break;
                    case talvefenConvert_.nxytextbox:
                        // Item 2 must create a talvefenTextBox.
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[2]);
                        talvefenTextBox talvefenTextBox = (talvefenTextBox)selectionService.PrimarySelection;
                        talvefenTextBox.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenTextBox.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenTextBox.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenTextBox.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenTextBox.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenTextBox.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenTextBox.hsmc = talvefenConvert_.talvefen_run(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenTextBox.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenTextBox.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenTextBox.bz = dt.Rows[i]["bz"].ToString().Trim();
                        // canedit, iskong and isexp are text-box flags. Each goes through
                        // Convert.ToBoolean, so a DBNull in any of them throws.
                        talvefenTextBox.canedit = Convert.ToBoolean(dt.Rows[i]["canedit"]);
                        talvefenTextBox.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        // The mask type is converted from its text form by talvefenConvert_ before
                        // being assigned.
                        talvefenTextBox.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(dt.Rows[i]["talvefen_MaskType"].ToString().Trim());
                        talvefenTextBox.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenTextBox.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenTextBox.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenTextBox.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenTextBox.TextAlign = talvefenConvert_.talvefen_Align_TextBox(dt.Rows[i]["talign"].ToString().Trim());
                        // Text and zdmc both take the zdmc column, so the text box shows that
                        // value on the design surface.
                        talvefenTextBox.Text = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenTextBox.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenTextBox.isKong = Convert.ToBoolean(dt.Rows[i]["iskong"]);
                        talvefenTextBox.isexp = Convert.ToBoolean(dt.Rows[i]["isexp"]);
                        // _Default comes from the column named default.
                        talvefenTextBox._Default = dt.Rows[i]["default"].ToString().Trim();
                        talvefenTextBox.BringToFront();
                        break;
                    case talvefenConvert_.nxylabel:
                        // Item 3 must create a talvefenLabel.
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[3]);
                        talvefenLabel talvefenLabel = (talvefenLabel)selectionService.PrimarySelection;
                        talvefenLabel.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenLabel.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenLabel.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenLabel.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenLabel.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        // Labels show ctitle, like buttons and check boxes, while text boxes and
                        // combo boxes show zdmc.
                        talvefenLabel.Text = dt.Rows[i]["ctitle"].ToString().Trim();
                        talvefenLabel.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenLabel.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenLabel.hsmc = talvefenConvert_.talvefen_run(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenLabel.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenLabel.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenLabel.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenLabel.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenLabel.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenLabel.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenLabel.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenLabel.TextAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[i]["talign"].ToString().Trim());
                        talvefenLabel.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenLabel.BringToFront();
                        break;
                    case talvefenConvert_.nxylabel_sum:
                        // Item 4 must create a talvefenLabel_Sum.
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[4]);
                        talvefenLabel_Sum talvefenLabel_Sum = (talvefenLabel_Sum)selectionService.PrimarySelection;
                        talvefenLabel_Sum.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenLabel_Sum.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenLabel_Sum.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenLabel_Sum.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenLabel_Sum.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenLabel_Sum.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenLabel_Sum.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenLabel_Sum.hsmc = talvefenConvert_.talvefen_run_Sum(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenLabel_Sum.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenLabel_Sum.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenLabel_Sum.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenLabel_Sum.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenLabel_Sum.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenLabel_Sum.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenLabel_Sum.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenLabel_Sum.TextAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[i]["talign"].ToString().Trim());
                        talvefenLabel_Sum.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        // The shown text is built from zdmc and bdslr. For example, je and x give
                        // je【x】, an empty zdmc with x gives 【x】, je with an empty bdslr gives je,
                        // and both empty give an empty text.
                        talvefenLabel_Sum.Text = talvefenLabel_Sum.zdmc.Length > 0 ? talvefenLabel_Sum.bdslr.Length > 0 ? talvefenLabel_Sum.zdmc + "【" + talvefenLabel_Sum.bdslr + "】" : talvefenLabel_Sum.zdmc : talvefenLabel_Sum.bdslr.Length > 0 ? "【" + talvefenLabel_Sum.bdslr + "】" : "";
                        talvefenLabel_Sum.BringToFront();
                        break;
                    case talvefenConvert_.nxycheckbox:
                        // Item 5 must create a talvefenCheckBox.
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[5]);
                        talvefenCheckBox talvefenCheckBox = (talvefenCheckBox)selectionService.PrimarySelection;
                        talvefenCheckBox.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenCheckBox.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenCheckBox.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenCheckBox.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenCheckBox.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenCheckBox.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenCheckBox.Is_Xz = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenCheckBox.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenCheckBox.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenCheckBox.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenCheckBox.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenCheckBox.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenCheckBox.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenCheckBox.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenCheckBox.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        // CheckAlign uses the label alignment converter on the talign column.
                        talvefenCheckBox.CheckAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[i]["talign"].ToString().Trim());
                        talvefenCheckBox.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenCheckBox.Text = dt.Rows[i]["ctitle"].ToString().Trim();
                        talvefenCheckBox.BringToFront();
                        break;
                    case talvefenConvert_.nxycombox:
                        // Item 6 must create a talvefenComboBox.
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[6]);
                        talvefenComboBox talvefenComboBox = (talvefenComboBox)selectionService.PrimarySelection;
                        // DropDownStyle is read from the talvefen_MaskType column, which the combo
                        // box row uses for its style.
                        talvefenComboBox.DropDownStyle = talvefenConvert_.talvefen_ComBoxStyle(dt.Rows[i]["talvefen_MaskType"].ToString().Trim());
                        talvefenComboBox.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenComboBox.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenComboBox.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenComboBox.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenComboBox.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenComboBox.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenComboBox.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenComboBox.hsmc = talvefenConvert_.talvefen_run_combox(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenComboBox.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenComboBox.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenComboBox.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenComboBox.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenComboBox.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenComboBox.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenComboBox.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenComboBox.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        // Text is set after DropDownStyle. Under DropDownList, a ComboBox keeps a
                        // Text only when it matches one of its items.
                        talvefenComboBox.Text = talvefenComboBox.zdmc;
                        talvefenComboBox.isKong = Convert.ToBoolean(dt.Rows[i]["iskong"]);
                        talvefenComboBox.BringToFront();
                        break;
                    case talvefenConvert_.DataGrid:
                        // A DataGrid row creates nothing. It moves and sizes the grid found by the
                        // constructor, so a second DataGrid row overwrites the geometry set by the
                        // first.
                        talvefenDataGridview_New talvefenDataGridview_New = (talvefenDataGridview_New)talvefenSelect1;
                        talvefenDataGridview_New.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenDataGridview_New.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenDataGridview_New.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenDataGridview_New.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        // The colors go to the inner talvefenDataGridView_Enter1_1: backcolor
                        // becomes the grid background, and forecolor becomes the default text
                        // color of its rows.
                        talvefenDataGridview_New.talvefenDataGridView_Enter1_1.BackgroundColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenDataGridview_New.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        // SendToBack puts the grid under every other control on the root, so
                        // controls placed over it stay clickable in the designer.
                        talvefenDataGridview_New.SendToBack();
                        break;
                }
            }
            // Hands SetSelectedComponents whatever the surface returns for ICollection, which
            // replaces the selection left on the last control picked.
            selectionService.SetSelectedComponents(surface.GetService(typeof(ICollection)) as ICollection);

            DataTable dt1 = new DataTable();
            // Field list for the grid: rows with ismx=0 for this type, sorted by xth descending.
            // For example, xth values 3, 1 and 2 arrive as 3, 2, 1.
            dt1 = nxytab.nxytable(@"select * from talvefen_djjmk_zd where djlx='" + SqlValue(_djlx) + "' and ismx=0 order by xth desc");
            talvefenDataGridview_New talvefenDataGridview_1 = (talvefenDataGridview_New)talvefenSelect1;
            // Adding rows is switched off before the fields are bound, so the design grid shows no
            // empty new row.
            talvefenDataGridview_1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = false;
            talvefenDataGridview_1.talvefenDataGridView_ZD_Bind(dt1);
            // Hiding comes last, so the grid still gets its geometry, colors and fields when ismx
            // is false. A hidden grid stays among the root's controls, and _Save_dj still records
            // it.
            if (!_ismx)
            {
                talvefenDataGridview_1.Visible = false;
            }
        }
        /// <param name="_djlx"></param>
        private void talvefenKjadd(string _djlx)
        {
            DataTable dt = new DataTable();
            // Query layout rows come from talvefen_djmk, in id order. As in the voucher load, this
            // order also sets the stacking.
            dt = nxytab.nxytable(@"select * from talvefen_djmk where djlx='" + SqlValue(_djlx) + "' order by id");
            // An as-cast to the query form. A voucher root gives null here, and the first
            // assignment below throws.
            cyrino.talvefen_dj.talvefen_单据查询 jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen_单据查询;
            DataTable dt_dj = new DataTable();
            // As in talvefenKjadd_dj, the first setup row must exist, or Rows[0] throws before any
            // control is loaded.
            dt_dj = nxytab.nxytable(@"select * from talvefen_djmk_djsetup where djlx='" + SqlValue(_djlx) + "' order by id");
            ///以下给窗口初始化
            jinxiao.Text = @"单据查询 " + _djlx + "                                  操作人:" + dt_dj.Rows[0]["mkmc"].ToString().Trim();
            jinxiao.Form_Start = Convert.ToBoolean(dt_dj.Rows[0]["ishidden"]);
            jinxiao._Setup_djlx = _djlx;
            jinxiao._Setup_djname = dt_dj.Rows[0]["mkmc"].ToString().Trim();
            // _Is_Print goes through talvefenConvert_.talvefen_bool instead of Convert.ToBoolean,
            // unlike the other setup flags read here.
            jinxiao._Is_Print = talvefenConvert_.talvefen_bool(dt_dj.Rows[0]["isprint"]);
            this.Text = dt_dj.Rows[0]["mkmc"].ToString().Trim() + "------" + _djlx;
            jinxiao.Width = Convert.ToInt32(dt_dj.Rows[0]["width"]);
            jinxiao.Height = Convert.ToInt32(dt_dj.Rows[0]["height"]);
            jinxiao.BackColor = talvefenConvert_.talvefenColor(dt_dj.Rows[0]["bgcolor"].ToString());
            // The size is captured after Width and Height are applied, so _size matches the setup
            // row.
            _size = jinxiao.Size;
            // Only buttons, text boxes, labels, sum labels and the TabControl have branches here.
            // Check box and combo box rows in talvefen_djmk are skipped.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The tool-pick and PrimarySelection pattern is the same as in talvefenKjadd_dj,
                // with the same fixed toolbox indices.
                IToolboxUser iTool = this.host.GetDesigner(this.host.RootComponent) as IToolboxUser;
                switch (dt.Rows[i]["ccontrol"].ToString().Trim())
                {
                    case talvefenConvert_.nxybutton:
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[1]);
                        talvefenButton talvefenButton = (talvefenButton)selectionService.PrimarySelection;
                        talvefenButton.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenButton.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenButton.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenButton.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenButton.Text = dt.Rows[i]["ctitle"].ToString().Trim();
                        talvefenButton.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenButton.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenButton.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenButton.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenButton.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenButton.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenButton.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenButton.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenButton.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenButton.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenButton.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenButton.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenButton.BringToFront();
                        break;
                    case talvefenConvert_.nxytextbox:
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[2]);
                        talvefenTextBox talvefenTextBox = (talvefenTextBox)selectionService.PrimarySelection;
                        talvefenTextBox.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenTextBox.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenTextBox.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenTextBox.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenTextBox.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenTextBox.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenTextBox.hsmc = talvefenConvert_.talvefen_run(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenTextBox.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenTextBox.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenTextBox.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenTextBox.canedit = Convert.ToBoolean(dt.Rows[i]["canedit"]);
                        talvefenTextBox.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenTextBox.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(dt.Rows[i]["talvefen_MaskType"].ToString().Trim());
                        talvefenTextBox.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenTextBox.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenTextBox.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenTextBox.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenTextBox.TextAlign = talvefenConvert_.talvefen_Align_TextBox(dt.Rows[i]["talign"].ToString().Trim());
                        talvefenTextBox.Text = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenTextBox.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenTextBox.isKong = Convert.ToBoolean(dt.Rows[i]["iskong"]);
                        talvefenTextBox.isexp = Convert.ToBoolean(dt.Rows[i]["isexp"]);
                        talvefenTextBox._Default = dt.Rows[i]["default"].ToString().Trim();
                        talvefenTextBox.BringToFront();
                        break;
                    case talvefenConvert_.nxylabel:
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[3]);
                        talvefenLabel talvefenLabel = (talvefenLabel)selectionService.PrimarySelection;
                        talvefenLabel.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenLabel.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenLabel.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenLabel.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenLabel.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenLabel.Text = dt.Rows[i]["ctitle"].ToString().Trim();
                        talvefenLabel.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenLabel.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenLabel.hsmc = talvefenConvert_.talvefen_run(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenLabel.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenLabel.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenLabel.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenLabel.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenLabel.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenLabel.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenLabel.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenLabel.TextAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[i]["talign"].ToString().Trim());
                        talvefenLabel.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        talvefenLabel.BringToFront();
                        break;
                    case talvefenConvert_.nxylabel_sum:
                        iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[4]);
                        talvefenLabel_Sum talvefenLabel_Sum = (talvefenLabel_Sum)selectionService.PrimarySelection;
                        talvefenLabel_Sum.Name = dt.Rows[i]["cname"].ToString().Trim();
                        talvefenLabel_Sum.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        talvefenLabel_Sum.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        talvefenLabel_Sum.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        talvefenLabel_Sum.Talvefen_Text = dt.Rows[i]["talvefen_text"].ToString().Trim();
                        talvefenLabel_Sum.is3d = Convert.ToBoolean(dt.Rows[i]["is3d"]);
                        talvefenLabel_Sum.TabIndex = Convert.ToInt32(dt.Rows[i]["imouseid"]);
                        talvefenLabel_Sum.hsmc = talvefenConvert_.talvefen_run_Sum(dt.Rows[i]["hsmc"].ToString().Trim());
                        talvefenLabel_Sum.bdslr = dt.Rows[i]["bdslr"].ToString().Trim();
                        talvefenLabel_Sum.isxs = Convert.ToBoolean(dt.Rows[i]["isxs"]);
                        talvefenLabel_Sum.bz = dt.Rows[i]["bz"].ToString().Trim();
                        talvefenLabel_Sum.Anchor = talvefenConvert_.talvefen_Anchor(dt.Rows[i]["anchor"].ToString().Trim());
                        talvefenLabel_Sum.ForeColor = talvefenConvert_.talvefenColor(dt.Rows[i]["forecolor"].ToString().Trim());
                        talvefenLabel_Sum.BackColor = talvefenConvert_.talvefenColor(dt.Rows[i]["backcolor"].ToString().Trim());
                        talvefenLabel_Sum.Font = talvefenConvert_.cyrino_FontStrint(dt.Rows[i]["font"].ToString());
                        talvefenLabel_Sum.TextAlign = talvefenConvert_.talvefen_Align_Label(dt.Rows[i]["talign"].ToString().Trim());
                        talvefenLabel_Sum.zdmc = dt.Rows[i]["zdmc"].ToString().Trim();
                        // Sum labels on the query form show a fixed prefix with zdmc in quotes.
                        // For example, zdmc je gives 合计'je'. The voucher form builds its text from
                        // zdmc and bdslr instead.
                        talvefenLabel_Sum.Text = "合计'" + dt.Rows[i]["zdmc"].ToString().Trim() + "'";
                        talvefenLabel_Sum.BringToFront();
                        break;
                    case talvefenConvert_.TabControl:

                        // The TabControl found by the constructor is moved, sized and sent to the
                        // back. This row creates no control.
                        TabControl tab = (TabControl)talvefenSelect1;
                        tab.Location = new Point(Convert.ToInt32(dt.Rows[i]["nleft"]), Convert.ToInt32(dt.Rows[i]["ntop"]));
                        tab.Width = Convert.ToInt32(dt.Rows[i]["cwidth"]);
                        tab.Height = Convert.ToInt32(dt.Rows[i]["cheight"]);
                        tab.SendToBack();
                        break;
                }
            }
            // Resets the selection, as at the end of the voucher load.
            selectionService.SetSelectedComponents(surface.GetService(typeof(ICollection)) as ICollection);

            // The tab pages built below are added to the same TabControl, after its geometry is
            // set.
            TabControl talvefenDataGrid = (TabControl)talvefenSelect1;
            // Page definitions: rows with isdel=0 and isshow=0, in jlxth order. That is also the
            // order in which the pages are added, and so the order of the tabs.
            DataTable dt1 = nxytab.nxytable(@"select * from talvefen_djmk_tz_dg
                                              where djlx='" + SqlValue(_djlx) + "' and isdel=0 and isshow=0 order by jlxth");

            DataTable dt1_dz = new DataTable();
            // All field rows with ismx=0 for this type are fetched once and then filtered per page
            // in memory, not queried once per page.
            dt1_dz = nxytab.nxytable(@"select * from talvefen_djmk_zd where djlx='" + SqlValue(_djlx) + "' and ismx=0 order by xth desc");
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // The isjlx flag goes to the page constructor, and the detail grid is configured
                // further down only when the flag is true. Without the flag,
                // _talvefen_datagridview_enter_mx is not touched here.
                talvefenTab_Page myPage = new talvefenTab_Page(Convert.ToBoolean(dt1.Rows[i]["isjlx"]));
                // The page Name holds cid. That name is also the key of the per-page field filter
                // below, and the tab caption comes from tzmc.
                myPage.Name = dt1.Rows[i]["cid"].ToString();
                myPage.Text = dt1.Rows[i]["tzmc"].ToString();
                // The hz grid's _IS_jlx flag comes from isoption, while the mx grid, when present,
                // takes its own from isjlx_mx.
                myPage._talvefen_datagridview_enter_hz._IS_jlx = Convert.ToBoolean(dt1.Rows[i]["isoption"]);
                // Both grids get the same backcolor and forecolor strings from the page row.
                myPage._talvefen_datagridview_enter_hz.__talvefenDatagridveiwColor(dt1.Rows[i]["backcolor"].ToString(), dt1.Rows[i]["forecolor"].ToString());
                if (Convert.ToBoolean(dt1.Rows[i]["isjlx"]))
                {
                    myPage._talvefen_datagridview_enter_mx._IS_jlx = Convert.ToBoolean(dt1.Rows[i]["isjlx_mx"]);
                    myPage._talvefen_datagridview_enter_mx.__talvefenDatagridveiwColor(dt1.Rows[i]["backcolor"].ToString(), dt1.Rows[i]["forecolor"].ToString());
                }
                // The page is added to the TabControl before its fields are bound.
                talvefenDataGrid.TabPages.Add(myPage);
                
                // Keeps the rows of dt1_dz whose tzcid equals this page's cid. For example, cid 7
                // gives the filter tzcid='7'.
                DataTable dt_dz = nxytab._talvefen_GetFind_NewTable(dt1_dz, "tzcid='" + myPage.Name + "'");

                // Only the hz grid receives the field list here.
                myPage._talvefen_datagridview_enter_hz._DataBind_ZD(dt_dz);
            }
        }
        #endregion

        #region 打印设计
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is copied into an array first, so the names are read before the
                // delete below removes the components.
                object[] objs = new object[selectionService.SelectionCount];
                selectionService.GetSelectedComponents().CopyTo(objs, 0);
                for (int i = 0; i < objs.Length; i++)
                {
                    // Controls are matched by full type name. Grids, TabControls and any other
                    // types fall to default and are deleted without their names being recorded.
                    switch (objs[i].GetType().ToString())
                    {
                        case "cyrino.talvefenControls.talvefenTextBox":
                            talvefenTextBox talvefenTextBox = objs[i] as talvefenTextBox;
                            // A control with an empty name is still deleted but leaves nothing in
                            // the list.
                            if (talvefenTextBox.Name != "")
                            {
                                talvefenSelectAll_list.Add(talvefenTextBox.Name);
                            }
                            break;
                        case "cyrino.talvefenControls.talvefenButton":
                            talvefenButton talvefenButton = objs[i] as talvefenButton;
                            if (talvefenButton.Name != "")
                            {
                                talvefenSelectAll_list.Add(talvefenButton.Name);
                            }
                            break;
                        case "cyrino.talvefenControls.talvefenLabel":
                            talvefenLabel talvefenLabel = objs[i] as talvefenLabel;
                            if (talvefenLabel.Name != "")
                            {
                                talvefenSelectAll_list.Add(talvefenLabel.Name);
                            }
                            break;
                        case "cyrino.talvefenControls.talvefenCheckBox":
                            talvefenCheckBox talvefenCheckBox = objs[i] as talvefenCheckBox;
                            if (talvefenCheckBox.Name != "")
                            {
                                talvefenSelectAll_list.Add(talvefenCheckBox.Name);
                            }
                            break;
                        case "cyrino.talvefenControls.talvefenComboBox":
                            talvefenComboBox talvefenComboBox = objs[i] as talvefenComboBox;
                            if (talvefenComboBox.Name != "")
                            {
                                talvefenSelectAll_list.Add(talvefenComboBox.Name);
                            }
                            break;
                        case "cyrino.talvefenControls.talvefenLabel_Sum":
                            talvefenLabel_Sum talvefenLabel_Sum = objs[i] as talvefenLabel_Sum;
                            if (talvefenLabel_Sum.Name != "")
                            {
                                talvefenSelectAll_list.Add(talvefenLabel_Sum.Name);
                            }
                            break;
                        default:
                            break;

                    }


                }
                // Delete goes through this surface's menu command service and acts on the current
                // selection. The names are recorded before this call, so they stay in the list
                // even if the call throws.
                menuCommandService.GlobalInvoke(StandardCommands.Delete);
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text in a message box.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs SelectAll through this surface's menu command service.
            menuCommandService.GlobalInvoke(StandardCommands.SelectAll);
        }

        /// <param name="djlx"></param>
        public string _Save_cx(string djlx)
        {
            try
            {
                // A different type key shows a message and returns an empty string without saving
                // anything.
                if (djlx != this._djlx)
                {
                    __talvefenPublice.talvefenMessageBoxShow(@"单据类型不匹配！");
                    return "";
                }
                List<nxyjd_Controls_info> talvefenControls_list = new List<nxyjd_Controls_info>();
                // An exact type check: only the query root passes, so a voucher page shows the
                // conflict message in the else branch.
                if (talvefenSelect.GetType() == typeof(cyrino.talvefen_dj.talvefen_单据查询))
                {
                    cyrino.talvefen_dj.talvefen_单据查询 jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen_单据查询;
                    #region
                    // Only direct children of the root are read. Controls nested inside other
                    // containers on the form are not walked.
                    foreach (Control c in jinxiao.Controls)
                    {
                        switch (c.GetType().ToString())
                        {
                            case "cyrino.talvefenControls.talvefenButton":
                                // Unnamed controls get a GUID name before being wrapped, so every
                                // saved row carries a name. The new name stays on the control
                                // after the save.
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenButton)c));
                                break;
                            case "cyrino.talvefenControls.talvefenTextBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenTextBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel_Sum":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel_Sum)c));
                                break;
                            case talvefenConvert_.TabControl:
                                // Check boxes and combo boxes are not saved for the query form,
                                // because talvefenKjadd never creates them either.
                                talvefenControls_list.Add(new nxyjd_Controls_info((TabControl)c));
                                break;
                        }
                    }
                    #endregion

                    // Controls, recorded deleted names, root size, type key and root form go to
                    // nxytab in one query-form save. The deleted-name list is not emptied
                    // afterwards.
                    nxytab._nxydjsetup_cx_run_save(talvefenControls_list, talvefenSelectAll_list, jinxiao.Size, this._djlx, jinxiao);
                }
                else
                {
                    MessageBox.Show(@"窗口名称冲突。对象类型名称是：cyrino.talvefen_dj.talvefen__进销单据_New或nxyjxc.talvefen_dj.talvefen_单据查询");
                }

            }
            catch (Exception ez)
            {
                // A failure while wrapping or saving is reported, and the method still returns an
                // empty string, as it does on every path.
                __talvefenPublice.talvefenMessageBoxShow_Error(ez);
            }
            return "";
        }
        /// <summary>
        /// Same as _Save_cx(string) without the type-key check. It always saves under this page's
        /// own _djlx.
        /// </summary>
        public string _Save_cx()
        {
            try
            {
                List<nxyjd_Controls_info> talvefenControls_list = new List<nxyjd_Controls_info>();
                if (talvefenSelect.GetType() == typeof(cyrino.talvefen_dj.talvefen_单据查询))
                {
                    cyrino.talvefen_dj.talvefen_单据查询 jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen_单据查询;
                    #region
                    foreach (Control c in jinxiao.Controls)
                    {
                        switch (c.GetType().ToString())
                        {
                            case "cyrino.talvefenControls.talvefenButton":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenButton)c));
                                break;
                            case "cyrino.talvefenControls.talvefenTextBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenTextBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel_Sum":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel_Sum)c));
                                break;
                            case talvefenConvert_.TabControl:
                                talvefenControls_list.Add(new nxyjd_Controls_info((TabControl)c));
                                break;
                        }
                    }
                    #endregion
                    nxytab._nxydjsetup_cx_run_save(talvefenControls_list, talvefenSelectAll_list, jinxiao.Size, this._djlx, jinxiao);
                }
                else
                {
                    MessageBox.Show(@"窗口名称冲突。对象类型名称是：cyrino.talvefen_dj.talvefen__进销单据_New或nxyjxc.talvefen_dj.talvefen_单据查询");
                }

            }
            catch (Exception ez)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ez);
            }
            return "";
        }
        /// <summary>
        /// Voucher counterpart of _Save_cx(). Check boxes, combo boxes and the grid are saved as
        /// well. The grid is wrapped without the GUID renaming given to the other controls.
        /// </summary>
        public string _Save_dj()
        {
            try
            {
                List<nxyjd_Controls_info> talvefenControls_list = new List<nxyjd_Controls_info>();
                if (talvefenSelect.GetType() == typeof(cyrino.talvefen_dj.talvefen__进销单据_New))
                {

                    cyrino.talvefen_dj.talvefen__进销单据_New jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen__进销单据_New;
                    #region
                    foreach (Control c in jinxiao.Controls)
                    {
                        switch (c.GetType().ToString())
                        {
                            case "cyrino.talvefenControls.talvefenButton":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenButton)c));
                                break;
                            case "cyrino.talvefenControls.talvefenTextBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenTextBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel_Sum":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel_Sum)c));
                                break;
                            case "cyrino.talvefenControls.talvefenComboBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenComboBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenCheckBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenCheckBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenDataGridview_New":
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenDataGridview_New)c));
                                break;
                        }
                    }
                    #endregion
                    // The voucher save goes through _nxydjsetup_dj_run_save, not the query save
                    // used by _Save_cx. The deleted-name list is passed but not emptied.
                    nxytab._nxydjsetup_dj_run_save(talvefenControls_list, talvefenSelectAll_list, jinxiao.Size, this._djlx, jinxiao);
                }
                else
                {
                    MessageBox.Show(@"窗口名称冲突。对象类型名称是：cyrino.talvefen_dj.talvefen__进销单据_New或nxyjxc.talvefen_dj.talvefen_单据查询");
                }

            }
            catch (Exception ez)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ez);
            }
            return "";

           
        }
        /// <param name="djlx"></param>
        public string _Save_dj(string djlx)
        {
            try
            {
                // Same type-key guard as in _Save_cx(string): a mismatch shows a message and saves
                // nothing.
                if (djlx != this._djlx)
                {
                    __talvefenPublice.talvefenMessageBoxShow(@"单据类型不匹配！");
                    return "";
                }
                List<nxyjd_Controls_info> talvefenControls_list = new List<nxyjd_Controls_info>();
                // Only a voucher root passes this exact type check. A query page falls through to
                // the conflict message.
                if (talvefenSelect.GetType() == typeof(cyrino.talvefen_dj.talvefen__进销单据_New))
                {
                    cyrino.talvefen_dj.talvefen__进销单据_New jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen__进销单据_New;
                    #region
                    foreach (Control c in jinxiao.Controls)
                    {
                        switch (c.GetType().ToString())
                        {
                            case "cyrino.talvefenControls.talvefenButton":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenButton)c));
                                break;
                            case "cyrino.talvefenControls.talvefenTextBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenTextBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel)c));
                                break;
                            case "cyrino.talvefenControls.talvefenLabel_Sum":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel_Sum)c));
                                break;
                            case "cyrino.talvefenControls.talvefenComboBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenComboBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenCheckBox":
                                if (c.Name.Length < 1) c.Name = Guid.NewGuid().ToString();
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenCheckBox)c));
                                break;
                            case "cyrino.talvefenControls.talvefenDataGridview_New":
                                talvefenControls_list.Add(new nxyjd_Controls_info((talvefenDataGridview_New)c));
                                break;
                        }
                    }
                    #endregion
                    // The same save call as in _Save_dj(), reached only after the key check
                    // passes.
                    nxytab._nxydjsetup_dj_run_save(talvefenControls_list, talvefenSelectAll_list, jinxiao.Size, this._djlx, jinxiao);
                }
                else
                {
                    MessageBox.Show(@"窗口名称冲突。对象类型名称是：cyrino.talvefen_dj.talvefen__进销单据_New或nxyjxc.talvefen_dj.talvefen_单据查询");
                }

            }
            catch (Exception ez)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ez);
            }
            return "";
        }
        /// <param name="djlx"></param>
        public void _Select_ToolStripMenuItem_Click_1(string djlx)
        {
            // Opens nxydjsetup_cx_Tabs for this type only when the keys match. ShowDialog blocks
            // until the dialog closes.
            if (djlx == this._djlx)
            {
                nxydjsetup_cx_Tabs tabs = new nxydjsetup_cx_Tabs();
                tabs._Djxl = djlx;
                tabs.ShowDialog();
            }
            else
            {
                __talvefenPublice.talvefenMessageBoxShow(@"保存的单据类型和目前正在处理的不符，请关闭此窗口重新选择保存路径。");
            }

        }
        #endregion
        #region   快捷键
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // With nothing selected, the array is empty, objs[0] throws, and the catch reports
                // it. With several controls selected, only the first one returned is moved or
                // resized.
                object[] objs = new object[selectionService.SelectionCount];
                selectionService.GetSelectedComponents().CopyTo(objs, 0);
                // Check boxes and combo boxes are not listed, so arrow keys do nothing when one of
                // them comes first in the selection.
                switch (objs[0].GetType().ToString())
                {
                    case talvefenConvert_.TabControl:
                    case "cyrino.talvefenControls.talvefenDataGridview_New":
                    case "cyrino.talvefenControls.talvefenTextBox":
                    case "cyrino.talvefenControls.talvefenButton":
                    case "cyrino.talvefenControls.talvefenLabel":
                    case "cyrino.talvefenControls.talvefenLabel_Sum":
                        Control talvefenDataGridview_New = (Control)objs[0];
                        Point talvefenDataGridview_Point = talvefenDataGridview_New.Location;
                        Size talvefenDataGridview_Size = talvefenDataGridview_New.Size;
                        // The KeyData value is matched as text. A plain arrow gives its name, and
                        // Shift adds ", Shift", so Shift+Up reads "Up, Shift". Ctrl or Alt
                        // combinations match no case and are ignored.
                        switch (((Keys)e.KeyData).ToString())
                        {
                            //向上键
                            case "Up":
                                // Arrows move the control by one pixel. For example, Location
                                // (10,20) with Up becomes (10,19), and with Right becomes (11,20).
                                talvefenDataGridview_New.Location = new Point(talvefenDataGridview_Point.X, talvefenDataGridview_Point.Y - 1);
                                break;
                            //向下键
                            case "Down":
                                talvefenDataGridview_New.Location = new Point(talvefenDataGridview_Point.X, talvefenDataGridview_Point.Y + 1);
                                break;
                            //向左键
                            case "Left":
                                talvefenDataGridview_New.Location = new Point(talvefenDataGridview_Point.X - 1, talvefenDataGridview_Point.Y);
                                break;
                            //向右键
                            case "Right":
                                talvefenDataGridview_New.Location = new Point(talvefenDataGridview_Point.X + 1, talvefenDataGridview_Point.Y);
                                break;
                            //Shift+向上键，控件变矮
                            case "Up, Shift":
                                // Shift with an arrow resizes by one pixel and keeps the top-left
                                // corner fixed. For example, 100x30 with Shift+Up becomes 100x29,
                                // and with Shift+Right becomes 101x30.
                                talvefenDataGridview_New.Size = new Size(talvefenDataGridview_Size.Width, talvefenDataGridview_Size.Height - 1);
                                break;
                            //Shift+向下键，控件变高
                            case "Down, Shift":
                                talvefenDataGridview_New.Size = new Size(talvefenDataGridview_Size.Width, talvefenDataGridview_Size.Height + 1);
                                break;
                            //Shift+向左键，控件变窄
                            case "Left, Shift":
                                talvefenDataGridview_New.Size = new Size(talvefenDataGridview_Size.Width - 1, talvefenDataGridview_Size.Height);
                                break;
                            //Shift+向右键，控件变宽
                            case "Right, Shift":
                                talvefenDataGridview_New.Size = new Size(talvefenDataGridview_Size.Width + 1, talvefenDataGridview_Size.Height);
                                break;
                        }
                        break;
                }
            }
            catch (Exception er)
            {
                // Errors from the selection or from setting a location or size are reported, and
                // the key press is otherwise dropped.
                __talvefenPublice.talvefenMessageBoxShow_Error(er);
            }
        }
        #endregion
        #region 快捷菜单复制的时候使用
        /// <returns></returns>
        public DataTable _output_table()
        {
            // Builds the same control list as _Save_dj, but does not rename unnamed controls. It
            // returns the table nxytab builds from the list instead of saving.
            List<nxyjd_Controls_info> talvefenControls_list = new List<nxyjd_Controls_info>();
            // Compares the root's type name as text, where the save methods compare Type objects.
            // Only the voucher root passes.
            if (talvefenSelect.GetType().ToString() == "cyrino.talvefen_dj.talvefen__进销单据_New")
            {
                cyrino.talvefen_dj.talvefen__进销单据_New jinxiao = this.talvefenSelect as cyrino.talvefen_dj.talvefen__进销单据_New;
                #region
                foreach (Control c in jinxiao.Controls)
                {
                    switch (c.GetType().ToString())
                    {
                        case "cyrino.talvefenControls.talvefenButton":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenButton)c));
                            break;
                        case "cyrino.talvefenControls.talvefenTextBox":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenTextBox)c));
                            break;
                        case "cyrino.talvefenControls.talvefenLabel":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel)c));
                            break;
                        case "cyrino.talvefenControls.talvefenLabel_Sum":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenLabel_Sum)c));
                            break;
                        case "cyrino.talvefenControls.talvefenComboBox":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenComboBox)c));
                            break;
                        case "cyrino.talvefenControls.talvefenCheckBox":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenCheckBox)c));
                            break;
                        case "cyrino.talvefenControls.talvefenDataGridview_New":
                            talvefenControls_list.Add(new nxyjd_Controls_info((talvefenDataGridview_New)c));
                            break;
                    }
                }

                #endregion
                // The recorded deleted names, root size and type key go along with the controls,
                // as in a save.
                return nxytab._nxydjsetup_dj_run_output_table(talvefenControls_list, talvefenSelectAll_list, jinxiao.Size, this._djlx, jinxiao);
            }
            else
            {
                __talvefenPublice.talvefenMessageBoxShow(@"窗口名称冲突。对象类型名称是：cyrino.talvefen_dj.talvefen__进销单据_New或nxyjxc.talvefen_dj.talvefen_单据查询");
                // A query page gets a message and a null result, so callers must check for null
                // before using the table.
                return null;
            }
        }
        /// <param name="tab"></param>
        public void _input_table(DataTable tab)
        {
            try
            {
                // _isxs starts true and only a xiugai row changes it. A DataGrid row is placed
                // unless an earlier xiugai row set isxs false; a xiugai row later in the table is
                // too late for it.
                bool _isxs = true;
                for (int i = 0; i < tab.Rows.Count; i++)
                {
                    // Rows are applied in table order, and each tool pick adds a new control.
                    // Existing controls are left in place, so applying the same table twice
                    // creates two sets.
                    IToolboxUser iTool = this.host.GetDesigner(this.host.RootComponent) as IToolboxUser;
                    switch (tab.Rows[i]["ccontrol"].ToString().Trim())
                    {
                        case talvefenConvert_.xiugai:
                            // The xiugai row resizes the root and sets _Setup_ismx and its
                            // background, then passes the flag to the owner through _menu_is_mx.
                            // It needs a voucher root and a page built by the voucher constructor.
                            cyrino.talvefen_dj.talvefen__进销单据_New nxyrun_new = this.talvefenSelect as cyrino.talvefen_dj.talvefen__进销单据_New;
                            nxyrun_new.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            nxyrun_new.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            nxyrun_new._Setup_ismx = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            nxyrun_new.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString());
                            _isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            this.__dj_this._menu_is_mx(_isxs);
                            break;
                        case talvefenConvert_.nxybutton:
                            // The same fixed toolbox indices as in the load methods.
                            iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[1]);
                            talvefenButton talvefenButton = (talvefenButton)selectionService.PrimarySelection;
                            // Unlike the load methods, Name is not taken from the row, so each
                            // added control keeps the name it got when created.
                            talvefenButton.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                            talvefenButton.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            talvefenButton.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            talvefenButton.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                            talvefenButton.Text = tab.Rows[i]["ctitle"].ToString().Trim();
                            talvefenButton.TabIndex = Convert.ToInt32(tab.Rows[i]["imouseid"]);
                            talvefenButton.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(tab.Rows[i]["hsmc"].ToString().Trim());
                            talvefenButton.bdslr = tab.Rows[i]["bdslr"].ToString().Trim();
                            talvefenButton.isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            talvefenButton.bz = tab.Rows[i]["bz"].ToString().Trim();
                            talvefenButton.is3d = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenButton.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[i]["anchor"].ToString().Trim());
                            talvefenButton.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                            talvefenButton.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                            talvefenButton.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[i]["font"].ToString());
                            talvefenButton.zdmc = tab.Rows[i]["zdmc"].ToString().Trim();
                            talvefenButton.BringToFront();
                            break;
                        case talvefenConvert_.nxytextbox:
                            iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[2]);
                            talvefenTextBox talvefenTextBox = (talvefenTextBox)selectionService.PrimarySelection;
                            talvefenTextBox.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                            talvefenTextBox.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            talvefenTextBox.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            talvefenTextBox.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                            talvefenTextBox.TabIndex = Convert.ToInt32(tab.Rows[i]["imouseid"]);
                            talvefenTextBox.hsmc = talvefenConvert_.talvefen_run(tab.Rows[i]["hsmc"].ToString().Trim());
                            talvefenTextBox.bdslr = tab.Rows[i]["bdslr"].ToString().Trim();
                            talvefenTextBox.isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            talvefenTextBox.bz = tab.Rows[i]["bz"].ToString().Trim();
                            talvefenTextBox.canedit = Convert.ToBoolean(tab.Rows[i]["canedit"]);
                            talvefenTextBox.is3d = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenTextBox.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(tab.Rows[i]["talvefen_MaskType"].ToString().Trim());
                            talvefenTextBox.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[i]["anchor"].ToString().Trim());
                            talvefenTextBox.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                            talvefenTextBox.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                            talvefenTextBox.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[i]["font"].ToString());
                            talvefenTextBox.TextAlign = talvefenConvert_.talvefen_Align_TextBox(tab.Rows[i]["talign"].ToString().Trim());
                            // Text and zdmc again both take the zdmc column.
                            talvefenTextBox.Text = tab.Rows[i]["zdmc"].ToString().Trim();
                            talvefenTextBox.zdmc = tab.Rows[i]["zdmc"].ToString().Trim();
                            talvefenTextBox.isKong = Convert.ToBoolean(tab.Rows[i]["iskong"]);
                            talvefenTextBox.isexp = Convert.ToBoolean(tab.Rows[i]["isexp"]);
                            talvefenTextBox._Default = tab.Rows[i]["default"].ToString().Trim();
                            talvefenTextBox.BringToFront();
                            break;
                        case talvefenConvert_.nxylabel:
                            iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[3]);
                            talvefenLabel talvefenLabel = (talvefenLabel)selectionService.PrimarySelection;
                            talvefenLabel.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                            talvefenLabel.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            talvefenLabel.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            talvefenLabel.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                            talvefenLabel.Text = tab.Rows[i]["ctitle"].ToString().Trim();
                            talvefenLabel.is3d = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenLabel.TabIndex = Convert.ToInt32(tab.Rows[i]["imouseid"]);
                            talvefenLabel.hsmc = talvefenConvert_.talvefen_run(tab.Rows[i]["hsmc"].ToString().Trim());
                            talvefenLabel.bdslr = tab.Rows[i]["bdslr"].ToString().Trim();
                            talvefenLabel.isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            talvefenLabel.bz = tab.Rows[i]["bz"].ToString().Trim();
                            talvefenLabel.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[i]["anchor"].ToString().Trim());
                            talvefenLabel.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                            talvefenLabel.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                            talvefenLabel.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[i]["font"].ToString());
                            talvefenLabel.TextAlign = talvefenConvert_.talvefen_Align_Label(tab.Rows[i]["talign"].ToString().Trim());
                            talvefenLabel.zdmc = tab.Rows[i]["zdmc"].ToString().Trim();
                            talvefenLabel.BringToFront();
                            break;
                        case talvefenConvert_.nxylabel_sum:
                            iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[4]);
                            talvefenLabel_Sum talvefenLabel_Sum = (talvefenLabel_Sum)selectionService.PrimarySelection;
                            talvefenLabel_Sum.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                            talvefenLabel_Sum.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            talvefenLabel_Sum.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            talvefenLabel_Sum.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                            talvefenLabel_Sum.is3d = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenLabel_Sum.TabIndex = Convert.ToInt32(tab.Rows[i]["imouseid"]);
                            talvefenLabel_Sum.hsmc = talvefenConvert_.talvefen_run_Sum(tab.Rows[i]["hsmc"].ToString().Trim());
                            talvefenLabel_Sum.bdslr = tab.Rows[i]["bdslr"].ToString().Trim();
                            talvefenLabel_Sum.isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            talvefenLabel_Sum.bz = tab.Rows[i]["bz"].ToString().Trim();
                            talvefenLabel_Sum.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[i]["anchor"].ToString().Trim());
                            talvefenLabel_Sum.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                            talvefenLabel_Sum.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                            talvefenLabel_Sum.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[i]["font"].ToString());
                            talvefenLabel_Sum.TextAlign = talvefenConvert_.talvefen_Align_Label(tab.Rows[i]["talign"].ToString().Trim());
                            talvefenLabel_Sum.zdmc = tab.Rows[i]["zdmc"].ToString().Trim();
                            // The same text rule as in talvefenKjadd_dj: zdmc, then bdslr in 【】
                            // when present.
                            talvefenLabel_Sum.Text = talvefenLabel_Sum.zdmc.Length > 0 ? talvefenLabel_Sum.bdslr.Length > 0 ? talvefenLabel_Sum.zdmc + "【" + talvefenLabel_Sum.bdslr + "】" : talvefenLabel_Sum.zdmc : talvefenLabel_Sum.bdslr.Length > 0 ? "【" + talvefenLabel_Sum.bdslr + "】" : "";
                            talvefenLabel_Sum.BringToFront();
                            break;
                        case talvefenConvert_.nxycheckbox:
                            iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[5]);
                            talvefenCheckBox talvefenCheckBox = (talvefenCheckBox)selectionService.PrimarySelection;
                            talvefenCheckBox.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                            talvefenCheckBox.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            talvefenCheckBox.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            talvefenCheckBox.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                            talvefenCheckBox.is3d = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenCheckBox.Is_Xz = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenCheckBox.TabIndex = Convert.ToInt32(tab.Rows[i]["imouseid"]);
                            talvefenCheckBox.bdslr = tab.Rows[i]["bdslr"].ToString().Trim();
                            talvefenCheckBox.isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            talvefenCheckBox.bz = tab.Rows[i]["bz"].ToString().Trim();
                            talvefenCheckBox.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[i]["anchor"].ToString().Trim());
                            talvefenCheckBox.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                            talvefenCheckBox.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                            talvefenCheckBox.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[i]["font"].ToString());
                            talvefenCheckBox.CheckAlign = talvefenConvert_.talvefen_Align_Label(tab.Rows[i]["talign"].ToString().Trim());
                            talvefenCheckBox.zdmc = tab.Rows[i]["zdmc"].ToString().Trim();
                            talvefenCheckBox.Text = tab.Rows[i]["ctitle"].ToString().Trim();
                            talvefenCheckBox.BringToFront();
                            break;
                        case talvefenConvert_.nxycombox:
                            iTool.ToolPicked((ToolboxItem)toolBoxService.ToolBox.Items[6]);
                            talvefenComboBox talvefenComboBox = (talvefenComboBox)selectionService.PrimarySelection;
                            // The combo box style again comes from the talvefen_MaskType column
                            // and is set before Text.
                            talvefenComboBox.DropDownStyle = talvefenConvert_.talvefen_ComBoxStyle(tab.Rows[i]["talvefen_MaskType"].ToString().Trim());
                            talvefenComboBox.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                            talvefenComboBox.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                            talvefenComboBox.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                            talvefenComboBox.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                            talvefenComboBox.is3d = Convert.ToBoolean(tab.Rows[i]["is3d"]);
                            talvefenComboBox.TabIndex = Convert.ToInt32(tab.Rows[i]["imouseid"]);
                            talvefenComboBox.hsmc = talvefenConvert_.talvefen_run_combox(tab.Rows[i]["hsmc"].ToString().Trim());
                            talvefenComboBox.bdslr = tab.Rows[i]["bdslr"].ToString().Trim();
                            talvefenComboBox.isxs = Convert.ToBoolean(tab.Rows[i]["isxs"]);
                            talvefenComboBox.bz = tab.Rows[i]["bz"].ToString().Trim();
                            talvefenComboBox.Anchor = talvefenConvert_.talvefen_Anchor(tab.Rows[i]["anchor"].ToString().Trim());
                            talvefenComboBox.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                            talvefenComboBox.BackColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                            talvefenComboBox.Font = talvefenConvert_.cyrino_FontStrint(tab.Rows[i]["font"].ToString());
                            talvefenComboBox.zdmc = tab.Rows[i]["zdmc"].ToString().Trim();
                            talvefenComboBox.Text = talvefenComboBox.zdmc;
                            talvefenComboBox.isKong = Convert.ToBoolean(tab.Rows[i]["iskong"]);
                            talvefenComboBox.BringToFront();
                            break;
                        case talvefenConvert_.DataGrid:
                            // The grid is never created here. The row only places or hides the
                            // grid found by the constructor.
                            talvefenDataGridview_New talvefenDataGridview_New = (talvefenDataGridview_New)talvefenSelect1;
                            if (_isxs)
                            {
                                talvefenDataGridview_New.Location = new Point(Convert.ToInt32(tab.Rows[i]["nleft"]), Convert.ToInt32(tab.Rows[i]["ntop"]));
                                talvefenDataGridview_New.Width = Convert.ToInt32(tab.Rows[i]["cwidth"]);
                                talvefenDataGridview_New.Height = Convert.ToInt32(tab.Rows[i]["cheight"]);
                                talvefenDataGridview_New.Talvefen_Text = tab.Rows[i]["talvefen_text"].ToString().Trim();
                                talvefenDataGridview_New.talvefenDataGridView_Enter1_1.BackgroundColor = talvefenConvert_.talvefenColor(tab.Rows[i]["backcolor"].ToString().Trim());
                                talvefenDataGridview_New.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor = talvefenConvert_.talvefenColor(tab.Rows[i]["forecolor"].ToString().Trim());
                                talvefenDataGridview_New.SendToBack();
                            }
                            else
                            {
                                // A hidden grid keeps its previous location, size and colors.
                                talvefenDataGridview_New.Visible = false;
                            }
                            break;
                    }
                }
                // Resets the selection after the rows are applied, as the load methods do.
                selectionService.SetSelectedComponents(surface.GetService(typeof(ICollection)) as ICollection);
            }
            catch (Exception er)
            {
                // Any failure, such as a missing column or a DBNull in a converted column, is
                // reported with a hint about a table to check. Controls created before the failing
                // row stay on the surface.
                __talvefenPublice.talvefenMessageBoxShow_Error(er, @"请检查nxy_dj_isxsfs表是否存在数据、表结构是否完整。");
            }
        }
        #endregion
    }
}
