/*
 * Builds a sales or purchase voucher window at runtime and wires its header controls to the grid
 * control talvefenDataGridview_New1. Load creates the menu strip, then reads four result sets in
 * one batched query keyed by __cyrino_djlx_. It copies table names, procedure names, flags and
 * custom expressions into the grid. When nxyis_zx is "否" it prepares a new voucher; any other
 * value replays a stored voucher read-only. FormClosing may call talvefen_boot_00_delete_订单编号
 * before closing, and it sets the shared flag talvefen_System_Publice._Windowss to true only when
 * a close is refused. The textbox handlers route edits into talvefen__事件, and the helper methods
 * walk this.Controls matching each control's zdmc.
 */
using cyrino.talvefen_dj;
using cyrino.talvefenControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace cyrino.talvefen_dj
{
    internal partial class talvefen__进销单据_New : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Runs once on load and expects __cyrino_djlx_ and nxyis_zx to be set beforehand. Any
        /// exception in the body ends Load at the outer catch, which only shows an error, so the
        /// window stays open in whatever state it reached.
        /// </summary>
        private void talvefen__进销单据_New_Load(object sender, EventArgs e)
        {

            try

            {

                // 
                //1.菜单栏 - 左上角的“文件、编辑”等菜单集合
                //
                this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
                // The strip starts empty. talvefenMUNU fills it near the end of Load, and the
                // strip is hidden if that adds nothing.
                menuStrip1.Location = new System.Drawing.Point(0, 0);
                menuStrip1.Name = "menuStrip1";
                menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;////解决菜单栏 游离  用户控件加载
                menuStrip1.Size = new System.Drawing.Size(792, 24);
                menuStrip1.TabIndex = 311;
                menuStrip1.Text = "menuStrip1";
                this.Controls.Add((Control)this.menuStrip1);
                // Setting MainMenuStrip lets WinForms use this strip for keyboard menu activation
                // and MDI menu merging.
                this.MainMenuStrip = menuStrip1;

                menuStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);//解决菜单栏菜单图片显示问题



                // DesignMode is false at run time. In the designer only the icon changes and the
                // menu is disabled, and no query runs.
                if (!this.DesignMode)  //vsdesignerstdio关闭
                {
                    // The connection string must be set before the batch below runs through
                    // nxytab. talvefenThis gives the grid a reference back to this form.
                    this.nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                    this.talvefenDataGridview_New1.talvefenThis = this;

                    this.Icon = new Icon(cyrino.Properties.Resources.config, 25, 25);

                    DataTable tab1 = new DataTable();
                    DataTable tab2 = new DataTable();

                    DataTable tab3 = new DataTable();
                    DataTable tab4 = new DataTable();

                   

                    // All four SELECTs go out as one batch and share @xsdjbh, bound to the voucher
                    // type code. The first statement filters on a literal and ignores the
                    // parameter.
                    var sql_up = "";
                    var p1 = new cyrino_SqlParameter("@xsdjbh", __cyrino_djlx_);


                    //单据字段表 | 单据类型控制 | 单据显示控制 | 单表达式

                    sql_up += @"select * from nxy字段表 where 指定表='xs_djzttb' order by 序号;";
                    sql_up += Environment.NewLine;

                    sql_up += $"select * from xs_djlx2 where 销售单据编号=@xsdjbh";
                    sql_up += Environment.NewLine;

                    sql_up += $"select * from sys_djzt where 销售单据编号=@xsdjbh";
                    sql_up += Environment.NewLine;

                    sql_up += $"select * from proc_YXEglsbds where 销售单据编号=@xsdjbh";

                    // The DataSet tables come back in statement order: the field list, then
                    // xs_djlx2, then sys_djzt, then proc_YXEglsbds. Reordering the statements
                    // above would hand the wrong table to each variable. The empty tables created
                    // earlier are replaced here.
                    var ds = this.nxytab.nxytableDataset(sql_up, p1._SqlParameter());
                    tab1 = ds.Tables[0];
                    tab2 = ds.Tables[1];
                    tab3 = ds.Tables[2];
                    tab4 = ds.Tables[3];


                    //自定义公式
                    talvefenDataGridview_New1._cyrino_ZdyBl.Clear();
                    // Rows whose 表名称 or 表达式 is blank after trimming are skipped, and both values
                    // are stored trimmed. For example, " 金额 " with "a*b" is added as "金额" and
                    // "a*b".
                    foreach (DataRow r in tab4.Rows)
                    {
                        if (r["表名称"].ToString().Trim().Length > 0 && r["表达式"].ToString().Trim().Length > 0)
                        {
                            talvefenDataGridview_New1._cyrino_ZdyBl.Add(r["表名称"].ToString().Trim(), r["表达式"].ToString().Trim());

                        }
                    }

                    // 明细 is read from row 0 of the sys_djzt result, so an empty result throws and
                    // ends Load through the outer catch. _Is_Mx also decides the grid's visibility
                    // here and which branch FormClosing takes.
                    talvefenDataGridview_New1._Is_Mx = Convert.ToBoolean(ds.Tables[2].Rows[0]["明细"]);
                    talvefenDataGridview_New1.Visible = talvefenDataGridview_New1._Is_Mx;
                    if (talvefenDataGridview_New1._Is_Mx)   //录入明细时行高调整为20
                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.RowTemplate.Height = 20;
                    talvefenDataGridview_New1.__DanjLx = __cyrino_djlx_;
                    talvefenDataGridview_New1._Is_Sh = tab2.Rows[0]["审核"].ToString().Trim();



                    // The 背景颜色 text is turned into a Color by talvefenConvert_.talvefenColor.
                    this.BackColor = talvefenConvert_.talvefenColor(tab3.Rows[0]["背景颜色"].ToString().Trim());


                    // In MDI mode the window is first set to Normal and talvefenKJadd runs. The
                    // window is then maximized if from_statr is set; otherwise, for a new voucher
                    // only, the MDI parent is repainted.
                    if (talvefen_System_Publice._Is_MDI)
                    {

                        this.WindowState = System.Windows.Forms.FormWindowState.Normal;


                        talvefenKJadd();

                        if (from_statr)
                        {
                            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        }
                        else
                        {
                            if (nxyis_zx == "否")
                            {
                                MdiParent.Refresh();

                            }
                        }




                    }


                    // tab11 keeps the field-list table on the form after Load.
                    tab11 = tab1;

                    // Only the exact string "否" selects a new voucher. Any other value selects
                    // replay, is handed to the grid as nxyis_ZX, and may be bound to @ywy below.
                    if (nxyis_zx == "否")
                    {

                        var xszdbm = tab2.Rows[0]["销售单据编码"].ToString().Trim();
                        // Until 存盘 numbers it, a new voucher's number is the type code plus "-Z"; for
                        // example, code "XS01" gives "XS01-Z".
                        this.__cyrino_cglx = xszdbm + "-Z";

                        // The same "-Z" code goes to the grid's nxydjlx_Cg, to the 销售单据编号 textbox
                        // and to __Djbh. talvefenNew_Clear later puts this code back into the
                        // textbox.
                        talvefenDataGridview_New1.nxydjlx_Cg = this.__cyrino_cglx;

                        nxytextbox("销售单据编号", this.__cyrino_cglx);

                        // A new voucher's flag is 0 (not posted), the flag 暂存 writes and 提取暂存单据 reads.
                        talvefenDataGridview_New1.__Djbs = "0";
                        talvefenDataGridview_New1.__Djbh = this.__cyrino_cglx;

                        // talvefen_ZS_djbs holds the bare type code without "-Z". FormClosing
                        // passes this field to talvefen_boot_00_delete_订单编号.
                        talvefenDataGridview_New1.talvefen_ZS_djbs = xszdbm;


                        // These settings are copied as trimmed strings from row 0 of xs_djlx2, so
                        // that result must hold at least one row.
                        talvefenDataGridview_New1.talvefen_ISlj = tab2.Rows[0]["能否累计"].ToString().Trim();
                        talvefenDataGridview_New1.talvefen_Dj_是否低价提示 = tab2.Rows[0]["是否低价提示"].ToString().Trim();

                        __hz_tab_Name = tab2.Rows[0]["单据单头"].ToString().Trim();


                        __mx_tab_Name = tab2.Rows[0]["单据单身"].ToString().Trim();

                        talvefenDataGridview_New1.talvefen_table_HZ = __hz_tab_Name;
                        talvefenDataGridview_New1.talvefen_table_MX = __mx_tab_Name;

                        talvefenDataGridview_New1.talvefen_procType = tab2.Rows[0]["存储过程类型"].ToString().Trim();

                        // An empty nxyuser leaves the grid's talvefen_User unchanged.
                        if (nxyuser != "")
                        {
                            talvefenDataGridview_New1.talvefen_User = nxyuser;
                        }
                        talvefenDataGridview_New1.talvefen_porcNAME = tab2.Rows[0]["存储过程名称"].ToString().Trim();

                        talvefenDataGridview_New1._Is_Ft = tab2.Rows[0]["是否分摊"].ToString().Trim();

                        talvefenDataGridview_New1.nxytable_字段表 = tab1;

                        // An empty header table name or procedure name stops Load here. The return
                        // skips the data binding, the closing prompt, the print settings, the
                        // menus and the Enter, Leave and FormClosed handlers.
                        if ((talvefenDataGridview_New1.talvefen_table_HZ.Length == 0) || (talvefenDataGridview_New1.talvefen_porcNAME.Length == 0))
                        {
                            __talvefenPublice.talvefenMessageBoxShow_Error("请在 cyriNo_销售单过账关系中完善单头表名，有修改过账设置");
                            return;
                        }

                        // The procedure type passed here is the same trimmed value already stored
                        // in talvefen_procType.
                        talvefenDataGridview_New1.talvefenDataBind(tab2.Rows[0]["存储过程类型"].ToString().Trim());
                        // The unsaved-work prompt is attached only to a new voucher's window, so a
                        // replayed voucher's window closes without this handler.
                        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.talvefen__进销单据_New_FormClosing);

                    }
                    else
                    {
                        //单据再现


                        talvefenKJadd();
                        // The replay branch copies only the table names, the field table and
                        // nxyis_ZX into the grid. The procedure names and the flags set in the
                        // new-voucher branch are not set here.
                        __hz_tab_Name = tab2.Rows[0]["单据单头"].ToString().Trim();
                        __mx_tab_Name = tab2.Rows[0]["单据单身"].ToString().Trim();
                        talvefenDataGridview_New1.talvefen_table_HZ = __hz_tab_Name;
                        talvefenDataGridview_New1.talvefen_table_MX = __mx_tab_Name;

                        talvefenDataGridview_New1.nxytable_字段表 = tab1;
                        talvefenDataGridview_New1.nxyis_ZX = nxyis_zx;

                        // mysql and mysql1 are SQL texts stored in the configuration row itself.
                        // mysql finds the header row here, and both are handed to
                        // talvefenDataBind_djzx below.
                        var mysql = tab2.Rows[0]["主表过账后根据BS编码找到能显示的BH"].ToString().Trim();
                        var mysql1 = tab2.Rows[0]["主表显示SQL"].ToString().Trim();

                        talvefenDataGridview_New1._talvefen_dj_yj_menu();
                        var p = new cyrino_SqlParameter();
                        DataTable tab5;
                        try
                        {

                            // A parameter is added only when its name appears in the text, and
                            // "@ywybm" also contains "@ywy". So SQL that uses only @ywybm receives
                            // both parameters: @ywy bound to nxyis_zx and @ywybm bound to the
                            // current operator code.
                            if (mysql.Contains("@ywy"))
                                p._Add("@ywy", nxyis_zx);
                            if (mysql.Contains("@ywybm"))
                                p._Add("@ywybm", talvefen_System_Publice.user_Bh);////1需要指定yxid到操作员 | 2 此时默认本操作员，即自己录入的

                            // With no parameters found, the overload without parameters runs the
                            // text as it is.
                            if (p.Count > 0)
                            {
                                tab5 = this.nxytab.nxytable(mysql,p._SqlParameter());  //单表没有过账时会出现数组下标越界，导致打开订单查看时出现问题。20220507
                            }
                            else
                            {
                                tab5 = this.nxytab.nxytable(mysql);
                            }
                        }
                        catch (Exception e1)
                        {
                            // A failed query is rethrown with the SQL text appended. The outer
                            // catch shows it, and the rest of Load does not run.
                            throw new Exception(@"订单追踪已找不到该单据,无法查看|操作失败:" + e1.Message + Environment.NewLine + "找不到出相应SQL语句:" + mysql);
                        }
                        
                        // Only the first row is used, and only controls directly in this.Controls
                        // are visited, so controls inside panels are not filled. Textboxes and
                        // combo boxes take the trimmed text, and checkboxes take the value through
                        // talvefen_bool.
                        if (tab5.Rows.Count > 0)
                        {
                            foreach (Control c in this.Controls)
                            {
                                if (c is talvefenTextBox)
                                {
                                    var ci = c as talvefenTextBox;
                                    var zdmc = ci.zdmc.Trim();
                                    if (tab5.Columns.Contains(zdmc))
                                    {
                                        ci.Text = tab5.Rows[0][zdmc].ToString().Trim();
                                    }
                                    // Modified is cleared even when no column matches. Without
                                    // this, leaving the box or pressing Enter in it would run
                                    // talvefen__事件 on the replayed value.
                                    ci.Modified = false;
                                }

                                if (c is talvefenCheckBox)
                                {
                                    var ci = c as talvefenCheckBox;
                                    var zdmc = ci.zdmc.Trim();
                                    if (tab5.Columns.Contains(zdmc))
                                    {
                                        ci.Checked = talvefenConvert_.talvefen_bool(tab5.Rows[0][zdmc]);
                                    }
                                }

                                if (c is talvefenComboBox)
                                {
                                    var ci = c as talvefenComboBox;
                                    var zdmc = ci.zdmc.Trim();
                                    if (tab5.Columns.Contains(zdmc))
                                    {
                                        ci.Text = tab5.Rows[0][zdmc].ToString().Trim();
                                    }
                                }
                            }

                            // Each grid key is copied only when its column exists; otherwise the
                            // grid keeps its earlier value.
                            if (tab5.Columns.Contains("经办人"))
                                talvefenDataGridview_New1.__Bm = tab5.Rows[0]["经办人"].ToString().Trim();

                            if (tab5.Columns.Contains("销售单据编号"))
                                talvefenDataGridview_New1.__Djbh = tab5.Rows[0]["销售单据编号"].ToString().Trim();


                            if (tab5.Columns.Contains("往来单位"))
                                talvefenDataGridview_New1.__DwBh = tab5.Rows[0]["往来单位"].ToString().Trim();

                            if (tab5.Columns.Contains("开票日期"))
                                talvefenDataGridview_New1.__Kprq = tab5.Rows[0]["开票日期"].ToString().Trim();

                            if (tab5.Columns.Contains("业务员编码"))
                                talvefenDataGridview_New1.__Ywy = tab5.Rows[0]["业务员编码"].ToString().Trim();

                        }
                        else
                        {
                            // An empty result only shows a message, and binding still runs below.
                            __talvefenPublice.talvefenMessageBoxShow(@"未查询到相应订单|语句:" + mysql);
                        }

                        // The same parameter object is passed again, so the grid's queries receive
                        // the same @ywy and @ywybm values.
                        talvefenDataGridview_New1.talvefenDataBind_djzx(mysql, mysql1, p._SqlParameter());
                        talvefenDataGridview_New1.talvefenDataGridView_ZD_Bind(tab1);
                        // A replayed voucher is viewed only: the grid is read-only and offers no
                        // new-row line.
                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.ReadOnly = true;//focus可选中  readonly 其他处于自定义状态
                        talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.AllowUserToAddRows = false;

                    }


                    // Print settings are applied only when sys_djzt returned a row. 发货 must
                    // convert to an integer, or the outer catch ends Load.
                    if (tab3.Rows.Count > 0) //单据打印参数
                    {
                        talvefenDataGridview_New1.talvefen_Print_Fah = Convert.ToInt32(tab3.Rows[0]["发货"]);
                        talvefenDataGridview_New1.talvefen_Print_Type =tab3.Rows[0]["退货或者盘点"].ToString().Trim() ;
                       
                        talvefenDataGridview_New1.talvefen_Print_Type2 = __cyrino_djlx_;

                    }


                    //菜单栏
                    talvefenMUNU(__cyrino_djlx_);


                 


                    // These handlers are attached after configuration in both branches.
                    // FormClosing was attached earlier, and only for a new voucher.
                    FormClosed += talvefen__进销单据_New_FormClosed;
                    Leave += talvefen__进销单据_New_Leave;
                    Enter += talvefen__进销单据_New_Enter;

                    // The menu bar is hidden when talvefenMUNU added nothing.
                    if (menuStrip1.Items.Count < 1) menuStrip1.Visible = false;


                    //菜单栏 右键
                    ContextMenuStrip cm = new ContextMenuStrip();
                    // talvefenMUNU runs a second time to fill a new context menu for the grid, so
                    // each Load builds a fresh context menu.
                    talvefenMUNU(__cyrino_djlx_, cm);
                    talvefenDataGridview_New1.ContextMenuStrip = cm;




                }
                else
                {
                    this.Icon = new Icon(cyrino.Properties.Resources.talvefen3, 25, 25);
                    menuStrip1.Enabled = false;
                }



            }
            catch (Exception e1)
            {

                // Errors are shown through talvefenMessageBoxShow_Error rather than rethrown.
                __talvefenPublice.talvefenMessageBoxShow_Error(e1);
            }
        }


        /// <summary>
        /// Enter and Leave turn the grid's validation flag on while focus is in this form and off
        /// when focus moves elsewhere.
        /// </summary>
        private void talvefen__进销单据_New_Enter(object sender, EventArgs e)
        {
            talvefenDataGridview_New1._is_need_Validating = true;
        }

        private void talvefen__进销单据_New_Leave(object sender, EventArgs e)
        {
            talvefenDataGridview_New1._is_need_Validating = false;
            
        }


        private void talvefen__进销单据_New_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A window held in nx__jjxxqq is closed together with this one.
                if (nx__jjxxqq != null) nx__jjxxqq.Close();

            }
            catch (Exception e1)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(e1);
            }
        }

        /// <summary>
        /// 编辑模式下：录入行数>0 &&(编辑修改行数>仅或者新增返回录入行数 | 新增状态：录入行数>0)  -》提示保存信息  -》 反之 -》清空编辑状态
        /// 选择模式下：截获关闭
        /// </summary>
        private void talvefen__进销单据_New_FormClosing(object sender, FormClosingEventArgs e)
        {

            try
            {
                // _Windowss is cleared first and set back to true only in the branches that cancel
                // the close.
                talvefen_System_Publice._Windowss =false;////关闭状态
                if (talvefenDataGridview_New1._Is_Mx)
                {

                    // When _close is set, the window closes at once with no prompt and no delete
                    // call.
                    if (_close)
                    {
                        talvefen_System_Publice._Windowss =false;////关闭状态
                        e.Cancel = false;
                    }
                    else
                    {

                        var is_save = true;

                        // Mode 1 counts rows of the edited document's lines, mode 0 rows of the new
                        // document's lines, and any other mode counts grid rows. is_save starts true, so other
                        // modes always reach the prompt.
                        if (talvefenDataGridview_New1.__Is_Edit == 1)
                        {
                            // In edit mode 1 with no line rows, is_save turns false, so the window
                            // closes without a prompt because e.Cancel keeps its default of false.
                            if (talvefenDataGridview_New1.nxyds_edit.Tables[nxytab._dj_mx_tab_name_edit].Rows.Count > 0)
                            {

                                is_save = true;
                            }
                            else
                            {
                                is_save = false;
                            }

                        }
                        else if (talvefenDataGridview_New1.__Is_Edit == 0)
                        {
                            if (talvefenDataGridview_New1.nxyds.Tables[nxytab._dj_mx_tab_name].Rows.Count > 0)
                            {
                                is_save = true;
                            }
                            else
                            {
                                is_save = false;
                            }
                        }
                        else
                        {
                            if ((talvefenDataGridview_New1.talvefenDataGridView_Enter1_1.Rows.Count > 0))  /////
                            {
                                is_save = true;
                            }
                        }


                        if (is_save)
                        {

                            // Answering Yes calls the delete procedure for mode 1 with
                            // talvefen_ZS_djbs and for mode 2 with proc_xgdjbh. Mode 0 deletes
                            // nothing. Single quotes are doubled inside the literal, so A'B is
                            // sent as 'A''B'.
                            if (MessageBox.Show("订单已录入,是否退出保存", "编辑提示\t" + this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (talvefenDataGridview_New1.__Is_Edit == 1)
                                {
                                    nxytab.nxyinsboot($@"talvefen_boot_00_delete_订单编号 '{talvefenDataGridview_New1.talvefen_ZS_djbs?.Replace("'", "''")}'");

                                }

                                if (talvefenDataGridview_New1.__Is_Edit == 2)
                                {
                                    nxytab.nxyinsboot($@"talvefen_boot_00_delete_订单编号 '{talvefenDataGridview_New1.proc_xgdjbh?.Replace("'", "''")}'");

                                }
                                talvefen_System_Publice._Windowss =false;////关闭状态
                                e.Cancel = false;
                            }
                            else
                            {
                                // Answering No keeps the window open and marks it open again in
                                // _Windowss.
                                talvefen_System_Publice._Windowss = true;
                                e.Cancel = true;//禁止关闭 
                            }

                        }


                    }



                }
                else
                {

                    // A window without detail lines prompts on every close unless _close is set.
                    if (!_close)
                    {

                        if (MessageBox.Show(@"订单追索不保存退出", "退出提示\t" + this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Each code is sent to the delete procedure only when it is longer
                            // than 8 characters. A new voucher's code such as "XS01-Z" has 6
                            // characters and is skipped.
                            if (talvefenDataGridview_New1.talvefen_ZS_djbs.Length > 8)
                            {
                                nxytab.nxyinsboot($@"talvefen_boot_00_delete_订单编号 '{ talvefenDataGridview_New1.talvefen_ZS_djbs.Replace("'", "''")}'");

                            }
                            if (talvefenDataGridview_New1.proc_xgdjbh.Length > 8)
                            {
                                nxytab.nxyinsboot($@"talvefen_boot_00_delete_订单编号 '{ talvefenDataGridview_New1.proc_xgdjbh.Replace("'", "''")}'");
                            }
                            talvefen_System_Publice._Windowss =false;////关闭状态
                            e.Cancel = false;
                        }
                        else
                        {
                            talvefen_System_Publice._Windowss = true;
                            e.Cancel = true;//禁止关闭 
                        }


                    }
                    else
                    {
                        talvefen_System_Publice._Windowss =false;////关闭状态
                        e.Cancel = false;
                    }

                }

            }
            catch (Exception e1)
            {

                __talvefenPublice.talvefenMessageBoxShow_Error(e1);
            }
        }

        /// <summary>
        /// A modified textbox fires talvefen__事件 only once focus has really left it. A sender that
        /// is not a talvefenTextBox makes ti null, and the resulting exception is shown by the
        /// catch.
        /// </summary>
        private void t_Leave(object sender, EventArgs e)
        {
            try
            {
                var ti = sender as talvefenTextBox;
                if (ti.Modified)
                {
                    if (!ti.Focused) 
                    {
                        talvefen__事件(ti);
                    }

                }
            }
            catch (Exception e1)
            {

                __talvefenPublice.talvefenMessageBoxShow_Error(e1);
            }
        }

        private void t_KeyUp(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. A modified box runs talvefen__事件; an unmodified one moves
                // focus with a Tab keystroke unless its isexp flag is set.
                if (e.KeyValue == 13)
                {
                    var ti = sender as talvefenTextBox;
                    if (ti.Modified)
                    {
                        talvefen__事件(ti);
                    }
                    else
                    {
                        
                       if(!ti.isexp)SendKeys.Send("{TAB}");
                    }
                   
                }
                
            }
            catch (Exception e1)
            {

                __talvefenPublice.talvefenMessageBoxShow_Error(e1);
            }
        }

        /// <summary>
        /// Enter in a combo box always moves on with a Tab keystroke. Errors here appear in a plain
        /// MessageBox rather than the shared error dialog.
        /// </summary>
        private void Cbom_KeyUp(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    var ci = sender as talvefenComboBox;
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception e1)
            {

                MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// A double-click runs talvefen__事件 whether or not the text was modified.
        /// </summary>
        private void t_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var ti = sender as talvefenTextBox;
                talvefen__事件(ti);
            }
            catch (Exception e1)
            {

                MessageBox.Show(e1.Message);
            }
        }


        /// <summary>
        /// Every direct child textbox whose zdmc equals zdmc exactly, with no trimming, receives
        /// the text. Several matches are all set, and no match changes nothing.
        /// </summary>
        public void nxytextbox(string zdmc, string text)
        {
            foreach (Control c in this.Controls)
            {
                // This is an exact type match, so controls derived from talvefenTextBox are
                // skipped. The same holds in the two methods below.
                if (c.GetType() == typeof(talvefenTextBox))
                {
                    talvefenTextBox ct = (talvefenTextBox)c;
                    if (ct.zdmc == zdmc)
                    {
                        ct.Text = text;
                    }
                }
            }
        }


        /// <summary>
        /// Works like nxytextbox with the field name fixed to 销售单据编号.
        /// </summary>
        public void __get_zs_djbh(string jdbh)
        {
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(talvefenTextBox))
                {
                    talvefenTextBox ct = (talvefenTextBox)c;
                    if (ct.zdmc == "销售单据编号")
                    {
                        ct.Text = jdbh;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the header for the next voucher. The number goes back to the "-Z" code, the date
        /// and the grid's __Kprq get today's date as yyyy-MM-dd, other textboxes are emptied with
        /// Modified cleared, sum labels and combo values are blanked, and checkboxes return to
        /// Is_Xz.
        /// </summary>
        public void talvefenNew_Clear()
        {

            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(talvefenTextBox))  
                {
                    talvefenTextBox ct = (talvefenTextBox)c;
                    if (ct.zdmc == "销售单据编号")
                    {
                        ct.Text = __cyrino_cglx;
                    }
                    else if (ct.zdmc == "开票日期")
                    {
                        ct.Text = DateTime.Now.ToString("yyyy-MM-dd");////n做单考试为开票日期
                        //开票日期考试做单系统日期，不录入
                        talvefenDataGridview_New1.__Kprq = DateTime.Now.ToString("yyyy-MM-dd");
                        ct.Modified = false;
                    }
                    else
                    {
                        ct.Text = "";
                        ct.Modified = false;
                    }


                }
                else if (c.GetType() == typeof(talvefenLabel_Sum))
                {
                    talvefenLabel_Sum ct = (talvefenLabel_Sum)c;
                    ct.Text = "";
                }
                else if (c.GetType() == typeof(talvefenComboBox))
                {
                    talvefenComboBox ct = (talvefenComboBox)c;
                    ct.talvefen_Value = "";
                }
                else if (c.GetType() == typeof(talvefenCheckBox))
                {
                    talvefenCheckBox ck = (talvefenCheckBox)c;
                    // Setting true and then false makes Checked change at least once from either
                    // starting value, so CheckedChanged fires before the final Is_Xz value. From
                    // false both steps raise the event; from true only the second does.
                    ck.Checked = true;  //必须进行2次操作
                    ck.Checked = false;
                    ck.Checked = ck.Is_Xz;
                }
            }
        }
    }
}
