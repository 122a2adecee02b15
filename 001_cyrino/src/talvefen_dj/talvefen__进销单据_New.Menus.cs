/*
 * Routes document-window actions from two sources through one rights check and one switch of
 * actions on the grid control talvefenDataGridview_New1: toolbar buttons that carry the action
 * enum, and menu items built from cyrino_MENU rows that carry an action code string. Each
 * talvefenMUNU overload queries its menu rows into the shared field ttab and then calls
 * talvefenMenuAdd, which walks ttab by parent node id and builds the item tree. talvefenMenuAdd
 * attaches telroZoItem_Click only to enabled items. The two print-layout methods open a chooser,
 * then a designer for layout one or two. Each designer gets a DataSet with header table mchk and
 * detail table nxyuni.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices.ComTypes;
using System.Data.SqlClient;
using System.Data.OleDb;
using cyrino.talvefen_print;

namespace cyrino.talvefen_dj
{
    internal partial class talvefen__进销单据_New : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The setter stores the value in _setup_djname as given, with no check, so null or empty
        /// passes through.
        /// </summary>
        public string _Setup_djname
        {
            get { return _setup_djname; }
            set { _setup_djname = value; }
        }
        /// <summary>
        /// Same pass-through wrapper over _setup_ismx.
        /// </summary>
        public bool _Setup_ismx
        {
            get { return _setup_ismx; }
            set { _setup_ismx = value; }
        }

        #region   单据操作项
        /// <summary>
        /// Handles toolbar buttons whose hsmc already holds the action enum, so unlike the menu
        /// path no string conversion happens before the switch.
        /// </summary>
        private void b_Click(object sender, EventArgs e)      //单据操作项
        {
            // sender must be a talvefenButton; for any other type the as cast yields null, and
            // reading hsmc in the next statement throws NullReferenceException, which nothing here
            // catches.
            talvefenControls.talvefenButton talvefenMenuItem = sender as talvefenControls.talvefenButton;
            // The action enum is checked by its name string, the same form the menu rows keep in
            // TALVEFEN_GJ. Both entry points therefore pass one rights rule.
            if (talvefen_System_Publice._is_dj_Menu_no_run(talvefenMenuItem.hsmc.ToString()))
            {
                __talvefenPublice.talvefenMessageBoxShow("当前登录【代码】没有执行 【单据子菜单】 权限！请联系管理员！");
                return;
            }
            // Each case either forwards sender and e to an existing handler or checks grid state
            // before calling the grid control; None does nothing.
            switch (talvefenMenuItem.hsmc)
            {
                case cyrino.talvefen_Dj_Menu_Gl.None:
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.当前单据存盘:
                    _Save_ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.暂存当前单据:
                    // Saving a draft goes ahead only when NewRowIndex is at least 1 and __Is_Edit
                    // is at most 1. For example, NewRowIndex 3 with __Is_Edit 1 reaches the save
                    // call, NewRowIndex 0 stops at the second check, and __Is_Edit 2 stops at the
                    // third.
                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.NewRowIndex < 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!", "提 示");
                        return;
                    }
                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.NewRowIndex == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("请输入操作员密码!");
                        return;
                    }
                    if (talvefenDataGridview_New1.__Is_Edit>1)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!");
                        return;
                    }
                    talvefenDataGridview_New1._talvefen_zc_save();
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.清空当前单据:
                    清空当前单据ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.退出当前单据:
                    退出ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.开票单据修改:
                     开票单据修改ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.单据反执行:
                    出入库单据冲红ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.计算器:
                    toolStripButton1_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.单据打印:
                    单据打印ToolStripMenuItem1_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.打印预览:
                    打印预览ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.打印方案一设置:
                    talvefen_打印方案一设置();
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.打印方案二设置:
                     打印方案二设置ToolStripMenuItem_Click(sender, e);
                    break;
                // The three generating cases share two guards: the grid must report _Is_Mx, and at
                // least one of the two item parameters must be non-blank after trimming. With
                // _talvefen_cs " " and _talvefen_cs2 "A1", the call goes ahead and receives both
                // values untrimmed.
                case cyrino.talvefen_Dj_Menu_Gl.生成生产单据:
                    if (! talvefenDataGridview_New1._Is_Mx)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据！");
                        return;
                    }
                    // Trim is called on both parameters, so a button must not carry null in either
                    // one when it reaches this check.
                    if (talvefenMenuItem._talvefen_cs.Trim().Length==0 && talvefenMenuItem._talvefen_cs2.Trim().Length==0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("生成单据代码参数没有设置！");
                        return;
                    }
                    talvefenDataGridview_New1._nxysc_ccdj(talvefenMenuItem._talvefen_cs, talvefenMenuItem._talvefen_cs2);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.生成采购单据:
                    if (!talvefenDataGridview_New1._Is_Mx)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据！");
                        return;
                    }
                    if (talvefenMenuItem._talvefen_cs.Trim().Length == 0 && talvefenMenuItem._talvefen_cs2.Trim().Length == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("生成单据代码参数没有设置！");
                        return;
                    }
                    talvefenDataGridview_New1._nxycs_cccgdj(talvefenMenuItem._talvefen_cs, talvefenMenuItem._talvefen_cs2);
                    break;
                // Uses the same two guards as the generating cases above, but hands the parameters
                // to _talvefen_scdj.
                case cyrino.talvefen_Dj_Menu_Gl.提取__单据数据:
                    if (!talvefenDataGridview_New1._Is_Mx)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据！");
                        return;
                    }
                    if (talvefenMenuItem._talvefen_cs.Trim().Length == 0 && talvefenMenuItem._talvefen_cs2.Trim().Length == 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("生成单据代码参数没有设置！");
                        return;
                    }
                    talvefenDataGridview_New1._talvefen_scdj(talvefenMenuItem._talvefen_cs, talvefenMenuItem._talvefen_cs2);


                    break;
                // Retrieving a draft has no NewRowIndex == 0 test, unlike saving, so it runs with
                // NewRowIndex 0 as long as __Is_Edit is at most 1.
                case cyrino.talvefen_Dj_Menu_Gl.提取暂存单据:
                    if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.NewRowIndex < 0)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!", "提 示");
                        return;
                    }
                    if (talvefenDataGridview_New1.__Is_Edit > 1)
                    {
                        __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!");
                        return;
                    }
                    talvefenDataGridview_New1._talvefen_zc_get();
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.商品历史进价查询:
                     talvefen_历史进价询询();
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.商品历史售价查询:
                     talvefen_历史售价查询();
                    break;
                // These two cases do nothing and show no message when _Is_Mx is false, unlike the
                // generating cases, which report it.
                case cyrino.talvefen_Dj_Menu_Gl.商品帐页:
                    if (talvefenDataGridview_New1._Is_Mx)
                        talvefenDataGridview_New1.商品帐页ToolStripMenuItem_Click(sender, e);
                    break;
                case cyrino.talvefen_Dj_Menu_Gl.删除选定行:
                    if (talvefenDataGridview_New1._Is_Mx)
                        talvefenDataGridview_New1.删除此行ToolStripMenuItem_Click(sender, e);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 建立菜单

        /// <summary>
        /// Handles clicks on menu items built from the stored menu rows. Only items with a
        /// non-empty TALVEFEN_GJ code do anything. The code string is converted to the action enum,
        /// and the switch after that mirrors b_Click case for case, so a new action must be added
        /// in both places.
        /// </summary>
        private void telroZoItem_Click(object sender, EventArgs e)      //单据操作项
        {
            // The cast throws InvalidCastException if sender is not a telroZoStripMenuItem;
            // talvefenMenuAdd attaches this handler only to items of that type.
            talvefenControls.telroZoStripMenuItem talvefenMenuItem = new talvefenControls.telroZoStripMenuItem();
            talvefenMenuItem = (talvefenControls.telroZoStripMenuItem)sender;
            if (talvefenMenuItem._nxygl.Length > 0)
            {
                // The rights check runs on the raw stored code before conversion, so a code is
                // refused here whatever action it would convert to.
                if (talvefen_System_Publice._is_dj_Menu_no_run(talvefenMenuItem._nxygl))
                {
                    __talvefenPublice.talvefenMessageBoxShow("当前登录【代码】没有执行 【单据子菜单】 权限！请联系管理员！");
                    return;
                }
                // The converted value selects the case below, and each case keeps the same guards
                // as b_Click. A draft save here also needs NewRowIndex at least 1 and __Is_Edit at
                // most 1.
                switch (talvefenConvert_.talvefen_dj_Menu_gl_convert(talvefenMenuItem._nxygl))
                {
                    case cyrino.talvefen_Dj_Menu_Gl.None:
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.当前单据存盘:
                        _Save_ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.暂存当前单据:
                        if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.NewRowIndex < 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!", "提 示");
                            return;
                        }
                        if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.NewRowIndex == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("请输入操作员密码!");
                            return;
                        }
                        if (talvefenDataGridview_New1.__Is_Edit>1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!");
                            return;
                        }
                        talvefenDataGridview_New1._talvefen_zc_save();
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.清空当前单据:
                        清空当前单据ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.退出当前单据:
                        退出ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.开票单据修改:
                        开票单据修改ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.单据反执行:
                        出入库单据冲红ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.计算器:
                        toolStripButton1_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.单据打印:
                        单据打印ToolStripMenuItem1_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.打印预览:
                        打印预览ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.打印方案一设置:
                        talvefen_打印方案一设置();
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.打印方案二设置:
                        打印方案二设置ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.生成生产单据:
                        if (!talvefenDataGridview_New1._Is_Mx)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据！");
                            return;
                        }
                        // For items built by talvefenMenuAdd, _talvefen_cs is stored untrimmed and
                        // _talvefen_cs2 trimmed, both taken from ToString(), so neither is null
                        // and Trim here cannot throw.
                        if (talvefenMenuItem._talvefen_cs.Trim().Length == 0 && talvefenMenuItem._talvefen_cs2.Trim().Length == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("生成单据代码参数没有设置！");
                            return;
                        }
                        talvefenDataGridview_New1._nxysc_ccdj(talvefenMenuItem._talvefen_cs, talvefenMenuItem._talvefen_cs2);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.生成采购单据:
                        if (!talvefenDataGridview_New1._Is_Mx)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据！");
                            return;
                        }
                        if (talvefenMenuItem._talvefen_cs.Trim().Length == 0 && talvefenMenuItem._talvefen_cs2.Trim().Length == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("生成单据代码参数没有设置！");
                            return;
                        }
                        talvefenDataGridview_New1._nxycs_cccgdj(talvefenMenuItem._talvefen_cs, talvefenMenuItem._talvefen_cs2);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.提取__单据数据:
                        if (!talvefenDataGridview_New1._Is_Mx)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据！");
                            return;
                        }
                        if (talvefenMenuItem._talvefen_cs.Trim().Length == 0 && talvefenMenuItem._talvefen_cs2.Trim().Length == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("生成单据代码参数没有设置！");
                            return;
                        }
                        talvefenDataGridview_New1._talvefen_scdj(talvefenMenuItem._talvefen_cs, talvefenMenuItem._talvefen_cs2);


                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.提取暂存单据:
                        if (talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.NewRowIndex < 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!", "提 示");
                            return;
                        }
                        if (talvefenDataGridview_New1.__Is_Edit > 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("当前单据没有数据!");
                            return;
                        }
                        talvefenDataGridview_New1._talvefen_zc_get();
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.商品历史进价查询:
                         talvefen_历史进价询询();
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.商品历史售价查询:
                         talvefen_历史售价查询();
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.商品帐页:
                        if (talvefenDataGridview_New1._Is_Mx)
                            talvefenDataGridview_New1.商品帐页ToolStripMenuItem_Click(sender, e);
                        break;
                    case cyrino.talvefen_Dj_Menu_Gl.删除选定行:
                        if (talvefenDataGridview_New1._Is_Mx)
                            talvefenDataGridview_New1.删除此行ToolStripMenuItem_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Builds the menu tree recursively from ttab. The rows whose TALVEFEN_UP_NODEID equals the
        /// given id become items of the given collection. Each item's Name is its TALVEFEN_NODEID,
        /// and that Name is then the parent id for the next level. The top level uses "" as its
        /// parent id.
        /// </summary>
        private void talvefenMenuAdd(ToolStripItemCollection telroZoColl, string talvefen_up_ID)
        {
            // The view reads the shared ttab, so one of the talvefenMUNU overloads must load it
            // first; each recursion level makes its own view over the same table.
            DataView dv = new DataView();
            dv.Table = ttab;
            // The id sits inside quotes in the filter expression, so the top-level call with ""
            // matches rows whose TALVEFEN_UP_NODEID is an empty string.
            dv.RowFilter = "TALVEFEN_UP_NODEID='" + talvefen_up_ID + "'";

            foreach (DataRowView Row in dv)
            {

                // A row whose trimmed text is "-" becomes a separator, and its children are never
                // looked up, since recursion happens only in the else branch.
                if (Row["TALVEFEN_Text"].ToString().Trim() == "-")
                {
                    ToolStripSeparator _separator = new ToolStripSeparator();
                    telroZoColl.Add(_separator);
                }
                else
                {
                    talvefenControls.telroZoStripMenuItem _talvefenMenu = new talvefenControls.telroZoStripMenuItem();
                    _talvefenMenu.Visible = Convert.ToBoolean(Row["TALVEFEN_visible"]);
                    _talvefenMenu.Enabled = Convert.ToBoolean(Row["TALVEFEN_Enabled"]);
                    _talvefenMenu.Name = Row["TALVEFEN_NODEID"].ToString().Trim();
                    _talvefenMenu.Text = Row["TALVEFEN_Text"].ToString().Trim();

                    // _ico keeps the raw column value; an image is loaded only when the trimmed
                    // value is non-empty, so a blank icon column leaves Image unset.
                    _talvefenMenu._ico = Row["TALVEFEN_ICO"].ToString();
                    if (Row["TALVEFEN_ICO"].ToString().Trim().Length > 0)
                        _talvefenMenu.Image = (System.Drawing.Image)talvefenConvert_.talvefenBitmap(Row["TALVEFEN_ICO"].ToString().Trim());

                    // These conversions need the flag columns to hold numeric or boolean values. A
                    // DBNull in any of them makes Convert throw InvalidCastException, which ends
                    // the whole build at that row.
                    _talvefenMenu._is_beactive = Convert.ToInt32(Row["TALVEFEN_Enabled"]);
                    _talvefenMenu._is_xs = Convert.ToInt32(Row["TALVEFEN_visible"]);
                    _talvefenMenu._is_zxxs = Convert.ToInt32(Row["TALVEFEN_ZXBZ"]);
                    _talvefenMenu._talvefen_cs = Row["TALVEFEN_CS"].ToString();
                    _talvefenMenu._talvefen_cs2 = Row["TALVEFEN_CS2"].ToString().Trim();
                    _talvefenMenu._nxygl = Row["TALVEFEN_GJ"].ToString();

                    _talvefenMenu.Visible = Convert.ToBoolean(Row["TALVEFEN_visible"]);

                    // For documents not marked as execute documents ("是"), the stored Enabled flag
                    // is replaced by TALVEFEN_ZXBZ. A nonzero value enables the item.
                    if (nxyis_zx != "是")           //如果是普通单据
                    {
                        _talvefenMenu.Enabled = Convert.ToBoolean(_talvefenMenu._is_zxxs);
                    }
                    // The Click handler is attached only if the item is enabled at this point. An
                    // item enabled later by other code gets no handler from here, and clicking it
                    // does nothing.
                    if (_talvefenMenu.Enabled)
                    {
                        _talvefenMenu.Click += new EventHandler(telroZoItem_Click);
                    }
                    // The item joins the collection before its children are built, so the
                    // recursive call fills the drop-down of an item already in the tree.
                    telroZoColl.Add(_talvefenMenu);
                    if (Row["TALVEFEN_ASNEEDED"].ToString().Trim() == "是")
                        _talvefenMenu.Overflow = ToolStripItemOverflow.AsNeeded;
                    // The item's Name is the parent id for the next level. For example, a row with
                    // NODEID "10" and parent "", a row "11" with parent "10", and a "-" row with
                    // parent "10" give one top item whose drop-down holds item 11 and a separator.
                    // The ids must form a tree, because a row that is its own ancestor recurses
                    // until the stack overflows.
                    talvefenMenuAdd(_talvefenMenu.DropDownItems, _talvefenMenu.Name);


                }
            }
        }

        private void talvefenMUNU(string djlx__cs)                    //单据菜单
        {
            // Single quotes in the document type are doubled so that it stays one SQL string
            // literal, and null becomes an empty string. The query replaces ttab with the djcd
            // menu rows.
            ttab = nxytab.nxytable("  SELECT  * from cyrino_MENU where TALVEFEN_menu='djcd'  and TALVEFEN_IS_1='" + (djlx__cs ?? "").Replace("'", "''") + "'  ");
          


            ttab.TableName = "菜单";

            // Items whose row sets TALVEFEN_ASNEEDED to "是" can move to the overflow button, which
            // works only while CanOverflow is true.
            menuStrip1.CanOverflow = true;

            // Building starts at rows whose parent id is an empty string and appends to whatever
            // items menuStrip1 already holds.
            talvefenMenuAdd(menuStrip1.Items, "");
        }

        /// <summary>
        /// This overload loads the 开单 rows and builds them into the given context menu instead of
        /// menuStrip1. It also overwrites ttab, so the overload called last decides what ttab holds
        /// afterwards.
        /// </summary>
        private void talvefenMUNU(string djlx__cs, System.Windows.Forms.ContextMenuStrip __MenuSrtip)                    //单据菜单
        {
            ttab = nxytab.nxytable("  SELECT  * from cyrino_MENU where TALVEFEN_menu='开单'  and TALVEFEN_IS_1='" + (djlx__cs ?? "").Replace("'", "''") + "'  ");
            ttab.TableName = "单据";
           
            talvefenMenuAdd(__MenuSrtip.Items, "");
        }


        public void _talvefenMuneu_wx(Boolean isyx)
        {
            // Disabling the strip blocks every item on it at once, including the items
            // talvefenMenuAdd built.
            this.menuStrip1.Enabled = isyx;    //禁用系统菜单
        }
        #endregion



        #region 打印方案1
        /// <summary>
        /// Opens print layout one for editing or creation. This works only in the entry window (nxyis_ZX
        /// "否", no number replayed).
        /// </summary>
        private void talvefen_打印方案一设置()
        {
            try
            {
                // Any value other than "否", including null, shows the message and returns before
                // any dialog opens.
                if (talvefenDataGridview_New1.nxyis_ZX != "否")
                {
                    MessageBox.Show("当前单据不是正执行单据，禁用此功能、、", "系统提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The chooser's result picks the path: OK edits the chosen layout by its _PrintId,
                // Yes opens the designer with an empty id for a new layout, and any other result
                // does nothing.
                cyrino.talvefen_print.talvefen_打印方案选择 fmx = new cyrino.talvefen_print.talvefen_打印方案选择();
                fmx._DjLx = this.__cyrino_djlx_;
                fmx._is_Admin = true;
                DialogResult pdl = fmx.ShowDialog();
                if (pdl == DialogResult.OK)
                {

                    cyrino.talvefen_print.talvefenPrint_set _SavaForm = new cyrino.talvefen_print.talvefenPrint_set();          //另存为方案，从打印方案表中选定的一个
                    _SavaForm._Print_Id = fmx._PrintId;
                    _SavaForm._DjLx = this.__cyrino_djlx_;
                    _SavaForm.___Dj_Name = this.Text ;
                    _SavaForm._Print_Name = fmx._Print_Name;


                    // Each table is renamed by index right after it is added. The merged header of
                    // ___print_1_mchk() and _talvefenPrintHz must therefore go in first for index
                    // 0 to become mchk.
                    _SavaForm._ds_data.Tables.Add(nxytab._UniteDataTable(this.___print_1_mchk(), this.talvefenDataGridview_New1._talvefenPrintHz));                     //主表为mchk  从表为nxyuni
                    _SavaForm._ds_data.Tables[0].TableName = "mchk";
                    // A DataTable can belong to only one DataSet at a time, so this Add throws if
                    // _talvefenPrintMx already belongs to another one; the catch below then
                    // reports the exception.
                    _SavaForm._ds_data.Tables.Add(this.talvefenDataGridview_New1._talvefenPrintMx);
                    _SavaForm._ds_data.Tables[1].TableName = "nxyuni";


                    _SavaForm.ShowDialog();



                }
                else if (pdl == DialogResult.Yes)
                {
                    cyrino.talvefen_print.talvefenPrint_set _SavaForm = new cyrino.talvefen_print.talvefenPrint_set();          //另存为方案，从打印方案表中选定的一个
                    // An empty _Print_Id separates creating a layout from editing the one chosen
                    // under OK; the data set is built the same way in both branches.
                    _SavaForm._Print_Id = "";
                    _SavaForm._DjLx = this.__cyrino_djlx_;
                    _SavaForm.___Dj_Name = this.Text ;
                    _SavaForm._Print_Name = fmx._Print_Name;
                    _SavaForm._ds_data.Tables.Add(nxytab._UniteDataTable(this.___print_1_mchk(), this.talvefenDataGridview_New1._talvefenPrintHz));                     //主表为mchk  从表为nxyuni
                    _SavaForm._ds_data.Tables[0].TableName = "mchk";
                    _SavaForm._ds_data.Tables.Add(this.talvefenDataGridview_New1._talvefenPrintMx);
                    _SavaForm._ds_data.Tables[1].TableName = "nxyuni";
                    _SavaForm.ShowDialog();
                }


            }
            catch (Exception ex)
            {
                // Exceptions from either dialog or from building the data set end here; they are
                // shown to the user and not rethrown.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #endregion

        #region 打印方案二设置

        /// <summary>
        /// Follows the same flow as layout one, but sets _is_one to false on the chooser and opens
        /// cyrino_print2_Design, whose fields have their own names.
        /// </summary>
        private void 打印方案二设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (talvefenDataGridview_New1.nxyis_ZX != "否")
                {
                    MessageBox.Show("当前单据不是正执行单据，禁用此功能、、", "系统提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                cyrino.talvefen_print.talvefen_打印方案选择 fmx = new cyrino.talvefen_print.talvefen_打印方案选择();
                fmx._is_one = false;
                fmx._DjLx = this.__cyrino_djlx_;
                fmx._is_Admin = true;
                DialogResult pdl = fmx.ShowDialog();
                if (pdl == DialogResult.OK)
                {

                    cyrino.talvefen_print.cyrino_print2_Design _SavaForm = new talvefen_print.cyrino_print2_Design();          //另存为方案，从打印方案表中选定的一个
                    _SavaForm._print_ID = fmx._PrintId;
                    _SavaForm._djlx = this.__cyrino_djlx_;
                    _SavaForm._djmc = this.Text;
                    _SavaForm._Print_Name = fmx._Print_Name;
                    _SavaForm._ds_data.Tables.Add(nxytab._UniteDataTable(this.___print_1_mchk(), this.talvefenDataGridview_New1._talvefenPrintHz));                     //主表为mchk  从表为nxyuni
                    _SavaForm._ds_data.Tables[0].TableName = "mchk";
                    _SavaForm._ds_data.Tables.Add(this.talvefenDataGridview_New1._talvefenPrintMx);
                    _SavaForm._ds_data.Tables[1].TableName = "nxyuni";


                    _SavaForm.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so Dispose
                    // releases it here after the user closes the designer.
                    _SavaForm.Dispose();



                }
                else if (pdl == DialogResult.Yes)
                {
                    cyrino.talvefen_print.cyrino_print2_Design _SavaForm = new cyrino.talvefen_print.cyrino_print2_Design();          //另存为方案，从打印方案表中选定的一个
                    // An empty _print_ID again marks a new layout, in contrast to the id taken
                    // from the chooser in the OK branch.
                    _SavaForm._print_ID = "";
                    _SavaForm._djlx = this.__cyrino_djlx_;
                    _SavaForm._djmc = this.Text ;
                    _SavaForm._Print_Name = fmx._Print_Name;

                    _SavaForm._ds_data.Tables.Add(nxytab._UniteDataTable(this.___print_1_mchk(), this.talvefenDataGridview_New1._talvefenPrintHz));                     //主表为mchk  从表为nxyuni
                    _SavaForm._ds_data.Tables[0].TableName = "mchk";
                    _SavaForm._ds_data.Tables.Add(this.talvefenDataGridview_New1._talvefenPrintMx);
                    _SavaForm._ds_data.Tables[1].TableName = "nxyuni";


                    _SavaForm.ShowDialog();
                    _SavaForm.Dispose();
                }


            }
            catch (Exception ex)
            {
                // Failures while building the data or running either dialog are reported here and
                // go no further.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }


        #endregion
    }
}
