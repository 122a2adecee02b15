/*
 * Runs the application's main window. On load it makes sure a connection settings file exists and
 * reads the connection from it, shows the login dialog over a log window, then loads settings from
 * s_Where_Xt and builds the menu bar and a docked tool box from the nxy_qx_Menu rows that the user
 * or the user's groups may see. Menu items and tool box nodes both carry a _nxygl key, and two
 * matching switches map that key to an opener method. Most openers first look for an open window
 * with the same menu id, and only if none exists do they create the module form. They show it as
 * an MDI child or as a docking panel document, according to the shared _Is_MDI flag, which this
 * form reads from the settings only at startup. State is shared through the static
 * talvefen_System_Publice fields, the nxytab data helper and _user_Menu_table, and switching users
 * closes all windows before the menu and tool box are rebuilt from a new login.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.IO;
using cyrino.Properties;
using System.Security.Cryptography;
using cyrino.telrozo;
using cyrino.talvefenControls;
using cyrino.cyrino_Form_UI;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino
{
    public partial class cyrinoMainFrom : Form
    {
        #region FormLode
        /// <summary>
        /// Window menu item. It is added to the menu bar only in MDI mode, where it becomes the
        /// MdiWindowListItem, so WinForms lists the open MDI children under it. The same instance
        /// is reused: after a user switch clears the menu bar, cyrino_User_Menu_Create appends it
        /// again.
        /// </summary>
        public ToolStripMenuItem nxyWindow = new ToolStripMenuItem("窗口(&W)");

        #region   定义全局对象
        /// <summary>
        /// Status bar helper. It stays null until the first successful login, and
        /// cyrino_Load_sys_set uses that null to tell startup from a user switch. nxyGnh writes to
        /// it without a null check, so menu dispatch has to run only after login.
        /// </summary>
        private nxymenu_status nxy_Status;                    //状态栏
        /// <summary>
        /// Data helper that runs every query of this form. Its nxyconn is set from the settings
        /// file during load and from talvefen_strconn during a user switch, and each query below
        /// uses whatever connection it holds at that moment.
        /// </summary>
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        #endregion
        /// <summary>
        /// Docked tool box tree. It is created once, after the first login; a user switch refills
        /// it through _user_Menu_table_load and _Menu_Load instead of creating a new one.
        /// </summary>
        private cyrino_ToolBox m_toolbox;
        /// <summary>
        /// Menu rows the current user may open, as returned by cyrino_User_Menu_Create.
        /// cyrino_Create_Menu filters it by parent id, and the tool box receives it both at
        /// creation and after a user switch. Before the first login it is an empty table with no
        /// columns.
        /// </summary>
        private DataTable _user_Menu_table = new DataTable();
        public cyrinoMainFrom()
        {
            InitializeComponent();
            // The docking panel shows nothing without a theme; it must be set before any content is shown.
            dockPanel1.Theme = new cyrino_DockTheme();
        }
        #region  窗口加载时调用的方法 和函数
        /// <summary>
        /// Startup sequence, where each step depends on the one before. The settings file must
        /// exist before the connection can be read, and the connection must be set before the
        /// queries that follow. The settings must be loaded before the status bar copies the
        /// caption and before the menu is built under the chosen window style. Load runs before the
        /// main window is first shown, so the early Close calls end startup without the main window
        /// ever appearing. An exception is reported with the caption 登录 and ends the load without
        /// closing the form.
        /// </summary>
        private void cyrinoMainFrom_Load(object sender, EventArgs e)
        {
            try
            {
                // Icon(Icon, int, int) picks the image in the resource icon that is closest to 25
                // by 25 pixels.
                this.Icon = new System.Drawing.Icon(Resources.config, 25, 25);
                // Without the settings file there is no connection to read, so the user first has
                // to create one in nxyDataConn. Only an OK result lets startup continue.
                if (!File.Exists(nxy_System_File._sys_XML))
                {
                    nxyDataConn f = new nxyDataConn();
                    f.ShowDialog();
                    if (f.DialogResult != DialogResult.OK) { Close(); return; }
                }
                menuStrip1.RenderMode = ToolStripRenderMode.System;
                menuStrip1.CanOverflow = true;
                // The log window is shown before login and becomes the owner of the login dialog
                // below. It is closed and disposed only after a successful login.
                nxylog _log = new nxylog();
                _log.Show();
                _log._update();
                // The settings file value at index 0 becomes nxytab's connection. It is also
                // stored in talvefen_strconn, from which the user switch path reads it back.
                nxytab.nxyconn = nxytab.get_xml_all_string(nxy_System_File._sys_XML, 0);
                talvefen_System_Publice.talvefen_strconn = nxytab.nxyconn;
                // 状态栏的服务器、数据库 (设置文件的第 2、3 项)
                talvefen_System_Publice._Data_Ip = nxytab.get_xml_all_string(nxy_System_File._sys_XML, -2);
                talvefen_System_Publice._Data_Database = nxytab.get_xml_all_string(nxy_System_File._sys_XML, -3);
                talvefen_System_Publice._is_nxybcceReg = true;
                nxylogin _login_form = new nxylogin();
                // Modal login owned by the log window. Any result other than OK closes the main
                // window through the else branch below.
                DialogResult _login_result = _login_form.ShowDialog(_log);
                if (_login_result == DialogResult.OK)
                {
                    // The login results go into the shared static fields, which the openers and
                    // the user switch path read. For example, cyrino_Dj_Run_New passes
                    // talvefen_UserName to the voucher form.
                    talvefen_System_Publice.talvefen_UserName = _login_form.nxyUSER;
                    talvefen_System_Publice.user_Bh = _login_form.nxyuser_Bh;
                    talvefen_System_Publice.user_nid = _login_form._user_nid;
                    talvefen_System_Publice.user_menu_nid = _login_form._user_menu_nid;
                    _log.Close(); _log.Dispose();
                    // The login entry is written to the system log only after the shared user
                    // fields are filled.
                    nxytab._cyrino_sysLog("登录", "", "", "发生了登录动作");
                    WindowState = FormWindowState.Maximized;
                    // This runs while nxy_Status is still null, so the _Is_MDI setting is taken
                    // from s_Where_Xt here. It must come before the menu creation and the window
                    // style choice, because both read _Is_MDI.
                    cyrino_Load_sys_set();
                    // Stores the ids collected for this user in
                    // talvefen_System_Publice._dj_Menu_no_run.
                    _dj_menu_bky(_login_form._user_nid);
                    // The status bar is created only after the settings load. Any later call to
                    // cyrino_Load_sys_set therefore sees it as non-null and leaves the window
                    // style unchanged.
                    nxy_Status = new nxymenu_status();
                    nxy_Status.nxy_Status(_login_form.nxyuser_Bh, this);
                    nxy_Status.nxyNAME = _login_form.nxyUSER;
                    // This reads this.Text, so it must run after cyrino_Load_sys_set. That call
                    // may replace the form caption with the "_Title" setting.
                    nxy_Status.nxyTitle = this.Text;
                    // The server field joins the two settings values with a backslash; for
                    // example, server srv01 and database shop show as srv01\shop.
                    nxy_Status.StrServer = talvefen_System_Publice._Data_Ip + "\\" + talvefen_System_Publice._Data_Database;
                    // The group list is built first and passed already quoted, so the menu query
                    // can match rows given to the user directly or to one of the user's groups.
                    cyrino_User_Menu_Create(_login_form._user_nid, _login_form._user_menu_nid, _Load_Group_List(_login_form._user_nid));

                    #region 窗体风格
                    // SystemMdi makes forms that have an MdiParent appear inside the MDI client
                    // area. DockingWindow is the style under which the openers call
                    // Show(dockPanel1). In the docking branch, a cyrino_test.Form7 document is
                    // shown and then closed at once.
                    if (talvefen_System_Publice._Is_MDI) { dockPanel1.DocumentStyle = DocumentStyle.SystemMdi; }
                    else { dockPanel1.DocumentStyle = DocumentStyle.DockingWindow; var f = new cyrino_test.Form7(); f.Show(dockPanel1); f.Close(); }
                    #endregion

                    // The tool box is built from the same _user_Menu_table that the menu bar was
                    // just built from.
                    if (m_toolbox == null || m_toolbox.IsDisposed) m_toolbox = new cyrino_ToolBox(_user_Menu_table);
                    // Tool box clicks go through m_toolbox__cyrino_ToolBoxClick to a switch with
                    // the same keys as the menu items.
                    m_toolbox._cyrino_ToolBoxClick += new cyrino_Tool_Box_Click(m_toolbox__cyrino_ToolBoxClick);
                    // The tool box docks on the left, and its width comes from the designer's
                    // DockLeftPortion.
                    m_toolbox.Show(dockPanel1, DockState.DockLeft);
                    // Mono ignores Control.Region: in SystemMdi mode the MDI children stay hidden behind the docking panel.
                    if (talvefenDataGridView_Enter.talvefen_Mono && talvefen_System_Publice._Is_MDI) { foreach (Control c in Controls) if (c is MdiClient) c.BringToFront(); }
                }
                else { Close(); return; }
            }
            catch (Exception ex)
            {
                // The caption 登录 marks errors from any startup step, including the settings and
                // menu queries.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex, "登录");
            }
        }
        #endregion

        #region   tool gui  click对应的事件
        /// <summary>
        /// Forwards a tool box node to cyrino_ToolBox_Click, which dispatches on the node's _nxygl
        /// in the same way that telroZoItem_Click does for menu items.
        /// </summary>
        private void m_toolbox__cyrino_ToolBoxClick(talvefenTreeNode _nxyTreeNode)
        {
            cyrino_ToolBox_Click(_nxyTreeNode);
        }
        #endregion

        #region 加载系统设置
        /// <summary>
        /// Reads every row of s_Where_Xt. The trimmed gl column names the setting and stor_bh holds
        /// its value. Keys not listed in the switch are skipped, and when a key appears in several
        /// rows, the last row wins. It runs at startup and again after each user switch, so the
        /// title and default value can change with the new user's database.
        /// </summary>
        private void cyrino_Load_sys_set()
        {
            DataTable dt = nxytab.nxytable("select * from s_Where_Xt");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string nxy_gl = dt.Rows[i]["gl"].ToString().Trim();
                switch (nxy_gl)
                {
                    // The caption takes stor_bh as stored, without Trim, unlike the other values.
                    // A value of " Shop " keeps its spaces in the title bar.
                    case "_Title": this.Text = dt.Rows[i]["stor_bh"].ToString(); break;
                    case "nxy_Default_Hw":
                        talvefen_System_Publice.talvefen_Default_Hw = dt.Rows[i]["stor_bh"].ToString().Trim();
                        break;
                    case "CgJg_Out_0":
                        break;
                    case "Default_Stor":
                        break;
                    case "_Update_Data_Time":
                        break;
                    case "_Set_log_Time":
                        break;
                    case "_Is_MDI":
                        // 窗体风格只在启动时读取 (切换用户时窗口已按原风格建好)
                        if (nxy_Status == null) talvefen_System_Publice._Is_MDI = talvefenConvert_.talvefen_bool(dt.Rows[i]["stor_bh"].ToString().Trim());
                        break;
                }
            }
        }
        #endregion

        private void cyrinoMainFrom_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        #region 读写用户登录时自动运行的文件
        /// <summary>
        /// Builds the list stored in _dj_Menu_no_run from two queries on the user id: ids from
        /// nxy_user_djruns, then nid_b values from the nxy_qx_Menu_Cs_1 rows whose nid_n is djruns.
        /// A value from the second query is added only when it is not already present, while
        /// duplicates within the first query are kept. For example, first {A, B} and second {B, C}
        /// give {A, B, C}. Each call replaces the shared list, so a user switch drops the previous
        /// user's entries.
        /// </summary>
        private void _dj_menu_bky(string nid_u)
        {
            ArrayList arrstr = new ArrayList();
            cyrino_SqlParameter pra = new cyrino_SqlParameter("@num", nid_u);
            // One parameter holder supplies @num to both queries.
            DataTable tab_url = nxytab.nxytable("select id from nxy_user_djruns where nid_u=@num", pra._SqlParameter());
            DataTable tab_url_2 = nxytab.nxytable("select nid_b from nxy_qx_Menu_Cs_1 where nid_u=@num and nid_n='djruns'", pra._SqlParameter());
            for (int i = 0; i < tab_url.Rows.Count; i++)
            {
                arrstr.Add(tab_url.Rows[i][0].ToString());
            }
            for (int i = 0; i < tab_url_2.Rows.Count; i++)
            {
                if (!arrstr.Contains(tab_url_2.Rows[i][0].ToString()))
                {
                    arrstr.Add(tab_url_2.Rows[i][0].ToString());
                }
            }
            talvefen_System_Publice._dj_Menu_no_run = arrstr;
        }

        #endregion

        #region 加载用户组信息
        /// <summary>
        /// Turns the user's nid_g rows from nxy_qx_user_group into the body of a SQL IN list. Each
        /// id is escaped with _Sql_Str, wrapped in single quotes and followed by a comma, and the
        /// last comma is cut off. Groups G1 and O'K give 'G1','O''K'.
        /// </summary>
        private string _Load_Group_List(string _user_nid)
        {
            cyrino_SqlParameter _up = new cyrino_SqlParameter("@nid_u", _user_nid);
            DataTable temp_table = nxytab.nxytable("select nid_g from nxy_qx_user_group where nid_u=@nid_u", _up._SqlParameter());
            string _Group_List = "";
            if (temp_table.Rows.Count > 0)
            {
                for (int i = 0; i < temp_table.Rows.Count; i++)
                {
                    _Group_List += "'" + _Sql_Str(temp_table.Rows[i]["nid_g"].ToString()) + "',";
                }
                _Group_List = _Group_List.Substring(0, _Group_List.Length - 1);
                return _Group_List;
            }
            else
            {
                // With no groups, the list is two quotes, so IN('') stays valid SQL and matches
                // only an empty id.
                return "''";
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal: O'K becomes
        /// O''K. A null value comes back as null, which string concatenation treats as empty.
        /// </summary>
        private static string _Sql_Str(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        #endregion

        #region 根据用户功能模块加载菜单
        /// <summary>
        /// Queries the menu rows for the user and the menu mode, then appends them to menuStrip1.
        /// It never clears the menu bar itself, so the user switch path clears it before calling
        /// this method again.
        /// </summary>
        public void cyrino_User_Menu_Create(string _user_nid, string _user_Menu_mode_nid, string _user_group_list)
        {
            // The menu rows come from one concatenated query. The ids pass through _Sql_Str, and
            // the group list arrives already quoted from _Load_Group_List, so it is inserted as
            // is. Rows are ordered by _Sort and then ID, and cyrino_Create_Menu keeps that order
            // within each level.
            _user_Menu_table = nxytab.nxytable("select *  from nxy_qx_Menu where id in( select id from nxy_qx_Menu_Cs_1 where nid_u='" + _Sql_Str(_user_nid) + "'  or nid_u in(" + _user_group_list + ") and nid_m='" + _Sql_Str(_user_Menu_mode_nid) + "' ) order by _Sort,ID");
            _user_Menu_table.TableName = "MQTbl";
            // An empty parent id selects the top-level rows, which go straight into the menu bar.
            cyrino_Create_Menu(menuStrip1.Items, "");
            if (talvefen_System_Publice._Is_MDI)
            {
                menuStrip1.Items.Add(nxyWindow);
                // With MdiWindowListItem set, WinForms adds an entry for each open MDI child to
                // this item's drop-down.
                menuStrip1.MdiWindowListItem = nxyWindow;
                nxyWindow.Name = "nxyWindow";
                nxyWindow.Overflow = ToolStripItemOverflow.AsNeeded;
            }
        }

        /// <summary>
        /// Builds one menu level recursively. The rows whose ID_S equals the parent id become items
        /// of telroZoColl, and each item then gets its own children by calling this method with its
        /// ID. The walk is depth first and assumes the ID_S links form a tree; a row that is its
        /// own ancestor would recurse without end.
        /// </summary>
        private void cyrino_Create_Menu(ToolStripItemCollection telroZoColl, string nxy_up_ID)
        {
            DataView _Menu_table = new DataView();
            _Menu_table.Table = _user_Menu_table;
            // For a parent id M01 the filter is ID_S='M01', and the top level uses ID_S=''.
            _Menu_table.RowFilter = "ID_S='" + nxy_up_ID + "'";
            foreach (DataRowView dr in _Menu_table)
            {
                // A row named xian becomes a separator. No recursion happens for it, so rows that
                // list it as their parent are not shown.
                if (dr["NAME_S"].ToString().Trim() == "xian")
                {
                    ToolStripSeparator bt1 = new ToolStripSeparator();
                    telroZoColl.Add(bt1);
                }
                else
                {
                    telroZoStripMenuItem bt = new telroZoStripMenuItem();
                    bt.Name = dr["ID"].ToString().Trim();
                    bt.Text = dr["NAME_S"].ToString().Trim();
                    // Only rows with a non-empty _is_new become clickable. The item keeps the GL
                    // dispatch key, the CS parameter, its ID as _guid and id_mx, and it gets
                    // telroZoItem_Click. Other rows only group their children, and a non-empty
                    // _Enable sets _beateive to false on them.
                    if (dr["_is_new"].ToString().Trim().Length > 0)
                    {
                        bt._nxygl = dr["GL"].ToString().Trim();
                        bt._talvefen_cs = dr["CS"].ToString().Trim();
                        bt._guid = dr["ID"].ToString().Trim();
                        bt._gl_uid = dr["id_mx"].ToString().Trim();
                        bt.Click += new System.EventHandler(telroZoItem_Click);
                    }
                    else
                    {
                        if (dr["_Enable"].ToString().Trim().Length > 0) { bt._beateive = false; }
                    }
                    telroZoColl.Add(bt);
                    // The image test runs after Add because OwnerItem is known only once the item
                    // is in a collection. Items added to menuStrip1.Items have no owner item and
                    // get config_p, while items in another item's DropDownItems get tools.
                    if (bt.OwnerItem == null)
                    {
                        bt.Image = Resources.config_p;
                    }
                    else { bt.Image = Resources.tools; }
                    // An empty _Overflow lets the item move to the overflow area when the bar is
                    // too narrow; any other value leaves the item's default setting.
                    if (dr["_Overflow"].ToString().Trim() == "") bt.Overflow = ToolStripItemOverflow.AsNeeded;
                    // The item's Name holds the row ID, so its drop-down is filled with the rows
                    // whose ID_S is that ID.
                    cyrino_Create_Menu(bt.DropDownItems, bt.Name);
                }
            }
        }
        /// <summary>
        ///设置关联函数
        /// </summary>
        public void nxyGnh(string gnh)
        {
            // Shows the current function in the status bar. For example, key _New_Box with
            // parameter CG01 shows _New_Box -> CG01. nxy_Status must already exist, which is true
            // once login has finished.
            nxy_Status.nxyGNH = gnh;
        }
        #endregion
        #region ToolStrip click 对应的事件
        /// <summary>
        /// Dispatches a tool box node by its _nxygl key. Nodes with an empty key do nothing and
        /// write no log entry. Keys that match no case still reach the log call after the switch.
        /// The log call comes after the opener, so if the opener throws, the log call is skipped
        /// and the catch block shows the error.
        /// </summary>
        private void cyrino_ToolBox_Click(talvefenTreeNode telrozo)
        {
            try
            {
                if (telrozo._nxygl != "")
                {

                    nxyGnh((telrozo._nxygl + " -> " + telrozo._talvefen_cs));
                    switch (telrozo._nxygl)
                    {
                        case "_Box_drugDel": nxyjxcdj_shanchu_fa(telrozo._talvefen_cs, telrozo.Text, telrozo.Name); break;//进销单据删除 
                        case "_Database_Project": Project_tools_Click(telrozo.Name); break;                        //工作项目   
                        case "_Del_Set": nxyjxdj_del_fa(telrozo.Name); break;                                       //单据删除方案      

                        case "_New_Box":
                            cyrino_Dj_Run_New(telrozo._talvefen_cs, telrozo.Text, telrozo.Name);
                            break; //通用21.04.27                           
                        case "_New_Box_cx":
                            cyrino_Dj_Run_Cx_New(telrozo._talvefen_cs, telrozo.Text, telrozo.Name);
                            break; //通用21.04.27                           
                        case "_Dj_setup_New_tools":
                            cyrino_Dj_setup_New_tools_Click(telrozo.Name);
                            break;  //进销单据方案设置              
                        case "_Dj_setup_New_cx_tools":
                            cyrino_Dj_setup_cx(telrozo.Name);
                            break;  //进销单据方案设置              

                        case "进销_单据WF_tools": Change_Password(telrozo.Name); break;     //用户密码修改     
                        case "进销_单据01新_tools": cyrino_SysTem_Set(telrozo.Name); break; //基本资料设置
                        case "进销_单据02新_tools": cyrino_log_show(telrozo.Name); break; //日志
                        case "进销_单据_0_tools": cyrino_DataBaseSet(telrozo.Name); break;    //连接设置
                        case "进销_单据_1_tools": cyrino_user_menu_mode(telrozo.Name); break; //系统功能菜单设置
                        case "进销_单据_2_tools": norvador_sys_set(telrozo.Name); break;    //pos机器设置
                        case "进销_单据_3_tools": cyrino_system_gl_Set(telrozo.Name); break;  //系统功能管理
                        case "进销_单据_4_tools": _Data_Clenr(); break;                       //数据删除   
                        case "进销_单据_5_tools": cyrino_User_List_Set(telrozo.Name); break;  //用户管理   
                        case "进销_单据_6_tools": cyrino_Data_Select(telrozo.Name); break;    //资料快速查询
                        case "进销_单据_7_tools": cyrino_dict_set(telrozo.Name); break;       //字段修改           
                        case "进销_单据_8_tools": cyrino_group_set(telrozo.Name); break;      //用户组管理

                        //单据录入通用
                        case "_Data_Edit_Set": cyrino_data_edit_set(telrozo.Name); break; //资料录入方案设置
                        case "_Data_Edit_Run": cyrino_data_edit_run(telrozo._talvefen_cs, telrozo.Text, telrozo.Name); break;    //资料录入
                        case "_Box_huowei": cyrino_huowie_set(telrozo.Name); break;      //货位设置
                        case "_Box_bumen": cyrino_bm_set(telrozo.Name); break;          //部门设置           
                        case "_Box_shangpin": cyrino_spdoc_set(telrozo.Name); break;      //商品设置
                        case "_Box_kehu": cyrino_khdoc_set(telrozo.Name); break;         //客户设置          
                        case "_Box_renyuan": cyrino_rrdoc_set(telrozo.Name); break;       //人员设置


                        case "Help_About": About_cyrino(); break;            //帮助
                        case "进销_单据_tools4": 平铺tools_Click(); break;
                        case "进销_单据_tools5": 层叠tools_Click(); break;
                        case "进销_单据_5_tools1": _Exit(); break;
                        case "_Box_柠檬计算器": 计算器tools_Click(); break;
                        case "mzMrtools_选项_退出": 更换身份登录tools_Click(); break;
                        case "_打开日历查询": Calendar_tools_click(telrozo.Text, telrozo.Name); break;   //日历查询
                        case "_Data_BOM01": sp_bom01(telrozo.Name); break;   //BOM设置
                        case "_fi_km_view": Cw_km(telrozo.Name); break;   //科目设置

                        case "_fi_km_set": Cw_km_set(); break;              //科目设置

                    }
                    // Logs the key, the parameter, the second parameter and the guid of the node.
                    // telroZoItem_Click writes the same entry, but before it dispatches.
                    nxytab._cyrino_sysLog(telrozo._nxygl, telrozo._talvefen_cs, telrozo._talvefen_cs2, telrozo._guid);
                }

            }
            catch (Exception ex)
            {
                // Any exception from an opener is shown as an error box, and the window stays
                // usable for the next click.
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        /// <summary>
        /// Only items created with a non-empty _is_new have this handler, so the sender is the menu
        /// item built in cyrino_Create_Menu.
        /// </summary>
        private void telroZoItem_Click(Object sender, EventArgs e)
        {
            // Dispatches a menu item by its _nxygl key, with the same cases as
            // cyrino_ToolBox_Click. Here the log entry is written before the switch, so it is
            // recorded even if the opener throws.
            try
            {
                telroZoStripMenuItem ts = sender as telroZoStripMenuItem;

                if (ts._nxygl != "")
                {
                    nxyGnh((ts._nxygl + " -> " + ts._talvefen_cs));
                    nxytab._cyrino_sysLog(ts._nxygl, ts._talvefen_cs, ts._talvefen_cs2, ts._guid);
                    switch (ts._nxygl)
                    {
                        case "_Box_drugDel": nxyjxcdj_shanchu_fa(ts._talvefen_cs, ts.Text, ts.Name); break;    //进销单据删除方案         
                        case "_Database_Project": Project_tools_Click(ts.Name); break;                         //工作项目   
                        case "_Del_Set": nxyjxdj_del_fa(ts.Name); break;                                       //单据删除方案      
                        case "_New_Box":
                            cyrino_Dj_Run_New(ts._talvefen_cs, ts.Text, ts.Name);
                            break; //通用21.04.27                           
                        case "_New_Box_cx":
                            cyrino_Dj_Run_Cx_New(ts._talvefen_cs, ts.Text, ts.Name);
                            break; //通用21.04.27                           
                        case "_Dj_setup_New_tools":
                            cyrino_Dj_setup_New_tools_Click(ts.Name);
                            break;  //进销单据方案设置              
                        case "_Dj_setup_New_cx_tools":
                            cyrino_Dj_setup_cx(ts.Name);
                            break;  //进销单据方案设置              

                        case "进销_单据WF_tools": Change_Password(ts.Name); break;// 用户密码修改
                        case "进销_单据01新_tools": cyrino_SysTem_Set(ts.Name); break;          //基本资料设置  2021-06-23日修改 --开始--
                        case "进销_单据02新_tools": cyrino_log_show(ts.Name); break;            //日志
                        case "进销_单据_0_tools": cyrino_DataBaseSet(ts.Name); break;           //连接设置
                        case "进销_单据_1_tools": cyrino_user_menu_mode(ts.Name); break;        //系统功能菜单设置
                        case "进销_单据_2_tools": norvador_sys_set(ts.Name); break;    //pos机器设置
                        case "进销_单据_3_tools": cyrino_system_gl_Set(ts.Name); break;  //系统功能管理
                        case "进销_单据_4_tools": _Data_Clenr(); break;                 //数据删除   2021-06-23日修改 --结束--
                        case "进销_单据_5_tools": cyrino_User_List_Set(ts.Name); break;  //用户管理  2012-10-1修改
                        case "进销_单据_6_tools": cyrino_Data_Select(ts.Name); break;    //资料快速查询2017-6-23 日开始
                        case "进销_单据_7_tools": cyrino_dict_set(ts.Name); break;       //字段修改           
                        case "进销_单据_8_tools": cyrino_group_set(ts.Name); break;      //用户组管理


                        //单据录入通用
                        case "_Data_Edit_Set": cyrino_data_edit_set(ts.Name); break; //资料录入方案设置
                        case "_Data_Edit_Run": cyrino_data_edit_run(ts._talvefen_cs, ts.Text, ts.Name); break;    //资料录入
                        case "_Box_huowei": cyrino_huowie_set(ts.Name); break;      //货位设置
                        case "_Box_bumen": cyrino_bm_set(ts.Name); break;          //部门设置           
                        case "_Box_shangpin": cyrino_spdoc_set(ts.Name); break;      //商品设置
                        case "_Box_kehu": cyrino_khdoc_set(ts.Name); break;         //客户设置          
                        case "_Box_renyuan": cyrino_rrdoc_set(ts.Name); break;       //人员设置

                        case "Help_About": About_cyrino(); break;                   //帮助
                        case "进销_单据_tools4": 平铺tools_Click(); break;
                        case "进销_单据_tools5": 层叠tools_Click(); break;
                        case "进销_单据_5_tools1": _Exit(); break;
                        case "_Box_柠檬计算器": 计算器tools_Click(); break;
                        case "mzMrtools_选项_退出": 更换身份登录tools_Click(); break;
                        case "_打开日历查询": Calendar_tools_click(ts.Text, ts.Name); break;   //日历查询
                        case "_Data_BOM01": sp_bom01(ts.Name); break;   //BOM设置
                        case "_fi_km_view": Cw_km(ts.Name); break;   //科目设置
                        case "_fi_km_set": Cw_km_set(); break;              //科目设置
                    }

                }

            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #endregion




        #region 进销单据数据管理
        /// <summary>
        /// Opens the delete window for the scheme code _fabh. The code must match exactly one row
        /// of nxy_del_fa by bh; zero or several rows produce a message that names _famc instead.
        /// The form's caption is the menu text while _text is the mc column, and the other fields
        /// are the row's SQL texts, copied as stored.
        /// </summary>
        private void nxyjxcdj_shanchu_fa(string _fabh, string _famc, string _nxyguid)
        {
            #region

            // The same pattern repeats in every module opener. The menu id is stored as the form's
            // Name. A second click finds the open window by that id and brings it forward instead
            // of opening a copy. MDI matches on Form.Name, and the docking panel matches on
            // _cyrino_From_Guid.
            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_nxyguid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        // Returning here skips the scheme query, so a second click never reloads
                        // the scheme row into the open window.
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_nxyguid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            cyrino_SqlParameter _pra1 = new cyrino_SqlParameter("@SP", _fabh);
            DataTable _DataTable1 = nxytab.nxytable("select * from nxy_del_fa where bh=@SP", _pra1._SqlParameter());
            if (_DataTable1.Rows.Count == 1)
            {
                nxyjxcdj_shanchu _form = new nxyjxcdj_shanchu();
                _form.Name = _nxyguid;
                _form.Text = _famc;
                _form._text = _DataTable1.Rows[0]["mc"].ToString();//标题
                _form._sql_hz = _DataTable1.Rows[0]["sql_hz"].ToString();//结果显示删除进销银记录用
                _form._sql_mx = _DataTable1.Rows[0]["sql_mx"].ToString();//结果显示删除明细用
                _form._sql_hz_1 = _DataTable1.Rows[0]["sql_hz_1"].ToString();//执行删除操作进销银记录用
                _form._sql_mx_1 = _DataTable1.Rows[0]["sql_mx_1"].ToString();//执行删除操作删除明细用
                _form._sql_yc_1 = _DataTable1.Rows[0]["sql_yc_1"].ToString();       //删除异常 1
                _form._sql_yc_2 = _DataTable1.Rows[0]["sql_yc_2"].ToString();       //删除异常 2
                _form._sql_yc_3 = _DataTable1.Rows[0]["sql_yc_3"].ToString();        //删除异常 3
                _form._sql_yc_4 = _DataTable1.Rows[0]["sql_yc_4"].ToString();       //删除异常 4
                _form._sql_del = _DataTable1.Rows[0]["sql_del"].ToString();         //逻辑删除
                _form._sql_undel = _DataTable1.Rows[0]["sql_undel"].ToString();     //逻辑反删
                // Placement follows _Is_MDI: the form becomes an MDI child of this form or a
                // document of dockPanel1. The other openers below end with the same choice.
                if (talvefen_System_Publice._Is_MDI) { _form.MdiParent = this; _form.Show(); }
                else { _form.Show(dockPanel1); }

            }
            else
            {
                // _famc is the menu text, so the message names the item the user clicked.
                __talvefenPublice.talvefenMessageBoxShow(_famc + "没有设置删除方案");
            }


        }
        #endregion

        #region 工作项目
        /// <summary>
        /// Opens the project window under menu id _uid. It needs no settings row, so only the
        /// open-window check can stop it from creating a new one.
        /// </summary>
        private void Project_tools_Click(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            cyrino_project.cyrinoProject frm = new cyrino_project.cyrinoProject();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 单据删除方案
        /// <summary>
        /// Opens the delete scheme maintenance window under menu id _uid, after the same
        /// open-window check.
        /// </summary>
        private void nxyjxdj_del_fa(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            talvefen_dj.nxy_进销单据删除方案 frm = new talvefen_dj.nxy_进销单据删除方案();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 进销银通用查询
        /// <summary>
        /// Opens the generic query window for query type nxyDjlx. The type must match exactly one
        /// row of nxy_new_dj_cx_setup; otherwise a message that names the type is shown. The window
        /// caption comes from mc, not from FormName.
        /// </summary>
        private void cyrino_Dj_Run_Cx_New(string nxyDjlx, string FormName, string _nxyguid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_nxyguid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_nxyguid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            cyrino_SqlParameter _pra1 = new cyrino_SqlParameter("@SP", nxyDjlx);
            DataTable _DataTable1 = nxytab.nxytable("select * from nxy_new_dj_cx_setup where djlx=@SP", _pra1._SqlParameter());
            if (_DataTable1.Rows.Count == 1)
            {
                // The size is read by column position: column 1 is the width and column 0 is the
                // height, so a row starting 600, 800 gives Size(800, 600). Changing the column
                // order of the table changes the window size.
                talvefen_dj.talvefen_单据查询 _form = new talvefen_dj.talvefen_单据查询(new Size(Convert.ToInt32(_DataTable1.Rows[0][1]), Convert.ToInt32(_DataTable1.Rows[0][0])));
                _form.Name = _nxyguid;
                _form.Text = _DataTable1.Rows[0]["mc"].ToString();
                _form.talvefen_User = talvefen_System_Publice.talvefen_UserName;
                _form.__cyrino_djcx_type = nxyDjlx;
                // _is_win is read only in MDI mode, and Convert.ToBoolean throws for a value it
                // cannot convert, such as DBNull; the dispatcher's catch then reports it. The
                // docking branch sets TabText and calls talvefenKJadd before Show(dockPanel1),
                // whereas cyrino_data_edit_run calls it after Show.
                if (talvefen_System_Publice._Is_MDI)
                {
                    _form.Form_Start = Convert.ToBoolean(_DataTable1.Rows[0]["_is_win"]);
                    _form.MdiParent = this;
                    _form.Show();
                }
                else { _form.TabText = _DataTable1.Rows[0]["mc"].ToString(); _form.talvefenKJadd(); _form.Show(dockPanel1); }
            }
            else
            {
                // Zero matching rows and several matching rows both end here, with the type code
                // in the message.
                __talvefenPublice.talvefenMessageBoxShow("没有" + nxyDjlx + "的进销存通用查询方案！");
            }
        }
        #endregion

        #region 进销通用运行方案

        /// <summary>
        /// Opens the generic voucher entry window for type nxyDjlx from its single row in
        /// nxy_new_dj_setup. It uses the same size columns, the same lookup rule and the same MDI
        /// and docking branches as cyrino_Dj_Run_Cx_New. The form is centred on the screen and
        /// receives the current user name and the type.
        /// </summary>
        private void cyrino_Dj_Run_New(string nxyDjlx, string FormName, string _nxyguid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_nxyguid == f.Name)
                    {
                        // An open window is maximized only when it is not maximized already, and
                        // then it is activated.
                        if (!(f.WindowState == FormWindowState.Maximized)) { f.WindowState = FormWindowState.Maximized; }
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_nxyguid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            cyrino_SqlParameter _pra1 = new cyrino_SqlParameter("@SP", nxyDjlx);
            DataTable _DataTable1 = nxytab.nxytable("select * from nxy_new_dj_setup where djlx=@SP", _pra1._SqlParameter());
            if (_DataTable1.Rows.Count == 1)
            {
                talvefen_dj.talvefen__进销单据_New _form = new talvefen_dj.talvefen__进销单据_New(new Size(Convert.ToInt32(_DataTable1.Rows[0][1]), Convert.ToInt32(_DataTable1.Rows[0][0])));
                _form.Name = _nxyguid;
                _form.Text = _DataTable1.Rows[0]["mc"].ToString();
                _form.StartPosition = FormStartPosition.CenterScreen;
                _form.talvefenUser = talvefen_System_Publice.talvefen_UserName;
                _form.__cyrino_djlx = nxyDjlx;
                if (talvefen_System_Publice._Is_MDI)
                {
                    _form.Form_Start = Convert.ToBoolean(_DataTable1.Rows[0]["_is_win"]);
                    _form.MdiParent = this;
                    _form.Show();
                }
                else { _form.TabText = _DataTable1.Rows[0]["mc"].ToString(); _form.talvefenKJadd(); _form.Show(dockPanel1); }
            }
            else
            {
                __talvefenPublice.talvefenMessageBoxShow("没有" + nxyDjlx + "的进销存通用录入方案！");
            }

        }
        #endregion

        #region 单据设置

        /// <summary>
        /// Opens the voucher scheme setup window under menu id _uid.
        /// </summary>
        private void cyrino_Dj_setup_New_tools_Click(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            nxydjsetup_run frm = new nxydjsetup_run();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion


        #region 进销存单据查询

        /// <summary>
        /// Opens the query scheme setup window under menu id _uid.
        /// </summary>
        private void cyrino_Dj_setup_cx(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            nxydjsetup_cx_run frm = new nxydjsetup_cx_run();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 用户密码修改
        /// <summary>
        /// Opens the password dialog modally, and only while the main window has no MDI children.
        /// Otherwise a warning asks the user to close the other windows first.
        /// </summary>
        private void Change_Password(string _uid)
        {
            if (MdiChildren.Length < 1)
            {
                sys_set.nxy_edit_userPass FormAccChang = new sys_set.nxy_edit_userPass();
                FormAccChang.StartPosition = FormStartPosition.CenterScreen;
                (FormAccChang).ShowInTaskbar = false;
                // The dialog receives the user's nid, not the login name.
                FormAccChang.User = (talvefen_System_Publice.user_nid);
                FormAccChang.ShowDialog();

            }
            else
            {
                MessageBox.Show("请关闭其他窗口再进行设置", "消息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region 基本资料设置
        /// <summary>
        /// Opens the basic settings window, centred on the screen, under menu id _uid.
        /// </summary>
        private void cyrino_SysTem_Set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            sys_set.sys_set frm = new sys_set.sys_set();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 日志查询
        /// <summary>
        /// Opens the log viewer under menu id _uid.
        /// </summary>
        private void cyrino_log_show(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            sys_set.cyrino_log frm = new sys_set.cyrino_log();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 数据库连接设

        /// <summary>
        /// Opens the sys_set.nxy_data window under menu id _uid.
        /// </summary>
        private void cyrino_DataBaseSet(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            sys_set.nxy_data frm = new sys_set.nxy_data();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 系统功能菜单设置

        /// <summary>
        /// Opens the menu mode setup window, centred on its parent, under menu id _uid.
        /// </summary>
        private void cyrino_user_menu_mode(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            cyrino_qx.cyrino_menu frm = new cyrino_qx.cyrino_menu();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 系统功能管理

        /// <summary>
        /// Opens sys_set.nxy_系统功能添加 under menu id _uid.
        /// </summary>
        private void cyrino_system_gl_Set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            sys_set.nxy_系统功能添加 frm = new sys_set.nxy_系统功能添加();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 数据清除
        /// <summary>
        /// Opens the data deletion dialog modally, and only when no MDI child is open, as
        /// Change_Password does.
        /// </summary>
        private void _Data_Clenr()
        {
            if (MdiChildren.Length < 1)
            {
                telrozo.data_del f = new telrozo.data_del();
                f.ShowDialog();
            }
            else
            {
                MessageBox.Show("请关闭其他窗口再进行设置", "消息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 基本用户管理

        /// <summary>
        /// Opens the user management window under menu id _uid.
        /// </summary>
        private void cyrino_User_List_Set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            cyrino_qx.cyrino_user frm = new cyrino_qx.cyrino_user();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 资料快速查询方案设置
        /// <summary>
        /// Opens the quick search scheme window under menu id _uid.
        /// </summary>
        private void cyrino_Data_Select(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            cyrino.sys_set.nxy_资料检索方案 frm = new sys_set.nxy_资料检索方案();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 货位资料维护
        /// <summary>
        /// Opens talvefen_doc.nxy_货位资料维护 under menu id _uid.
        /// </summary>
        private void cyrino_huowie_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            talvefen_doc.nxy_货位资料维护 frm = new talvefen_doc.nxy_货位资料维护();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 部门资料维护
        /// <summary>
        /// Opens talvefen_doc.nxy_部门维护 under menu id _uid.
        /// </summary>
        private void cyrino_bm_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            talvefen_doc.nxy_部门维护 frm = new talvefen_doc.nxy_部门维护();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 商品资料维护
        /// <summary>
        /// Opens talvefen_doc.talvefen_商品资料维护 under menu id _uid.
        /// </summary>
        private void cyrino_spdoc_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            talvefen_doc.talvefen_商品资料维护 frm = new talvefen_doc.talvefen_商品资料维护();
            // The window is set to maximized before Show, so in MDI mode it opens filling the
            // client area.
            frm.WindowState = FormWindowState.Maximized;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 客户资料维护
        /// <summary>
        /// Opens talvefen_doc.talvefen_客户档案维护 under menu id _uid.
        /// </summary>
        private void cyrino_khdoc_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            talvefen_doc.talvefen_客户档案维护 frm = new talvefen_doc.talvefen_客户档案维护();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 人员信息维护
        /// <summary>
        /// Opens talvefen_doc.nxy_人员档案管理 under menu id _uid.
        /// </summary>
        private void cyrino_rrdoc_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion
            talvefen_doc.nxy_人员档案管理 frm = new talvefen_doc.nxy_人员档案管理();
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 关于
        /// <summary>
        /// Shows the about box modally, with no taskbar entry and no resizing. A form shown with
        /// ShowDialog is not disposed when it closes, so Dispose is called afterwards.
        /// </summary>
        private void About_cyrino()
        {
            nxyabout _about = new nxyabout();
            (_about).ShowInTaskbar = false;
            (_about).FormBorderStyle = FormBorderStyle.FixedSingle;
            (_about).MaximizeBox = false;
            (_about).MinimizeBox = false;
            (_about).StartPosition = FormStartPosition.CenterScreen;
            (_about).ShowDialog();
            (_about).Dispose();
        }
        #endregion


        #region 平铺tools
        /// <summary>
        /// Arranges the MDI children side by side. Documents in the docking panel are not MDI
        /// children, so they are not moved.
        /// </summary>
        private void 平铺tools_Click()
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        #endregion

        #region  层叠tools 
        /// <summary>
        /// Cascades the MDI children; docking panel documents are not affected.
        /// </summary>
        private void 层叠tools_Click()
        {
            LayoutMdi(MdiLayout.Cascade);
        }
        #endregion

        #region 退出
        /// <summary>
        /// Close goes through cyrinoMainFrom_FormClosing, which may ask for confirmation or cancel
        /// the close.
        /// </summary>
        private void _Exit()
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// The single calculator window, kept so that a second click reuses it.
        /// </summary>
        private cyrino.telrozo.nxy计算器 nxy_Jsq;
        #region 计算器
        private void 计算器tools_Click()
        {
            // A new calculator is created only when none exists or the last one was disposed by
            // closing it. It is shown with this form as its owner.
            if (nxy_Jsq == null || nxy_Jsq.IsDisposed)
            {
                nxy_Jsq = new cyrino.telrozo.nxy计算器();
                nxy_Jsq.StartPosition = FormStartPosition.CenterScreen;
                nxy_Jsq.Show(this);
            }
            else
            {
                nxy_Jsq.Show();
            }
        }
        #endregion

        #region 身份信息

        /// <summary>
        /// Switches user without restarting. After confirmation it closes every window, and only if
        /// none remain does it clear the user fields and show nxy_Data_Select and then the login
        /// dialog. Cancelling either dialog ends the application. A successful login refreshes the
        /// status bar, rebuilds the menu and tool box from the new user's rows, and reloads the
        /// settings and the no-run list. The window style stays as it was, because nxy_Status is no
        /// longer null.
        /// </summary>
        private void 更换身份登录tools_Click()
        {
            #region 清窗体

            // Button2, Cancel, is the default, so pressing Enter keeps the current user.
            if (MessageBox.Show("是否返回登录窗口？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                return;

            if (talvefen_System_Publice._Is_MDI)
            {
                // MdiChildren returns an array, so closing forms inside the loop does not change
                // what is being enumerated.
                foreach (Form f in this.MdiChildren)
                {
                    f.Close();
                }
            }
            else
            {
                // DocumentsToArray takes a copy, because closing a document removes it from
                // dockPanel1.Documents during the loop.
                foreach (var f in dockPanel1.DocumentsToArray())
                {
                    f.DockHandler.Close();
                }
            }
            #endregion

            // A window whose own closing handler cancels stays open, and then the switch stops
            // with a warning.
            if (_window_count() == 0)
            {
                // The user fields are cleared before the dialogs, so if the application closes
                // from here, FormClosing sees an empty user name and skips its exit question.
                talvefen_System_Publice.talvefen_UserName = "";
                talvefen_System_Publice.user_Bh = "";
                talvefen_System_Publice.user_nid = "";
                telrozo.nxy_Data_Select nxy_Data1 = new nxy_Data_Select();
                if (nxy_Data1.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    Application.Exit();
                    return;
                }
                // nxytab is pointed at talvefen_strconn again before the login dialog opens.
                nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                nxylogin _login_form = new nxylogin();
                // _Is_Loing_R is set only on this path; the startup login leaves it unset.
                _login_form._Is_Loing_R = true;
                DialogResult _login_result = _login_form.ShowDialog();
                if (_login_result == DialogResult.OK)
                {
                    _login_form.WindowState = FormWindowState.Maximized;
                    talvefen_System_Publice.talvefen_UserName = _login_form.nxyUSER;
                    talvefen_System_Publice.user_Bh = _login_form.nxyuser_Bh;
                    talvefen_System_Publice.user_nid = _login_form._user_nid;
                    talvefen_System_Publice.user_menu_nid = _login_form._user_menu_nid;
                    // nxy_Status exists whenever the first login succeeded, so this block
                    // refreshes the existing window instead of building it.
                    if (nxy_Status != null)
                    {
                        nxy_Status.nxyNAME = _login_form.nxyuser_Bh;
                        // The date uses the second pattern in the current culture's list of
                        // long-date ('D') formats.
                        nxy_Status.S_nxyDate = "日期：" + DateTime.Now.GetDateTimeFormats('D')[1].ToString();
                        nxy_Status.StrServer = talvefen_System_Publice._Data_Ip + "\\" + talvefen_System_Publice._Data_Database;
                        // The old items must be cleared first, because cyrino_User_Menu_Create
                        // only appends. In MDI mode the Window menu is appended again.
                        menuStrip1.Items.Clear();
                        cyrino_User_Menu_Create(_login_form._user_nid, _login_form._user_menu_nid, _Load_Group_List(_login_form._user_nid));
                        // The tool box keeps its instance and reloads its tree from the new table.
                        if (m_toolbox != null && !m_toolbox.IsDisposed)
                        {
                            m_toolbox._user_Menu_table_load = _user_Menu_table;
                            m_toolbox._Menu_Load();
                        }
                        nxytab.nxyconn = talvefen_System_Publice.talvefen_strconn;
                        // Settings are reloaded after the menu is built. Because nxy_Status is
                        // set, _Is_MDI keeps its startup value, and the window style still matches
                        // the windows already created.
                        cyrino_Load_sys_set();
                        _dj_menu_bky(_login_form._user_nid);
                    }
                    nxytab._cyrino_sysLog("登录", "", "", "发生了登录动作");
                }
                else
                {
                    // A cancelled login ends the application while the user name is still empty,
                    // so no exit question is asked.
                    Application.Exit();
                    Close();
                }

            }
            else
            {
                MessageBox.Show("请关闭其他窗口再进行设置!", "消息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        #endregion

        #region 资料录入表格设置
        /// <summary>
        /// Opens the data entry layout setup window under menu id _uid.
        /// </summary>
        private void cyrino_data_edit_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            cyrino.cyrino_Controls.cyrino_Form_Edit frm = new cyrino.cyrino_Controls.cyrino_Form_Edit();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 资料录入
        /// <summary>
        /// Opens a data entry window for scheme code nxyDjlx from its single row in
        /// cyrino_Edit_Set. The row supplies the size, the ids of the edit, insert and delete
        /// forms, and the caption. Zero or several rows produce a message with the code.
        /// </summary>
        private void cyrino_data_edit_run(string nxyDjlx, string FormName, string _nxyguid)
        {

            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_nxyguid == f.Name)
                    {
                        if (!(f.WindowState == FormWindowState.Maximized)) { f.WindowState = FormWindowState.Maximized; }
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_nxyguid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            cyrino_SqlParameter _pra1 = new cyrino_SqlParameter("@SP", nxyDjlx);
            // This lookup goes by bh, where the two voucher openers use djlx.
            DataTable _DataTable1 = nxytab.nxytable("select * from cyrino_Edit_Set where bh=@SP", _pra1._SqlParameter());
            if (_DataTable1.Rows.Count == 1)
            {
                cyrino.cyrino_Controls.cyrino_Form_main _form = new cyrino.cyrino_Controls.cyrino_Form_main(nxyDjlx);
                // Here the size columns are positions 2 (width) and 3 (height) of
                // cyrino_Edit_Set, so the column order of that table matters.
                _form.Size = new Size(Convert.ToInt32(_DataTable1.Rows[0][2]), Convert.ToInt32(_DataTable1.Rows[0][3]));
                _form._Edit_Form_ID = _DataTable1.Rows[0]["_Edit_Id_A"].ToString().Trim();
                _form._Insert_Form_ID = _DataTable1.Rows[0]["_Insert_Id_A"].ToString().Trim();
                _form._Delete_Form_ID = _DataTable1.Rows[0]["_Del_Id_A"].ToString().Trim();
                _form.Text = _DataTable1.Rows[0]["mc"].ToString().Trim();
                _form.Name = _nxyguid;
                if (talvefen_System_Publice._Is_MDI) { _form.MdiParent = this; _form.Show(); }
                // The list is built once the window is shown: a grid bound before its window has a
                // handle is bound again then and shows its hidden columns.
                else { _form.Show(dockPanel1); _form.talvefenKJadd(); _form.TabText = _DataTable1.Rows[0]["mc"].ToString().Trim(); }
            }
            else { __talvefenPublice.talvefenMessageBoxShow("没有" + nxyDjlx.ToString()); }

        }
        #endregion
        #region sp_NCPJ


        /// <summary>
        /// Opens a cyrino_km window, centred on the screen, under menu id _uid.
        /// </summary>
        private void Cw_km(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            cyrino_km frm = new cyrino_km();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        /// <summary>
        /// Shows fi_sys modally as a fixed dialog and disposes it afterwards, like About_cyrino. It
        /// has no menu id and is never reused.
        /// </summary>
        private void Cw_km_set()
        {
            fi_sys _cyrino_fi_sys = new fi_sys();
            (_cyrino_fi_sys).ShowInTaskbar = false;
            (_cyrino_fi_sys).FormBorderStyle = FormBorderStyle.FixedSingle;
            (_cyrino_fi_sys).MaximizeBox = false;
            (_cyrino_fi_sys).MinimizeBox = false;
            (_cyrino_fi_sys).StartPosition = FormStartPosition.CenterScreen;
            (_cyrino_fi_sys).ShowDialog();
            (_cyrino_fi_sys).Dispose();
        }

        #endregion
        #region 字段修改
        /// <summary>
        /// Opens sys_set.cyrino_dict under menu id _uid.
        /// </summary>
        private void cyrino_dict_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            sys_set.cyrino_dict frm = new sys_set.cyrino_dict();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 用户组管理
        /// <summary>
        /// Opens the user group window under menu id _uid.
        /// </summary>
        private void cyrino_group_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            cyrino_qx.cyrino_user_group frm = new cyrino_qx.cyrino_user_group();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion
        #region 商品销售pos机
        /// <summary>
        /// Opens norvador.norvador_sys_set under menu id _uid.
        /// </summary>
        private void norvador_sys_set(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            norvador.norvador_sys_set frm = new norvador.norvador_sys_set();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region BOM01设置
        /// <summary>
        /// Opens talvefen_bom.bom_set under menu id _uid.
        /// </summary>
        private void sp_bom01(string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            cyrino.talvefen_bom.bom_set frm = new talvefen_bom.bom_set();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { frm.MdiParent = this; frm.Show(); }
            else { frm.Show(dockPanel1); }
        }
        #endregion

        #region 窗口集合
        /// <summary>
        /// Counts the open module windows in the active style: MDI children in MDI mode, and
        /// documents of the docking panel otherwise. The user switch needs this count to be zero.
        /// </summary>
        private int _window_count()
        {
            if (talvefen_System_Publice._Is_MDI)
                return MdiChildren.Length;
            else
                return dockPanel1.DocumentsCount;
        }
        #endregion
        #endregion


        #region 日历查询

        /// <summary>
        /// Opens the calendar window, using the menu text as its caption.
        /// </summary>
        private void Calendar_tools_click(string title, string _uid)
        {
            #region

            if (talvefen_System_Publice._Is_MDI)
            {
                foreach (Form f in this.MdiChildren)
                {
                    if (_uid == f.Name)
                    {
                        f.WindowState = FormWindowState.Maximized;
                        f.Activate();
                        return;
                    }
                }
            }
            else
            {
                foreach (IDockContent f in dockPanel1.Documents)
                {
                    if (_uid == f._cyrino_From_Guid)
                    {
                        f.DockHandler.Activate();
                        return;
                    }
                }
            }
            #endregion

            telrozo.talvefen_Calendar.nxy_Calendar fm = new telrozo.talvefen_Calendar.nxy_Calendar();
            fm.Text = title; fm.StartPosition = FormStartPosition.CenterParent;
            fm.Name = _uid;
            if (talvefen_System_Publice._Is_MDI) { fm.MdiParent = this; fm.Show(); }
            else { fm.Show(dockPanel1); }
        }
        #endregion

        #region 关闭主窗口
        /// <summary>
        /// Decides whether the main window may close. In MDI mode, a set _Windowss flag cancels at
        /// once, with no question. With no logged-in user, the window closes without asking.
        /// Otherwise the user is asked, and No cancels the close.
        /// </summary>
        private void cyrinoMainFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (talvefen_System_Publice._Is_MDI)
            {
                if (talvefen_System_Publice._Windowss) { e.Cancel = true; return; }
            }
            if (talvefen_System_Publice.talvefen_UserName != "")
            {
                if (MessageBox.Show("是否退出系统？", "消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!talvefen_System_Publice._Is_MDI)
                    {
                        // In docking mode the documents are closed one at a time. If _Windowss is
                        // set after a close, closing is cancelled and the remaining documents stay
                        // open.
                        foreach (var f in dockPanel1.DocumentsToArray())
                        {
                            f.DockHandler.Close();
                            if (talvefen_System_Publice._Windowss)
                            {
                                e.Cancel = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // In MDI mode, Yes clears Cancel and leaves the MDI children to their own
                        // closing handlers.
                        e.Cancel = false;
                    }
                }
                else
                {
                    // No keeps the application running with the same user logged in.
                    e.Cancel = true;
                }
            }
        }
        #endregion

    }
}
