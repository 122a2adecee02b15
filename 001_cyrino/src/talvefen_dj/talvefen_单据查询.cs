using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace cyrino.talvefen_dj {
    internal class talvefen_单据查询 : WeifenLuo.WinFormsUI.Docking.DockContent {

        private System.ComponentModel.IContainer components;
        private TabControl talvefen_djxc_d1;
        nxybcce.nxybcce_UpDb nxytab = new nxybcce.nxybcce_UpDb();  //数据库操作

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.talvefen_djxc_d1 = new System.Windows.Forms.TabControl();

            this.SuspendLayout();
            // 
            // talvefen_djxc_d1
            // 
            this.talvefen_djxc_d1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.talvefen_djxc_d1.Location = new System.Drawing.Point(1, 127);
            this.talvefen_djxc_d1.Name = "talvefen_djxc_d1";
            // Mono keeps an index set while the tab control is empty and then fails to find its tab (designer and query).
            this.talvefen_djxc_d1.Size = new System.Drawing.Size(792, 247);
            this.talvefen_djxc_d1.TabIndex = 100;
            // 
            // talvefen_单据查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(792, 373);
            this.Controls.Add(this.talvefen_djxc_d1);
            this.Name = "talvefen_单据查询";
            this.TabText = "talvefen_单据查询";
            this.Text = "talvefen_单据查询";
            this.Load += new System.EventHandler(this.talvefen_单据查询_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region 属性获取设置
        private string cyrino_djcx_type = "";    //描述 
        /// <summary>
        /// 单据查询类型，即查询单据的名称.
        /// </summary>
        public string __cyrino_djcx_type
        {
            get { return cyrino_djcx_type; }
            set { cyrino_djcx_type = value; }
        }

        private string _setup_djlx = "";
        /// <summary>
        /// 单据参数设置中的单据类型，只做记录备用，不做其他用途.
        /// </summary>
        public string _Setup_djlx
        {
            get { return _setup_djlx; }
            set { _setup_djlx = value; }
        }

        private string _setup_djname = "";
        /// <summary>
        /// 单据参数设置中的单据名称，只做记录备用，不做其他用途.
        /// </summary>
        public string _Setup_djname 
        {
            get { return _setup_djname; }
            set { _setup_djname = value; }
        }

        private bool from_statr = true;
        /// <summary>
        /// 页面弹出方式是否最大化，true:最大化；false：关系统参数.
        /// </summary>
        public bool Form_Start
        {
            get { return from_statr; }
            set { from_statr = value; }
        }

        private bool _is_Print = false;
        /// <summary>
        /// Is_Print.
        /// </summary>
        public bool _Is_Print
        {
            get { return _is_Print; }
            set { _is_Print = value; }
        }

        private string talvefen_user = "用户";
        /// <summary>
        /// 设置或获取用户名.
        /// </summary>
        [Description("设置或获取用户名")]
        public string talvefen_User
        {
            get { return talvefen_user; }
            set { talvefen_user = value; }
        }

        private char[] nxyfg = ",".ToCharArray();//数组 
        DataTable tab_fa = new DataTable();
        DataTable tab_data = new DataTable();
        DataTable __talvefen_cx_sql = new DataTable();
        private string __kprq_ks = "";
        private string __kprq_js = "";
        private string __dwbh = "";
        private string __bm = "";
        private string __ywy = "";
        private string __spid = "";
        private string __hw = "";

        /// <summary>
        /// Kprq_ks.
        /// </summary>
        public string __Kprq_ks
        {
            get { return __kprq_ks; }
            set { __kprq_ks = value; }
        }
        /// <summary>
        /// Kprq_js.
        /// </summary>
        public string __Kprq_js
        {
            get { return __kprq_js; }
            set { __kprq_js = value; }
        }
        /// <summary>
        /// DwBh.
        /// </summary>
        public string __DwBh
        {
            get { return __dwbh; }
            set { __dwbh = value; }
        }
        /// <summary>
        /// Bm.
        /// </summary>
        public string __Bm
        {
            get { return __bm; }
            set { __bm = value; }
        }
        /// <summary>
        /// Ywy.
        /// </summary>
        public string __Ywy
        {
            get { return __ywy; }
            set { __ywy = value; }
        }
        /// <summary>
        /// Spid.
        /// </summary>
        public string __Spid
        {
            get { return __spid; }
            set { __spid = value; }
        }
        /// <summary>
        /// Hw.
        /// </summary>
        public string __Hw
        {
            get { return __hw; }
            set { __hw = value; }
        }

        #endregion

        #region //自定义常用方法
        public void talvefenKJadd()
        {
            if (!this.DesignMode)//不是控件设计器model
            {
                DataTable dt_kj = new DataTable();
                //按键表（nxyjxcdjlxkz）
                dt_kj = nxytab.nxytable("select * from nxyjxcdjlxkz where djname=@djname", new cyrino_SqlParameter("@djname", this.cyrino_djcx_type)._SqlParameter());
                for (int i = 0; i < dt_kj.Rows.Count; i++)
                {
                    //按键
                    switch (dt_kj.Rows[i]["ParameterType"].ToString().Trim())
                    {
                        case "Button":
                            cyrino.talvefenControls.talvefenButton nxybt = new cyrino.talvefenControls.talvefenButton();
                            nxybt.Name = dt_kj.Rows[i]["ParameterName"].ToString().Trim();                                        //按键 键名
                            nxybt.Location = new System.Drawing.Point(Convert.ToInt32(dt_kj.Rows[i]["jg_x"]), Convert.ToInt32(dt_kj.Rows[i]["jg_y"]));    //按键 位置（X轴，Y轴）
                            nxybt.Size = new System.Drawing.Size(Convert.ToInt32(dt_kj.Rows[i]["jg_g"]), Convert.ToInt32(dt_kj.Rows[i]["jg_k"]));        //按键 大小
                            nxybt.Talvefen_Text = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                   //按键 类型
                            nxybt.Text = dt_kj.Rows[i]["ztValue"].ToString().Trim();                                                 //按键 标题
                            nxybt.TabIndex = Convert.ToInt32(dt_kj.Rows[i]["tabintext"]);                                            //tab顺序
                            nxybt.hsmc = talvefenConvert_.talvefen_dj_Menu_gl_convert(dt_kj.Rows[i]["validType"].ToString().Trim());          //按键 函数名称
                            nxybt.bdslr = dt_kj.Rows[i]["ParameterValue"].ToString().Trim();                                         //按键 绑定方案号
                            nxybt.Visible = Convert.ToBoolean(dt_kj.Rows[i]["jz_type"]);                                             //是否隐藏
                            nxybt.bz = dt_kj.Rows[i]["tipvalue"].ToString().Trim();                                               //提示信息
                            nxybt.is3d = Convert.ToBoolean(dt_kj.Rows[i]["WatermarkText"]);                                          //是否3D
                            nxybt.Anchor = talvefenConvert_.talvefen_Anchor(dt_kj.Rows[i]["xtgd_Type"].ToString().Trim());                     //自动调整大小
                            nxybt.ForeColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztColor"].ToString().Trim());                      //字体颜色
                            nxybt.BackColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztBackColor"].ToString().Trim());                  //背景颜色
                            nxybt.Font = talvefenConvert_.cyrino_FontStrint(dt_kj.Rows[i]["ztFont"].ToString());                          //字体样式
                            nxybt.zdmc = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                //字段名称
                            this.Controls.Add(nxybt);
                            break;
                        case "TextBox":
                            cyrino.talvefenControls.talvefenTextBox t = new cyrino.talvefenControls.talvefenTextBox();//文本框可编辑实体类
                            t.Name = dt_kj.Rows[i]["ParameterName"].ToString().Trim();                                        //文本框可编辑 键名
                            t.Location = new System.Drawing.Point(Convert.ToInt32(dt_kj.Rows[i]["jg_x"]), Convert.ToInt32(dt_kj.Rows[i]["jg_y"]));    //文本框可编辑 位置（X轴，Y轴）
                            t.Size = new System.Drawing.Size(Convert.ToInt32(dt_kj.Rows[i]["jg_g"]), Convert.ToInt32(dt_kj.Rows[i]["jg_k"]));        //文本框可编辑 大小
                            t.Talvefen_Text = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                   //按键 类型
                            t.TabIndex = Convert.ToInt32(dt_kj.Rows[i]["tabintext"]);                                            //tab顺序
                            t.hsmc = talvefenConvert_.talvefen_run(dt_kj.Rows[i]["validType"].ToString().Trim());                                    //文本框可编辑 函数名称
                            if (t.hsmc == talvefen_Run.获取日期)
                            {
                                t.Text = System.DateTime.Now.ToString("yyyy-MM-dd");                                                         //默认值
                                __kprq_ks = System.DateTime.Now.ToString("yyyy-MM-dd");
                                __kprq_js = System.DateTime.Now.ToString("yyyy-MM-dd");
                            }
                            t.bdslr = dt_kj.Rows[i]["ParameterValue"].ToString().Trim();                                         //文本框可编辑 绑定方案号
                            t.Visible = Convert.ToBoolean(dt_kj.Rows[i]["jz_type"]);                                             //是否隐藏
                            t.bz = dt_kj.Rows[i]["tipvalue"].ToString().Trim();                                               //提示信息
                            t.canedit = Convert.ToBoolean(dt_kj.Rows[i]["rzbhs"]);                                                 //文本框可编辑 是否可编辑
                            t.is3d = Convert.ToBoolean(dt_kj.Rows[i]["WatermarkText"]);                                          //是否3D
                            t.talvefen_MaskType = talvefenConvert_.talvefenConvert_talvefen_MaskTypes(dt_kj.Rows[i]["bjhs"].ToString().Trim());                     //文本框可编辑 类型
                            t.Anchor = talvefenConvert_.talvefen_Anchor(dt_kj.Rows[i]["xtgd_Type"].ToString().Trim());                     //自动调整大小
                            t.ForeColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztColor"].ToString().Trim());                      //字体颜色
                            t.BackColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztBackColor"].ToString().Trim());                  //背景颜色
                            t.Font = talvefenConvert_.cyrino_FontStrint(dt_kj.Rows[i]["ztFont"].ToString());                          //字体样式
                            t.TextAlign = talvefenConvert_.talvefen_Align_TextBox(dt_kj.Rows[i]["zimt_type"].ToString().Trim());           //文本框可编辑 文本对齐方式
                            t.zdmc = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                   //字段名称
                            t.isKong = Convert.ToBoolean(dt_kj.Rows[i]["iskz"]);                                                 //是否允许空值
                            t.isexp = Convert.ToBoolean(dt_kj.Rows[i]["isexp"]);                                                //单据页面加载时候自动弹出表达式
                            t.DoubleClick += new System.EventHandler(t_DoubleClick);
                            t.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(t_KeyUp);
                            t.Leave += new System.EventHandler(t_Leave);
                            this.Controls.Add(t);
                            break;
                        case "Label":
                            cyrino.talvefenControls.talvefenLabel l = new cyrino.talvefenControls.talvefenLabel();
                            l.Name = dt_kj.Rows[i]["ParameterName"].ToString().Trim();                                        //文本标签 键名
                            l.Location = new System.Drawing.Point(Convert.ToInt32(dt_kj.Rows[i]["jg_x"]), Convert.ToInt32(dt_kj.Rows[i]["jg_y"]));    //文本标签 位置（X轴，Y轴）
                            l.Size = new System.Drawing.Size(Convert.ToInt32(dt_kj.Rows[i]["jg_g"]), Convert.ToInt32(dt_kj.Rows[i]["jg_k"]));        //文本标签 大小
                            l.Talvefen_Text = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                   //文本标签 类型
                            l.Text = dt_kj.Rows[i]["ztValue"].ToString().Trim();                                                 //文本标签 标题
                            l.is3d = Convert.ToBoolean(dt_kj.Rows[i]["WatermarkText"]);                                          //是否3D
                            l.TabIndex = Convert.ToInt32(dt_kj.Rows[i]["tabintext"]);                                            //tab顺序
                            l.hsmc = talvefenConvert_.talvefen_run(dt_kj.Rows[i]["validType"].ToString().Trim());                                    //文本标签 函数名称
                            l.bdslr = dt_kj.Rows[i]["ParameterValue"].ToString().Trim();                                         //文本标签 绑定方案号
                            l.Visible = Convert.ToBoolean(dt_kj.Rows[i]["jz_type"]);                                             //是否隐藏
                            l.bz = dt_kj.Rows[i]["tipvalue"].ToString().Trim();                                               //提示信息
                            l.Anchor = talvefenConvert_.talvefen_Anchor(dt_kj.Rows[i]["xtgd_Type"].ToString().Trim());                     //自动调整大小
                            l.ForeColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztColor"].ToString().Trim());                      //字体颜色
                            l.BackColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztBackColor"].ToString().Trim());                  //背景颜色
                            l.Font = talvefenConvert_.cyrino_FontStrint(dt_kj.Rows[i]["ztFont"].ToString());                          //字体样式
                            l.TextAlign = talvefenConvert_.talvefen_Align_Label(dt_kj.Rows[i]["zimt_type"].ToString().Trim());              //文本标签 文本对齐方式
                            l.zdmc = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                   //字段名称
                            this.Controls.Add(l);
                            break;
                        case "Total_Basic":
                            cyrino.talvefenControls.talvefenLabel_Sum nxysum = new cyrino.talvefenControls.talvefenLabel_Sum();
                            nxysum.Name = dt_kj.Rows[i]["ParameterName"].ToString().Trim();                                        //文本标签 键名
                            nxysum.Location = new System.Drawing.Point(Convert.ToInt32(dt_kj.Rows[i]["jg_x"]), Convert.ToInt32(dt_kj.Rows[i]["jg_y"]));    //文本标签 位置（X轴，Y轴）
                            nxysum.Size = new System.Drawing.Size(Convert.ToInt32(dt_kj.Rows[i]["jg_g"]), Convert.ToInt32(dt_kj.Rows[i]["jg_k"]));        //文本标签 大小
                            nxysum.is3d = Convert.ToBoolean(dt_kj.Rows[i]["WatermarkText"]);                                          //是否3D
                            nxysum.TabIndex = Convert.ToInt32(dt_kj.Rows[i]["tabintext"]);                                            //tab顺序
                            nxysum.hsmc = talvefenConvert_.talvefen_run_Sum(dt_kj.Rows[i]["validType"].ToString().Trim());                                    //文本标签 函数名称
                            nxysum.bdslr = dt_kj.Rows[i]["ParameterValue"].ToString().Trim();                                         //文本标签 绑定方案号
                            nxysum.Visible = Convert.ToBoolean(dt_kj.Rows[i]["jz_type"]);                                             //是否隐藏
                            nxysum.bz = dt_kj.Rows[i]["tipvalue"].ToString().Trim();                                               //提示信息
                            nxysum.Anchor = talvefenConvert_.talvefen_Anchor(dt_kj.Rows[i]["xtgd_Type"].ToString().Trim());                     //自动调整大小
                            nxysum.ForeColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztColor"].ToString().Trim());                      //字体颜色
                            nxysum.BackColor = talvefenConvert_.talvefenColor(dt_kj.Rows[i]["ztBackColor"].ToString().Trim());                  //背景颜色
                            nxysum.Font = talvefenConvert_.cyrino_FontStrint(dt_kj.Rows[i]["ztFont"].ToString());                          //字体样式
                            nxysum.TextAlign = talvefenConvert_.talvefen_Align_Label(dt_kj.Rows[i]["zimt_type"].ToString().Trim());              //文本标签 文本对齐方式
                            nxysum.zdmc = dt_kj.Rows[i]["zdmc"].ToString().Trim();                                                   //字段名称
                            this.Controls.Add(nxysum);
                            break;
                        case "TabPage":
                            this.talvefen_djxc_d1.Location = new System.Drawing.Point(Convert.ToInt32(dt_kj.Rows[i]["jg_x"]), Convert.ToInt32(dt_kj.Rows[i]["jg_y"]));    //分页控件 位置（X轴，Y轴）
                            this.talvefen_djxc_d1.Size = new System.Drawing.Size(Convert.ToInt32(dt_kj.Rows[i]["jg_g"]), Convert.ToInt32(dt_kj.Rows[i]["jg_k"]));        //分页控件 大小
                            this.talvefen_djxc_d1.TabIndex = Convert.ToInt32(dt_kj.Rows[i]["tabintext"]);                                            //tab顺序
                            break;
                    }
                }

            }
        }
        public void _Load()
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Icon = new System.Drawing.Icon(Properties.Resources.config, 25, 25);
            talvefenKJadd();
            //单据查询表  基础信息（nxyjxcdjlxdy）
            __talvefen_cx_sql = nxytab.nxytable("select * from nxyjxcdjlxdy where djname=@djname", new cyrino_SqlParameter("@djname", cyrino_djcx_type)._SqlParameter());
            if (__talvefen_cx_sql.Rows.Count > 0)
            {
                this.BackColor = talvefenConvert_.talvefenColor(__talvefen_cx_sql.Rows[0]["bjcolor"].ToString().Trim());
                if (talvefenConvert_.talvefen_bool(__talvefen_cx_sql.Rows[0]["isPrint"]))
                {
                    this.打印ToolStripMenuItem.Text = "打印表格";
                    this.打印ToolStripMenuItem.ToolTipText = "打印查询表格";
                    _is_Print = true;
                }

                DataTable __fa = new DataTable();

                __fa = nxytab.nxytable("select * from TalvefenFaKz where FaName in (select a.FaValue from CyriNoDjLxKz a where a.ParameterValue='talvefen' and a.DjName=@djname)", new cyrino_SqlParameter("@djname", cyrino_djcx_type)._SqlParameter());
                DataTable tabpagebase = nxytab.nxytable("select * from nxyjxcdjlxzcxkz where djname=@djname", new cyrino_SqlParameter("@djname", cyrino_djcx_type)._SqlParameter());
                for (int i = 0; i < tabpagebase.Rows.Count; i++)
                {
                    cyrino.talvefenControls.talvefenTab_Page tp = new cyrino.talvefenControls.talvefenTab_Page(Convert.ToBoolean(tabpagebase.Rows[i]["iszcx"]));//是否包含（主-子）
                    tp.Name = tabpagebase.Rows[i]["djlxzcxkzid"].ToString();//页面Page 键名
                    tp.Text = tabpagebase.Rows[i]["djzcxname"].ToString();   //页面Page 标题
                    tp._Str_Sql = tabpagebase.Rows[i]["sqlcxtoz"].ToString();//Page绑定的查询Sql语句(根据父方案绑定)
                    tp._talvefen_datagridview_enter_hz._IS_jlx = Convert.ToBoolean(tabpagebase.Rows[i]["istoz"]);//是否双击查询
                    this.talvefen_djxc_d1.TabPages.Add(tp);
                    tp._talvefen_datagridview_enter_hz.__talvefenDatagridveiwColor(tabpagebase.Rows[i]["ztBackColor"].ToString(), tabpagebase.Rows[i]["ztColor"].ToString());//表格控件颜色
                    if (tp._Is_Zcx)
                    {
                        tp._talvefen_datagridview_enter_mx._IS_jlx = Convert.ToBoolean(tabpagebase.Rows[i]["istoz"]);//从表是否双击查询
                        tp._talvefen_datagridview_enter_mx.__talvefenDatagridveiwColor(tabpagebase.Rows[i]["ztBackColor"].ToString(), tabpagebase.Rows[i]["ztColor"].ToString());//表格控件颜色
                        tp._Str_Sql_2 = tabpagebase.Rows[i]["sqlcxzcc"].ToString(); //从表Sql语句(根据父方案绑定)
                        tp.__Splict.SplitterDistance = (int)(tp.__Splict.Height * 0.7);
                    }
                    DataTable _tab = nxytab._talvefen_GetFind_NewTable(__fa, "FaName='" + tp.Name + "'");
                    tp._talvefen_datagridview_enter_hz._DataBind_ZD(_tab);//列用下面方法;
                }
            }
            else
            {
                MessageBox.Show("单据数据查询数据错误！未找到(" + cyrino_djcx_type + ")名称..." + "（请检查 数据表:nxyjxcdjlxdy）表数据...");
                menuStrip1.Enabled = false;
            }
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.talvefen_单据查询_FormClosed);
        }

        #endregion

        private ToolStrip menuStrip1;
        private ToolStripButton 查询ToolStripMenuItem;
        private ToolStripSplitButton 打印ToolStripMenuItem;
        private ToolStripButton 计算器ToolStripMenuItem;
        private ToolStripButton 退出ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ErrorProvider _ErrorProvider = new ErrorProvider();//消息提示
        private BindingSource tab_cx_Data = new BindingSource();//列用表

        public talvefen_单据查询()
        {
            InitializeComponent();
            
        }

        public talvefen_单据查询(System.Drawing.Size _size)
        {
            InitializeComponent();
            this.Size = _size;
        }

        void talvefen_单据查询_Load(object sender, EventArgs e)
        {
            try
            {
                this.menuStrip1 = new System.Windows.Forms.ToolStrip();
                this.查询ToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
                this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripSplitButton();
                this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
                this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
                this.计算器ToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
                this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripButton();

                this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查询ToolStripMenuItem,
            this.打印ToolStripMenuItem,
            this.计算器ToolStripMenuItem,
            this.退出ToolStripMenuItem});
                this.menuStrip1.Location = new System.Drawing.Point(0, 0);
                this.menuStrip1.Name = "menuStrip1";
                this.menuStrip1.Size = new System.Drawing.Size(792, 41);
                this.menuStrip1.TabIndex = 311;
                this.menuStrip1.GripStyle = ToolStripGripStyle.Hidden;
                this.menuStrip1.Text = "menuStrip1";
                // 
                // 查询 
                // 
                this.查询ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___ifier_zoom_fit;
                this.查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
                this.查询ToolStripMenuItem.Size = new System.Drawing.Size(65, 37);
                this.查询ToolStripMenuItem.Text = "查询";
                this.查询ToolStripMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
                this.查询ToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
                // 
                // 打印 
                // 
                this.打印ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
                this.打印ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___printer;
                this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
                this.打印ToolStripMenuItem.Size = new System.Drawing.Size(59, 37);
                this.打印ToolStripMenuItem.Text = "打印";
                this.打印ToolStripMenuItem.ToolTipText = "打印表格";
                this.打印ToolStripMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
                this.打印ToolStripMenuItem.ButtonClick += new System.EventHandler(this.打印ToolStripMenuItem_Click);
                // 
                // toolStripMenuItem2 
                // 
                this.toolStripMenuItem2.Name = "toolStripMenuItem2";
                this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
                this.toolStripMenuItem2.Text = "打  印  预  览";
                this.toolStripMenuItem2.Image = global::cyrino.Properties.Resources._1printpage;
                this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
                // 
                // toolStripMenuItem3 
                // 
                this.toolStripMenuItem3.Name = "toolStripMenuItem3";
                this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
                this.toolStripMenuItem3.Text = "打  印  设  置";
                this.toolStripMenuItem3.Image = global::cyrino.Properties.Resources.settings;
                this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
                // 
                // 计算器 
                // 
                this.计算器ToolStripMenuItem.Image = global::cyrino.Properties.Resources.___calculator;
                this.计算器ToolStripMenuItem.Name = "计算器ToolStripMenuItem";
                this.计算器ToolStripMenuItem.Size = new System.Drawing.Size(77, 37);
                this.计算器ToolStripMenuItem.Text = "科学计算器";
                this.计算器ToolStripMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
                this.计算器ToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton5_Click);
                // 
                // 退出 
                // 
                this.退出ToolStripMenuItem.Image = global::cyrino.Properties.Resources.member_sm;
                this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
                this.退出ToolStripMenuItem.Size = new System.Drawing.Size(59, 37);
                this.退出ToolStripMenuItem.Text = "退出";
                this.退出ToolStripMenuItem.TextImageRelation = TextImageRelation.ImageAboveText;
                this.退出ToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton2_Click);
                this.Controls.Add(this.menuStrip1);
                this.menuStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);

                if (!this.DesignMode)//判断是否在设计视图中操作
                {
                    this.Icon = new System.Drawing.Icon(Properties.Resources.config, 25, 25);
                    if (talvefen_System_Publice._Is_MDI)
                    {
                        this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                        talvefenKJadd();
                        if (from_statr)
                            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        else
                            this.MdiParent.Refresh();
                    }
                    //单据查询表  基础信息（nxyjxcdjlxdy）
                    __talvefen_cx_sql = nxytab.nxytable("select * from nxyjxcdjlxdy where djname=@djname", new cyrino_SqlParameter("@djname", cyrino_djcx_type)._SqlParameter());
                    if (__talvefen_cx_sql.Rows.Count > 0)
                    {
                        this.BackColor = talvefenConvert_.talvefenColor(__talvefen_cx_sql.Rows[0]["bjcolor"].ToString().Trim());
                        if (talvefenConvert_.talvefen_bool(__talvefen_cx_sql.Rows[0]["isPrint"]))
                        {
                            this.打印ToolStripMenuItem.Text = "打印表格";
                            this.打印ToolStripMenuItem.ToolTipText = "打印查询表格";
                            _is_Print = true;
                        }
                        DataTable __fa = new DataTable();
                        __fa = nxytab.nxytable("select * from TalvefenFaKz where FaName in (select a.FaValue from CyriNoDjLxKz a where a.ParameterValue='talvefen' and a.DjName=@djname)", new cyrino_SqlParameter("@djname", cyrino_djcx_type)._SqlParameter());
                        DataTable tabpagebase = nxytab.nxytable("select * from nxyjxcdjlxzcxkz where djname=@djname", new cyrino_SqlParameter("@djname", cyrino_djcx_type)._SqlParameter());
                        for (int i = 0; i < tabpagebase.Rows.Count; i++)
                        {
                            cyrino.talvefenControls.talvefenTab_Page tp = new cyrino.talvefenControls.talvefenTab_Page(Convert.ToBoolean(tabpagebase.Rows[i]["iszcx"]));//是否包含（主-子）
                            tp.Name = tabpagebase.Rows[i]["djlxzcxkzid"].ToString();//页面Page 键名
                            tp.Text = tabpagebase.Rows[i]["djzcxname"].ToString();   //页面Page 标题
                            tp._Str_Sql = tabpagebase.Rows[i]["sqlcxtoz"].ToString();//Page绑定的查询Sql语句(根据父方案绑定)
                            tp._talvefen_datagridview_enter_hz._IS_jlx = Convert.ToBoolean(tabpagebase.Rows[i]["istoz"]);//是否双击查询
                            this.talvefen_djxc_d1.TabPages.Add(tp);
                            tp._talvefen_datagridview_enter_hz.__talvefenDatagridveiwColor(tabpagebase.Rows[i]["ztBackColor"].ToString(), tabpagebase.Rows[i]["ztColor"].ToString());//表格控件颜色
                            if (tp._Is_Zcx)
                            {
                                //查询自定义比例
                                DataTable zdyTable = nxytab.nxytable("select *  from cyriNoDjZcxdy where DjLxName=@djname", new cyrino_SqlParameter("@djname", this.cyrino_djcx_type)._SqlParameter());
                                for (int j = 0; j < zdyTable.Rows.Count; j++)
                                {
                                    cyrino.talvefenControls.cyrino_jxdj_zdybl nxyset = new cyrino.talvefenControls.cyrino_jxdj_zdybl();
                                    nxyset._name = zdyTable.Rows[j]["name"].ToString();
                                    nxyset._column_name = zdyTable.Rows[j]["nameValue"].ToString();
                                    tp._djzdybl.Add(nxyset);
                                }
                                tp._talvefen_datagridview_enter_mx._IS_jlx = Convert.ToBoolean(tabpagebase.Rows[i]["istoz"]);//从表是否双击查询
                                tp._talvefen_datagridview_enter_mx.__talvefenDatagridveiwColor(tabpagebase.Rows[i]["ztBackColor"].ToString(), tabpagebase.Rows[i]["ztColor"].ToString());//表格控件颜色
                                tp._Str_Sql_2 = tabpagebase.Rows[i]["sqlcxzcc"].ToString(); //从表Sql语句(根据父方案绑定)
                                tp.__Splict.SplitterDistance = (int)(tp.__Splict.Height * 0.7);
                            }
                            DataTable _tab = nxytab._talvefen_GetFind_NewTable(__fa, "FaName='" + tp.Name + "'");
                            tp._talvefen_datagridview_enter_hz._DataBind_ZD(_tab);//列用下面方法;
                        }
                    }
                    else
                    {
                        MessageBox.Show("单据数据查询数据错误！未找到(" + cyrino_djcx_type + ")名称..." + "（请检查 数据表:nxyjxcdjlxdy）表数据...");
                        menuStrip1.Enabled = false;
                    }

                    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.talvefen_单据查询_FormClosed);
                    // Mono 的分页控件加第一页时取得焦点并把窗口滚到它，窗口回到顶部(工具栏)。
                    this.AutoScrollPosition = new System.Drawing.Point(0, 0);
                }
                else
                {
                    this.Icon = new System.Drawing.Icon(Properties.Resources.talvefen3, 25, 25);
                    menuStrip1.Enabled = false;
                    this.查询ToolStripMenuItem.Enabled = false;
                    this.打印ToolStripMenuItem.Enabled = false;
                    this.计算器ToolStripMenuItem.Enabled = false;
                    this.退出ToolStripMenuItem.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        #region//列用方法获取表
        /// <summary>
        /// 列用方法获取表
        /// </summary>
        /// <returns></returns>
        private DataTable _get_hz_table()
        {
            DataTable __tab = new DataTable();
            Control c;
            //获列用表结构
            foreach (Control nxcl in this.Controls)
            {
                c = nxcl;
                if (c is cyrino.talvefenControls.talvefenTextBox)
                {
                    cyrino.talvefenControls.talvefenTextBox t = c as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                    if (t.zdmc.Length > 0)
                    {
                        if (!__tab.Columns.Contains(t.zdmc))
                            __tab.Columns.Add(t.zdmc);
                        else
                            __tab.Columns.Add(t.zdmc + "cyrino" + t.Name);
                    }
                }
            }
            //赋值
            DataRow __tab_row = __tab.NewRow();
            foreach (Control nxcl in this.Controls)
            {
                c = nxcl;
                if (c is cyrino.talvefenControls.talvefenTextBox)
                {
                    cyrino.talvefenControls.talvefenTextBox t = c as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                    if (t.zdmc.Length > 0)
                    {
                        __tab_row[t.zdmc] = t.Text;
                    }
                }
            }
            __tab.Rows.Add(__tab_row);
            return __tab;
        }
        #endregion

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                if (talvefen_djxc_d1.SelectedTab == null)
                    return;
                cyrino.talvefenControls.talvefenTab_Page __Page = this.talvefen_djxc_d1.SelectedTab as cyrino.talvefenControls.talvefenTab_Page;
                if (__Page._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.DataSource == null)
                {
                    __talvefenPublice.talvefenMessageBoxShow("表格数据源不存在,请查询...");
                    return;
                }
                cyrino.talvefen_print.cyrino_print_set_cx set_print = new cyrino.talvefen_print.cyrino_print_set_cx();
                set_print._Print_Id = __Page.Name;
                set_print.___Dj_Name = __Page.Text;
                set_print._ds_data.Tables.Add(_get_hz_table());

                set_print._ds_data.Tables[0].TableName = "dwdj";
                set_print._ds_data.Tables.Add(((DataTable)__Page._talvefen_datagridview_enter_hz.__nxybindsour.DataSource).Copy());
                set_print._ds_data.Tables[1].TableName = "Tabs";
                set_print.ShowDialog();
            }
            catch (Exception ex)
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }
        /// <summary>
        /// 打印预览表格.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (talvefen_djxc_d1.SelectedTab == null)
            {
                return;
            }
            cyrino.talvefenControls.talvefenTab_Page t = this.talvefen_djxc_d1.SelectedTab as cyrino.talvefenControls.talvefenTab_Page;
            if (t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.RowCount < 1)
            {
                __talvefenPublice.talvefenMessageBoxShow("此表数据为空不能打印");
            }
            else
            {
                cyrino_SqlParameter p = new cyrino_SqlParameter("@WebID", t.Name);
                DataTable tt = nxytab.nxytable("select * from [cyrino_djdy] where [dyid]=@WebID", p._SqlParameter());
                if (tt.Rows.Count < 1)
                {
                    __talvefenPublice.talvefenMessageBoxShow("'打印'中没有任何打印数据，请先打印'单据'...");
                    return;
                }
                cyrino.talvefen_print.talvefenPrintView view = new cyrino.talvefen_print.talvefenPrintView();
                view._Is_Cx_Print = true;
                view._Print_Id = t.Name;
                view._Print_Name = t.Text;
                view._ds_data.Tables.Add(_get_hz_table());

                view._ds_data.Tables[0].TableName = "dwdj";
                view._ds_data.Tables.Add(((DataTable)t._talvefen_datagridview_enter_hz.__nxybindsour.DataSource).Copy());
                view._ds_data.Tables[1].TableName = "Tabs";
                view.ShowDialog();
            }
        }

        #region 关闭事件
        private void talvefen_单据查询_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (nx__jjxxqq != null)
                nx__jjxxqq.Dispose();
        }
        #endregion

        #region 单据中  文本框可编辑  --自定义函数fun
        private void t_Leave(object sender, EventArgs e)
        {
            try
            {
                cyrino.talvefenControls.talvefenTextBox t = sender as cyrino.talvefenControls.talvefenTextBox;
                if (t.Modified && (!t.Focused))
                {
                    nxy事件(t);
                }
            }
            catch (Exception b)
            {
                MessageBox.Show(b.ToString());
            }
        }
        private void t_KeyUp(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    cyrino.talvefenControls.talvefenTextBox t = sender as cyrino.talvefenControls.talvefenTextBox;
                    if (t.Modified)
                    { nxy事件(t); }
                    else
                    { System.Windows.Forms.SendKeys.Send("{tab}"); }
                }
            }
            catch (Exception b)
            { MessageBox.Show(b.ToString()); }
        }
        //双击
        private void t_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                cyrino.talvefenControls.talvefenTextBox t = sender as cyrino.talvefenControls.talvefenTextBox;
                nxy事件(t);
            }
            catch (Exception b)
            { MessageBox.Show(b.ToString()); }
        }
        #endregion

        cyrino.telrozo.nxy计算器 nx__jjxxqq;

        #region 按键绑定事件
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Control nxcl;
                foreach (Control nx_a1 in this.Controls)
                {
                    nxcl = nx_a1;
                    if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                    {
                        cyrino.talvefenControls.talvefenTextBox t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                        if (!t.isKong)
                        {
                            if (t.Text.Trim().Length == 0)
                            {
                                if (t.bz.Length == 0)
                                {
                                    _ErrorProvider.SetError(t, "不能为空");
                                    __talvefenPublice.talvefenMessageBoxShow("不能为空");
                                    t.Focus();
                                }
                                else
                                {
                                    _ErrorProvider.SetError(t, t.bz);
                                    nxytab.talvefenMessageBoxShow(t.bz);
                                }
                                t.Focus();
                                return;
                            }
                            else
                            {
                                _ErrorProvider.SetError(t, "");
                            }
                        }
                    }
                    if (nxcl is cyrino.talvefenControls.talvefenComboBox)//下拉框
                    {
                        cyrino.talvefenControls.talvefenComboBox t = (cyrino.talvefenControls.talvefenComboBox)nxcl;
                        if (!t.isKong)
                        {
                            if (t.Text.Trim().Length == 0)
                            {
                                if (t.bz.Length == 0)
                                {
                                    _ErrorProvider.SetError(t, "不能为空");
                                    nxytab.talvefenMessageBoxShow("不能为空");
                                }
                                else
                                {
                                    nxytab.talvefenMessageBoxShow(t.bz);
                                }
                                t.Focus();
                                return;
                            }
                            else
                            {
                                _ErrorProvider.SetError(t, "");
                            }
                        }
                    }
                }

                this.查询ToolStripMenuItem.Enabled = false;
                cyrino_SqlParameter __para = new cyrino_SqlParameter();
                for (int k = 0; k < this.talvefen_djxc_d1.TabPages.Count; k++)
                {
                    cyrino.talvefenControls.talvefenTab_Page _Page = this.talvefen_djxc_d1.TabPages[k] as cyrino.talvefenControls.talvefenTab_Page;
                    string _my_str = _Page._Str_Sql.Trim();
                    if (_my_str.Length < 1)
                    {
                        _Page.Text = _Page.Text + "(其中有一条Sql语句为空,请设置后再查看)";
                        continue;
                    }
                    else
                    {
                        //——>查询条件
                        if (_my_str.Contains("@kprq_ks")) __para._Add("@kprq_ks", __kprq_ks);
                        if (_my_str.Contains("@kprq_js")) __para._Add("@kprq_js", __kprq_js);
                        if (_my_str.Contains("@spid")) __para._Add("@spid", __spid);
                        if (_my_str.Contains("@ygid")) __para._Add("@ygid", talvefen_System_Publice.user_Bh);
                        if (_my_str.Contains("@dwbh")) __para._Add("@dwbh", __dwbh);
                        if (_my_str.Contains("@bmid")) __para._Add("@bmid", __bm);
                        if (_my_str.Contains("@ywy")) __para._Add("@ywy", __ywy);
                        if (_my_str.Contains("@hw")) __para._Add("@hw", __hw);
                        if (_my_str.Contains("@djlxname")) __para._Add("@djlxname", cyrino_djcx_type);

                        cyrino.talvefenControls.talvefenTextBox t;
                        foreach (Control ctl in this.Controls)
                        {
                            if (ctl is cyrino.talvefenControls.talvefenTextBox)
                            {
                                t = ctl as cyrino.talvefenControls.talvefenTextBox;
                                if (t.Talvefen_Text.Trim().Length > 0)
                                {
                                    if (t.Talvefen_Text.Substring(0, 1) == "@")
                                    {
                                        __para._Add(t.Talvefen_Text, t.Text.Trim());
                                    }
                                }
                            }
                        }
                        try
                        {
                            if (__para.__Hashtable.Count > 0)
                                _Page._talvefen_datagridview_enter_hz._talvefenDataSource(nxytab.nxytable_UP_BindingSource_CX(_my_str, __para._SqlParameter()));
                            else
                                _Page._talvefen_datagridview_enter_hz._talvefenDataSource(nxytab.nxytable_UP_BindingSource_CX(_my_str));
                            _Page._talvefen_datagridview_enter_hz.释放所有隐藏字ToolStripMenuItem_Click(null, null);
                        }
                        catch (Exception w23)
                        {
                            throw new Exception("单据数据查询数据错误！" + w23.ToString() + " 未找到(" + _my_str);
                        }
                        //——>查询条件
                    }
                }
                this.查询ToolStripMenuItem.Enabled = true;

                _talvefen_Sum_load();
            }
            catch (Exception ex)
            {
                this.查询ToolStripMenuItem.Enabled = true;
                __talvefenPublice.talvefenMessageBoxShow_Error(ex);
            }
        }

        private void _talvefen_Sum_load()
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            for (int i = 0; i < this.talvefen_djxc_d1.TabPages.Count; i++)
            {
                cyrino.talvefenControls.talvefenTab_Page _Page = this.talvefen_djxc_d1.TabPages[i] as cyrino.talvefenControls.talvefenTab_Page;
                al = _Page._talvefen_datagridview_enter_hz._SumColumnsName;
                if (al.Count > 0)
                {
                    string[] str = new string[al.Count];
                    for (int j = 0; j < al.Count; j++)
                    {
                        str[j] = al[j].ToString();
                    }
                    if (str != null && str.Length > 0)
                    {
                        _Page._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.SummaryColumns = str;
                        _Page._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1._is_sum = true;
                        _Page._talvefen_datagridview_enter_hz._SUM();
                    }
                    else
                    {
                        _Page._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.FootVisible = false;
                        _Page._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1._is_sum = false;
                    }
                }
            }

        }


        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (nx__jjxxqq == null || nx__jjxxqq.IsDisposed)
                {
                    nx__jjxxqq = new cyrino.telrozo.nxy计算器();
                    nx__jjxxqq.StartPosition = FormStartPosition.CenterScreen;
                    nx__jjxxqq.Show(this);
                }
                else
                    nx__jjxxqq.Show();
            }
            catch (Exception b)
            {
                MessageBox.Show(b.ToString());
            }
        }

        #endregion

        #region —>>-->> 文本框
        private void nxy事件(cyrino.talvefenControls.talvefenTextBox textbox)
        {
            cyrino_SqlParameter __para = new cyrino_SqlParameter();
            switch (textbox.hsmc)
            {
                case talvefen_Run.获取日期:
                    cyrino.telrozo.talvefenGet_Date nxyrqclass = new cyrino.telrozo.talvefenGet_Date();
                    nxyrqclass._rq = textbox.Text.Trim();
                    if (nxyrqclass.ShowDialog() == System.Windows.Forms.DialogResult.OK)//“确定”按钮
                    {
                        textbox.Text = nxyrqclass._rq;
                        if (textbox.zdmc == "kprq_ks")
                        {
                            __kprq_ks = nxyrqclass._rq;
                        }
                        if (textbox.zdmc == "kprq_js")
                        {
                            __kprq_js = nxyrqclass._rq;
                        }
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    else
                    {
                        try
                        {
                            Convert.ToDateTime(textbox.Text.Trim());
                        }
                        catch
                        {
                            textbox.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                        }
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    break;
                case talvefen_Run.获取商品__根据商品编号或名称:
                    DataTable __tab_xinxi = new DataTable();
                    __para._Add("@__ID", textbox.Text.Trim());
                    __tab_xinxi = nxytab.nxytable("select * from nxyjxcgyspzlsz where (spname like '%'+@__ID+'%' or JianPin like '%'+@__ID+'%' or QuanPin like '%'+@__ID+'%' or Barcode like '%'+@__ID+'%') or Spid=@__ID", __para._SqlParameter());
                    if (__tab_xinxi.Rows.Count > 1)
                    {
                        cyrino.talvefen_资料获取.talvefen_获取商品资料 nxyform = new cyrino.talvefen_资料获取.talvefen_获取商品资料();
                        nxyform._Tab = __tab_xinxi;
                        nxyform.ShowDialog();
                        if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            __spid = nxyform._talvefenRow["spid"].ToString().Trim();
                            Control nxcl;
                            foreach (Control nx_a1 in this.Controls)
                            {
                                //获列用表结构
                                nxcl = nx_a1;
                                if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                {
                                    cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                    string _zdmc = t.zdmc.Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                    {
                                        t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                    }
                                    t.Modified = false;
                                }
                            }
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                        else
                        {
                            textbox.Text = "";
                            textbox.Modified = false;
                            __spid = "";
                        }
                    }
                    else if (__tab_xinxi.Rows.Count == 1)
                    {
                        Control nxcl;
                        foreach (Control nx_a1 in this.Controls)
                        {
                            nxcl = nx_a1;
                            if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                            {
                                cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                string _zdmc = t.zdmc.Trim();
                                if (__tab_xinxi.Columns.Contains(_zdmc))
                                {
                                    t.Text = __tab_xinxi.Rows[0][_zdmc].ToString().Trim();
                                }
                                t.Modified = false;
                            }
                        }
                        __spid = __tab_xinxi.Rows[0]["spid"].ToString().Trim();
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    else
                    {
                        textbox.Text = "";
                        textbox.Modified = false;
                        __spid = "";
                    }
                    break;
                case talvefen_Run.获取单位__根据编号或名称:
                    DataTable tabdw = new DataTable();
                    __para._Add("@__ID", textbox.Text.Trim());
                    tabdw = nxytab.nxytable("select * from CyriNoDwdaSz where (dwName like '%'+@__ID+'%' or jianpin like '%'+@__ID+'%' or quanpin like '%'+@__ID+'%') or dwbh like '%'+@__ID+'%'", __para._SqlParameter());
                    if (tabdw.Rows.Count > 1)
                    {
                        cyrino.talvefen_资料获取.talvefen_获取单位资料 nxyform = new cyrino.talvefen_资料获取.talvefen_获取单位资料();
                        nxyform._Tab = tabdw;
                        nxyform.ShowDialog();
                        if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            if (nxyform._talvefenRow.Table.Columns.Contains("dwbh")) __dwbh = nxyform._talvefenRow["dwbh"].ToString().Trim();
                            Control nxcl;
                            foreach (Control nx_a1 in this.Controls)
                            {
                                //获列用表结构
                                nxcl = nx_a1;
                                if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                {
                                    cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                    string _zdmc = t.zdmc.Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                    {
                                        t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                    }
                                    t.Modified = false;
                                }
                            }
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                        else
                        {
                            textbox.Text = "";
                            textbox.Modified = false;
                            __dwbh = "";
                        }
                    }
                    else if (tabdw.Rows.Count == 1)
                    {
                        Control nxcl;
                        foreach (Control nx_a1 in this.Controls)
                        {
                            nxcl = nx_a1;
                            if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                            {
                                cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                string _zdmc = t.zdmc.Trim();
                                if (tabdw.Columns.Contains(_zdmc))
                                {
                                    t.Text = tabdw.Rows[0][_zdmc].ToString().Trim();
                                }
                                t.Modified = false;
                            }
                        }
                        if (tabdw.Columns.Contains("dwbh")) __dwbh = tabdw.Rows[0]["dwbh"].ToString().Trim();
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    else
                    {
                        textbox.Text = "";
                        textbox.Modified = false;
                        __dwbh = "";
                    }
                    break;
                case talvefen_Run.获取单位__根据方案号:
                    if (textbox.bdslr.Trim().Length > 0)
                    {
                        tab_fa = nxytab.nxytable("select * from TalvefenFaKz where FaName=@FaName", new cyrino_SqlParameter("@FaName", textbox.bdslr.Trim())._SqlParameter());
                        if (tab_fa.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("未找到 " + textbox.bdslr + " 此方案");
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                        else
                        {
                            string ___str = tab_fa.Rows[0]["Sql"].ToString().Trim();
                            if (___str.Contains("@kprq_ks")) __para._Add("@kprq_ks", __kprq_ks);
                            if (___str.Contains("@kprq_js")) __para._Add("@kprq_js", __kprq_js);
                            if (___str.Contains("@spid")) __para._Add("@spid", __spid);
                            if (___str.Contains("@ygid")) __para._Add("@ygid", talvefen_System_Publice.user_Bh);
                            if (___str.Contains("@dwbh")) __para._Add("@dwbh", __dwbh);
                            if (___str.Contains("@bmid")) __para._Add("@bmid", __bm);
                            if (___str.Contains("@ywy")) __para._Add("@ywy", __ywy);
                            if (___str.Contains("@hw")) __para._Add("@hw", __hw);
                            if (___str.Contains("@djlxname")) __para._Add("@djlxname", cyrino_djcx_type);
                            if (___str.Contains("@nxyfa")) __para._Add("@nxyfa", textbox.Text.Trim());
                            cyrino.talvefenControls.talvefenTextBox t;
                            foreach (Control ctl in this.Controls)
                            {
                                if (ctl is cyrino.talvefenControls.talvefenTextBox)
                                {
                                    t = ctl as cyrino.talvefenControls.talvefenTextBox;
                                    if (t.Talvefen_Text.Trim().Length > 0)
                                    {
                                        if (t.Talvefen_Text.Substring(0, 1) == "@")
                                        {
                                            __para._Add(t.Talvefen_Text, t.Text.Trim());
                                        }
                                    }
                                }
                            }
                            try
                            {
                                if (__para.__Hashtable.Count > 0)
                                    tab_data = nxytab.nxytable(___str, __para._SqlParameter());
                                else
                                    tab_data = nxytab.nxytable(___str);
                            }
                            catch
                            {
                                throw new Exception("未找到(" + ___str);
                            }
                            if (tab_data.Rows.Count > 1)
                            {
                                cyrino.talvefen_xz.nxyspxz_new nxyform = new cyrino.talvefen_xz.nxyspxz_new();
                                nxyform.talvefen_spid = tab_data;
                                nxyform.StartPosition = FormStartPosition.CenterScreen;
                                nxyform.Text = tab_fa.Rows[0]["FaOver_Name"].ToString();
                                nxyform.Width = Convert.ToInt32(tab_fa.Rows[0]["k"]);
                                nxyform.Height = Convert.ToInt32(tab_fa.Rows[0]["g"]);
                                nxyform.talvefen_Get_JszdName = tab_fa.Rows[0]["zdmc"].ToString();
                                nxyform.talvefenSpYcZd = tab_fa.Rows[0]["showName"].ToString().Split(nxyfg);

                                nxyform.ShowDialog();
                                if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (nxyform._talvefenRow.Table.Columns.Contains("dwbh")) __dwbh = nxyform._talvefenRow["dwbh"].ToString().Trim();

                                    Control nxcl;
                                    foreach (Control nx_a1 in this.Controls)
                                    {
                                        //获列用表结构
                                        nxcl = nx_a1;
                                        if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                        {
                                            t = new cyrino.talvefenControls.talvefenTextBox();//文本框可编辑实体类
                                            t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                            string _zdmc = t.zdmc.Trim();
                                            if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                            {
                                                t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                            }
                                            t.Modified = false;
                                        }
                                    }
                                    textbox.Focus();
                                    System.Windows.Forms.SendKeys.Send("{tab}");
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    __dwbh = "";
                                }
                            }
                            else if (tab_data.Rows.Count == 1)
                            {
                                Control nxcl;
                                foreach (Control nx_a1 in this.Controls)
                                {
                                    //获列用表结构
                                    nxcl = nx_a1;
                                    if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                    {
                                        t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                        string _zdmc = t.zdmc.Trim();
                                        if (tab_data.Columns.Contains(_zdmc))
                                        {
                                            t.Text = tab_data.Rows[0][_zdmc].ToString().Trim();
                                        }
                                        t.Modified = false;
                                    }
                                }
                                if (tab_data.Columns.Contains("dwbh")) __dwbh = tab_data.Rows[0]["dwbh"].ToString().Trim();
                                System.Windows.Forms.SendKeys.Send("{tab}");
                            }
                            else
                            {
                                textbox.Text = "";
                                textbox.Modified = false;
                                __dwbh = "";
                            }
                        }
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("未找到 与 '文本框' 控件绑定的 '种类方案'  ...");
                    }
                    break;
                case talvefen_Run.获取商品__根据方案号:
                    if (textbox.bdslr.Trim().Length > 0)
                    {
                        tab_fa = nxytab.nxytable("select * from TalvefenFaKz where FaName=@FaName", new cyrino_SqlParameter("@FaName", textbox.bdslr.Trim())._SqlParameter());
                        if (tab_fa.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("未找到 " + textbox.bdslr + " 此方案");
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                        else
                        {
                            string ___str = tab_fa.Rows[0]["Sql"].ToString().Trim();
                            if (___str.Contains("@kprq_ks")) __para._Add("@kprq_ks", __kprq_ks);
                            if (___str.Contains("@kprq_js")) __para._Add("@kprq_js", __kprq_js);
                            if (___str.Contains("@spid")) __para._Add("@spid", __spid);
                            if (___str.Contains("@ygid")) __para._Add("@ygid", talvefen_System_Publice.user_Bh);
                            if (___str.Contains("@dwbh")) __para._Add("@dwbh", __dwbh);
                            if (___str.Contains("@bmid")) __para._Add("@bmid", __bm);
                            if (___str.Contains("@ywy")) __para._Add("@ywy", __ywy);
                            if (___str.Contains("@hw")) __para._Add("@hw", __hw);
                            if (___str.Contains("@djlxname")) __para._Add("@djlxname", cyrino_djcx_type);
                            if (___str.Contains("@nxyfa")) __para._Add("@nxyfa", textbox.Text.Trim());
                            cyrino.talvefenControls.talvefenTextBox t;
                            foreach (Control ctl in this.Controls)
                            {
                                if (ctl is cyrino.talvefenControls.talvefenTextBox)
                                {
                                    t = ctl as cyrino.talvefenControls.talvefenTextBox;
                                    if (t.Talvefen_Text.Trim().Length > 0)
                                    {
                                        if (t.Talvefen_Text.Substring(0, 1) == "@")
                                        {
                                            __para._Add(t.Talvefen_Text, t.Text.Trim());
                                        }
                                    }
                                }
                            }
                            try
                            {
                                if (__para.__Hashtable.Count > 0)
                                    tab_data = nxytab.nxytable(___str, __para._SqlParameter());
                                else
                                    tab_data = nxytab.nxytable(___str);
                            }
                            catch
                            {
                                throw new Exception("未找到(" + ___str);
                            }
                            if (tab_data.Rows.Count > 1)
                            {
                                cyrino.talvefen_xz.nxyspxz_new nxyform = new cyrino.talvefen_xz.nxyspxz_new();
                                nxyform.talvefen_spid = tab_data;
                                nxyform.StartPosition = FormStartPosition.CenterScreen;
                                nxyform.Text = tab_fa.Rows[0]["FaOver_Name"].ToString();
                                nxyform.Width = Convert.ToInt32(tab_fa.Rows[0]["k"]);
                                nxyform.Height = Convert.ToInt32(tab_fa.Rows[0]["g"]);
                                nxyform.talvefen_Get_JszdName = tab_fa.Rows[0]["zdmc"].ToString();
                                nxyform.talvefenSpYcZd = tab_fa.Rows[0]["showName"].ToString().Split(nxyfg);

                                nxyform.ShowDialog();
                                if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (nxyform._talvefenRow.Table.Columns.Contains("spid")) __spid = nxyform._talvefenRow["spid"].ToString().Trim();
                                    Control nxcl;
                                    foreach (Control nx_a1 in this.Controls)
                                    {
                                        //获列用表结构
                                        nxcl = nx_a1;
                                        if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                        {
                                            t = new cyrino.talvefenControls.talvefenTextBox();//文本框可编辑实体类
                                            t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                            string _zdmc = t.zdmc.Trim();
                                            if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                            {
                                                t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                            }
                                            t.Modified = false;
                                        }
                                    }
                                    System.Windows.Forms.SendKeys.Send("{tab}");
                                }
                                else
                                {
                                    textbox.Text = "";
                                    __spid = "";
                                    textbox.Modified = false;
                                }
                            }
                            else if (tab_data.Rows.Count == 1)
                            {
                                Control nxcl;
                                foreach (Control nx_a1 in this.Controls)
                                {
                                    //获列用表结构
                                    nxcl = nx_a1;
                                    if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                    {
                                        t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                        string _zdmc = t.zdmc.Trim();
                                        if (tab_data.Columns.Contains(_zdmc))
                                        {
                                            t.Text = tab_data.Rows[0][_zdmc].ToString().Trim();
                                        }
                                        t.Modified = false;
                                    }
                                }
                                if (tab_data.Columns.Contains("spid")) __spid = tab_data.Rows[0]["spid"].ToString().Trim();
                                System.Windows.Forms.SendKeys.Send("{tab}");
                            }
                            else
                            {
                                textbox.Text = "";
                                textbox.Modified = false;
                                __spid = "";
                            }
                        }
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("未找到与 '文本框' 控件绑定的 '种类方案'  ...");
                    }
                    break;
                case talvefen_Run.获取业务员__根据方案号:
                    if (textbox.bdslr.Trim().Length > 0)
                    {
                        tab_fa = nxytab.nxytable("select * from TalvefenFaKz where FaName=@FaName", new cyrino_SqlParameter("@FaName", textbox.bdslr.Trim())._SqlParameter());
                        if (tab_fa.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("未找到 " + textbox.bdslr + " 此方案");
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                        else
                        {
                            string ___str = tab_fa.Rows[0]["Sql"].ToString().Trim();
                            if (___str.Contains("@kprq_ks")) __para._Add("@kprq_ks", __kprq_ks);
                            if (___str.Contains("@kprq_js")) __para._Add("@kprq_js", __kprq_js);
                            if (___str.Contains("@spid")) __para._Add("@spid", __spid);
                            if (___str.Contains("@ygid")) __para._Add("@ygid", talvefen_System_Publice.user_Bh);
                            if (___str.Contains("@dwbh")) __para._Add("@dwbh", __dwbh);
                            if (___str.Contains("@bmid")) __para._Add("@bmid", __bm);
                            if (___str.Contains("@ywy")) __para._Add("@ywy", __ywy);
                            if (___str.Contains("@hw")) __para._Add("@hw", __hw);
                            if (___str.Contains("@djlxname")) __para._Add("@djlxname", cyrino_djcx_type);
                            if (___str.Contains("@nxyfa")) __para._Add("@nxyfa", textbox.Text.Trim());
                            cyrino.talvefenControls.talvefenTextBox t;
                            foreach (Control ctl in this.Controls)
                            {
                                if (ctl is cyrino.talvefenControls.talvefenTextBox)
                                {
                                    t = ctl as cyrino.talvefenControls.talvefenTextBox;
                                    if (t.Talvefen_Text.Trim().Length > 0)
                                    {
                                        if (t.Talvefen_Text.Substring(0, 1) == "@")
                                        {
                                            __para._Add(t.Talvefen_Text, t.Text.Trim());
                                        }
                                    }
                                }
                            }
                            try
                            {
                                if (__para.__Hashtable.Count > 0)
                                    tab_data = nxytab.nxytable(___str, __para._SqlParameter());
                                else
                                    tab_data = nxytab.nxytable(___str);
                            }
                            catch
                            {
                                throw new Exception("未找到(" + ___str);
                            }
                            if (tab_data.Rows.Count > 1)
                            {
                                cyrino.talvefen_xz.nxyspxz_new nxyform = new cyrino.talvefen_xz.nxyspxz_new();
                                nxyform.talvefen_spid = tab_data;
                                nxyform.StartPosition = FormStartPosition.CenterScreen;
                                nxyform.Text = tab_fa.Rows[0]["FaOver_Name"].ToString();
                                nxyform.Width = Convert.ToInt32(tab_fa.Rows[0]["k"]);
                                nxyform.Height = Convert.ToInt32(tab_fa.Rows[0]["g"]);
                                nxyform.talvefen_Get_JszdName = tab_fa.Rows[0]["zdmc"].ToString();
                                nxyform.talvefenSpYcZd = tab_fa.Rows[0]["showName"].ToString().Split(nxyfg);

                                nxyform.ShowDialog();
                                if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (nxyform._talvefenRow.Table.Columns.Contains("ygid")) __ywy = nxyform._talvefenRow["ygid"].ToString().Trim();
                                    Control nxcl;
                                    foreach (Control nx_a1 in this.Controls)
                                    {
                                        //获列用表结构
                                        nxcl = nx_a1;
                                        if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                        {
                                            t = new cyrino.talvefenControls.talvefenTextBox();//文本框可编辑实体类
                                            t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                            string _zdmc = t.zdmc.Trim();
                                            if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                            {
                                                t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                            }
                                            t.Modified = false;
                                        }
                                    }
                                    System.Windows.Forms.SendKeys.Send("{tab}");
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    __ywy = "";
                                }
                            }
                            else if (tab_data.Rows.Count == 1)
                            {
                                Control nxcl;
                                foreach (Control nx_a1 in this.Controls)
                                {
                                    //获列用表结构
                                    nxcl = nx_a1;
                                    if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                    {
                                        t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                        string _zdmc = t.zdmc.Trim();
                                        if (tab_data.Columns.Contains(_zdmc))
                                        {
                                            t.Text = tab_data.Rows[0][_zdmc].ToString().Trim();
                                        }
                                        t.Modified = false;
                                    }
                                }
                                if (tab_data.Columns.Contains("ygid")) __ywy = tab_data.Rows[0]["ygid"].ToString().Trim();
                                System.Windows.Forms.SendKeys.Send("{tab}");
                            }
                            else
                            {
                                textbox.Text = "";
                                textbox.Modified = false;
                                __ywy = "";
                            }
                        }
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("未找到 与 '文本框' 控件绑定的 '种类方案'  ...");
                    }
                    break;
                case talvefen_Run.获取业务员__根据编号或名称:
                    DataTable __tab_ywy = new DataTable();
                    __para._Add("@__ID", textbox.Text.Trim());
                    __tab_ywy = nxytab.nxytable("select * from nxyjxcygdasz where ygname like '%'+@__ID+'%' or quanpin like '%'+@__ID+'%' or jianpin like '%'+@__ID+'%' or ygid=@__ID", __para._SqlParameter());
                    if (__tab_ywy.Rows.Count > 1)
                    {
                        cyrino.talvefen_资料获取.talvefen_获取用户资料 nxyform = new cyrino.talvefen_资料获取.talvefen_获取用户资料();
                        nxyform._Tab = __tab_ywy;
                        nxyform.ShowDialog();
                        if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            __ywy = nxyform._talvefenRow["ygid"].ToString().Trim();
                            Control nxcl;
                            foreach (Control nx_a1 in this.Controls)
                            {
                                //获列用表结构
                                nxcl = nx_a1;
                                if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                {
                                    cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                    string _zdmc = t.zdmc.Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                    {
                                        t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                    }
                                    t.Modified = false;
                                }
                            }
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                        else
                        {
                            __ywy = "";
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                    }
                    else if (__tab_ywy.Rows.Count == 1)
                    {
                        Control nxcl;
                        foreach (Control nx_a1 in this.Controls)
                        {
                            nxcl = nx_a1;
                            if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                            {
                                cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                string _zdmc = t.zdmc.Trim();
                                if (__tab_ywy.Columns.Contains(_zdmc))
                                {
                                    t.Text = __tab_ywy.Rows[0][_zdmc].ToString().Trim();
                                }
                                t.Modified = false;
                            }
                        }
                        __ywy = __tab_ywy.Rows[0]["ygid"].ToString().Trim();
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    else
                    {
                        textbox.Text = "";
                        textbox.Modified = false;
                        __ywy = "";
                    }
                    break;
                case talvefen_Run.获取部门__根据方案号:

                    if (textbox.bdslr.Trim().Length > 0)
                    {
                        tab_fa = nxytab.nxytable("select * from TalvefenFaKz where FaName=@FaName", new cyrino_SqlParameter("@FaName", textbox.bdslr.Trim())._SqlParameter());
                        if (tab_fa.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("未找到 " + textbox.bdslr + " 此方案");
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                        else
                        {
                            string ___str = tab_fa.Rows[0]["Sql"].ToString().Trim();
                            if (___str.Contains("@kprq_ks")) __para._Add("@kprq_ks", __kprq_ks);
                            if (___str.Contains("@kprq_js")) __para._Add("@kprq_js", __kprq_js);
                            if (___str.Contains("@spid")) __para._Add("@spid", __spid);
                            if (___str.Contains("@ygid")) __para._Add("@ygid", talvefen_System_Publice.user_Bh);
                            if (___str.Contains("@dwbh")) __para._Add("@dwbh", __dwbh);
                            if (___str.Contains("@bmid")) __para._Add("@bmid", __bm);
                            if (___str.Contains("@ywy")) __para._Add("@ywy", __ywy);
                            if (___str.Contains("@hw")) __para._Add("@hw", __hw);
                            if (___str.Contains("@djlxname")) __para._Add("@djlxname", cyrino_djcx_type);
                            if (___str.Contains("@nxyfa")) __para._Add("@nxyfa", textbox.Text.Trim());
                            cyrino.talvefenControls.talvefenTextBox t;
                            foreach (Control ctl in this.Controls)
                            {
                                if (ctl is cyrino.talvefenControls.talvefenTextBox)
                                {
                                    t = ctl as cyrino.talvefenControls.talvefenTextBox;
                                    if (t.Talvefen_Text.Trim().Length > 0)
                                    {
                                        if (t.Talvefen_Text.Substring(0, 1) == "@")
                                        {
                                            __para._Add(t.Talvefen_Text, t.Text.Trim());
                                        }
                                    }
                                }
                            }
                            try
                            {
                                if (__para.__Hashtable.Count > 0)
                                    tab_data = nxytab.nxytable(___str, __para._SqlParameter());
                                else
                                    tab_data = nxytab.nxytable(___str);
                            }
                            catch
                            {
                                throw new Exception("未找到(" + ___str);
                            }
                            if (tab_data.Rows.Count > 1)
                            {
                                cyrino.talvefen_xz.nxyspxz_new nxyform = new cyrino.talvefen_xz.nxyspxz_new();
                                nxyform.talvefen_spid = tab_data;
                                nxyform.StartPosition = FormStartPosition.CenterScreen;
                                nxyform.Text = tab_fa.Rows[0]["FaOver_Name"].ToString();
                                nxyform.Width = Convert.ToInt32(tab_fa.Rows[0]["k"]);
                                nxyform.Height = Convert.ToInt32(tab_fa.Rows[0]["g"]);
                                nxyform.talvefen_Get_JszdName = tab_fa.Rows[0]["zdmc"].ToString();
                                nxyform.talvefenSpYcZd = tab_fa.Rows[0]["showName"].ToString().Split(nxyfg);

                                nxyform.ShowDialog();
                                if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (nxyform._talvefenRow.Table.Columns.Contains("bmid")) __bm = nxyform._talvefenRow["bmid"].ToString().Trim();
                                    Control nxcl;
                                    foreach (Control nx_a1 in this.Controls)
                                    {
                                        //获列用表结构
                                        nxcl = nx_a1;
                                        if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                        {
                                            t = new cyrino.talvefenControls.talvefenTextBox();//文本框可编辑实体类
                                            t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                            string _zdmc = t.zdmc.Trim();
                                            if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                            {
                                                t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                            }
                                            t.Modified = false;
                                        }
                                    }
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    __bm = "";
                                }
                            }
                            else if (tab_data.Rows.Count == 1)
                            {
                                Control nxcl;
                                foreach (Control nx_a1 in this.Controls)
                                {
                                    //获列用表结构
                                    nxcl = nx_a1;
                                    if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                    {
                                        t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                        string _zdmc = t.zdmc.Trim();
                                        if (tab_data.Columns.Contains(_zdmc))
                                        {
                                            t.Text = tab_data.Rows[0][_zdmc].ToString();
                                        }
                                        t.Modified = false;
                                    }
                                }
                                if (tab_data.Columns.Contains("bmid")) __bm = tab_data.Rows[0]["bmid"].ToString().Trim();
                                System.Windows.Forms.SendKeys.Send("{tab}");
                            }
                            else
                            {
                                textbox.Text = "";
                                textbox.Modified = false;
                                __bm = "";
                            }
                        }
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("未找到 与 '文本框' 控件绑定的 '种类方案'  ...");
                    }
                    break;
                case talvefen_Run.获取部门__根据编号或名称:
                    DataTable __tab_BM = new DataTable();
                    __para._Add("@__ID", textbox.Text.Trim());
                    __tab_BM = nxytab.nxytable("select * from nxyjxcbmdasz where bmname like '%'+@__ID+'%' or jianpin like '%'+@__ID+'%' or quanpin like '%'+@__ID+'%' or bmid=@__ID", __para._SqlParameter());
                    if (__tab_BM.Rows.Count > 1)
                    {
                        cyrino.talvefen_资料获取.talvefen_获取部门资料 nxyform = new cyrino.talvefen_资料获取.talvefen_获取部门资料();
                        nxyform._Tab = __tab_BM;
                        nxyform.ShowDialog();
                        if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            __bm = nxyform._talvefenRow["bmid"].ToString().Trim();
                            Control nxcl;
                            foreach (Control nx_a1 in this.Controls)
                            {
                                //获列用表结构
                                nxcl = nx_a1;
                                if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                {
                                    cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                    string _zdmc = t.zdmc.Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                    {
                                        t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                    }
                                    t.Modified = false;
                                }
                            }
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                        else
                        {
                            __bm = "";
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                    }
                    else if (__tab_BM.Rows.Count == 1)
                    {
                        Control nxcl;
                        foreach (Control nx_a1 in this.Controls)
                        {
                            nxcl = nx_a1;
                            if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                            {
                                cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                string _zdmc = t.zdmc.Trim();
                                if (__tab_BM.Columns.Contains(_zdmc))
                                {
                                    t.Text = __tab_BM.Rows[0][_zdmc].ToString().Trim();
                                }
                                t.Modified = false;
                            }
                        }
                        __bm = __tab_BM.Rows[0]["bmid"].ToString().Trim();
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    else
                    {
                        textbox.Text = "";
                        textbox.Modified = false;
                        __bm = "";
                    }
                    break;
                case talvefen_Run.获取货位__根据名称或编号:
                    DataTable __tab_hw = new DataTable();
                    __para._Add("@__ID", textbox.Text.Trim());
                    __tab_hw = nxytab.nxytable("select * from cyrinoHw where hwname like '%'+@__ID+'%' or jianpin like '%'+@__ID+'%' or quanpin like '%'+@__ID+'%' or hwid=@__ID", __para._SqlParameter());
                    if (__tab_hw.Rows.Count > 1)
                    {
                        cyrino.talvefen_资料获取.talvefen_获取货位资料 nxyform = new cyrino.talvefen_资料获取.talvefen_获取货位资料();
                        nxyform._Tab = __tab_hw;
                        nxyform.ShowDialog();
                        if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            __hw = nxyform._talvefenRow["ckhw"].ToString().Trim();
                            Control nxcl;
                            foreach (Control nx_a1 in this.Controls)
                            {
                                //获列用表结构
                                nxcl = nx_a1;
                                if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                {
                                    cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                    string _zdmc = t.zdmc.Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                    {
                                        t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                    }
                                    t.Modified = false;
                                }
                            }
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                        else
                        {
                            __hw = "";
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                    }
                    else if (__tab_hw.Rows.Count == 1)
                    {
                        Control nxcl;
                        foreach (Control nx_a1 in this.Controls)
                        {
                            nxcl = nx_a1;
                            if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                            {
                                cyrino.talvefenControls.talvefenTextBox t = nxcl as cyrino.talvefenControls.talvefenTextBox;//文本框可编辑实体类
                                string _zdmc = t.zdmc.Trim();
                                if (__tab_hw.Columns.Contains(_zdmc))
                                {
                                    t.Text = __tab_hw.Rows[0][_zdmc].ToString().Trim();
                                }
                                t.Modified = false;
                            }
                        }
                        __hw = __tab_hw.Rows[0]["ckhw"].ToString().Trim();
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    else
                    {
                        textbox.Text = "";
                        textbox.Modified = false;
                        __hw = "";
                    }
                    break;
                case talvefen_Run.自定义__根据资料获取方案:
                    if (textbox.bdslr.Trim().Length > 0)
                    {
                        tab_fa = nxytab.nxytable("select * from TalvefenFaKz where FaName=@FaName", new cyrino_SqlParameter("@FaName", textbox.bdslr.Trim())._SqlParameter());
                        if (tab_fa.Rows.Count < 1)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("未找到 " + textbox.bdslr + " 此方案");
                            textbox.Text = "";
                            textbox.Modified = false;
                        }
                        else
                        {
                            string ___str = tab_fa.Rows[0]["Sql"].ToString().Trim();
                            if (___str.Contains("@kprq_ks")) __para._Add("@kprq_ks", __kprq_ks);
                            if (___str.Contains("@kprq_js")) __para._Add("@kprq_js", __kprq_js);
                            if (___str.Contains("@spid")) __para._Add("@spid", __spid);
                            if (___str.Contains("@ygid")) __para._Add("@ygid", talvefen_System_Publice.user_Bh);
                            if (___str.Contains("@dwbh")) __para._Add("@dwbh", __dwbh);
                            if (___str.Contains("@bmid")) __para._Add("@bmid", __bm);
                            if (___str.Contains("@ywy")) __para._Add("@ywy", __ywy);
                            if (___str.Contains("@hw")) __para._Add("@hw", __hw);
                            if (___str.Contains("@djlxname")) __para._Add("@djlxname", cyrino_djcx_type);
                            if (___str.Contains("@nxyfa")) __para._Add("@nxyfa", textbox.Text.Trim());
                            cyrino.talvefenControls.talvefenTextBox t;
                            foreach (Control ctl in this.Controls)
                            {
                                if (ctl is cyrino.talvefenControls.talvefenTextBox)
                                {
                                    t = ctl as cyrino.talvefenControls.talvefenTextBox;
                                    if (t.Talvefen_Text.Trim().Length > 0)
                                    {
                                        if (t.Talvefen_Text.Substring(0, 1) == "@")
                                        {
                                            __para._Add(t.Talvefen_Text, t.Text.Trim());
                                        }
                                    }
                                }
                            }
                            try
                            {
                                if (__para.__Hashtable.Count > 0)
                                    tab_data = nxytab.nxytable(___str, __para._SqlParameter());
                                else
                                    tab_data = nxytab.nxytable(___str);
                            }
                            catch
                            {
                                throw new Exception("未找到(" + ___str);
                            }
                            if (tab_data.Rows.Count > 1)
                            {
                                cyrino.talvefen_xz.nxyspxz_new nxyform = new cyrino.talvefen_xz.nxyspxz_new();
                                nxyform.talvefen_spid = tab_data;
                                nxyform.StartPosition = FormStartPosition.CenterScreen;
                                nxyform.Text = tab_fa.Rows[0]["FaOver_Name"].ToString();
                                nxyform.Width = Convert.ToInt32(tab_fa.Rows[0]["k"]);
                                nxyform.Height = Convert.ToInt32(tab_fa.Rows[0]["g"]);
                                nxyform.talvefen_Get_JszdName = tab_fa.Rows[0]["zdmc"].ToString();
                                nxyform.talvefenSpYcZd = tab_fa.Rows[0]["showName"].ToString().Split(nxyfg);

                                nxyform.ShowDialog();
                                if (nxyform.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    if (nxyform._talvefenRow.Table.Columns.Contains("dwbh")) __dwbh = nxyform._talvefenRow["dwbh"].ToString().Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains("bmid")) __bm = nxyform._talvefenRow["bmid"].ToString().Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains("ckhw")) __hw = nxyform._talvefenRow["ckhw"].ToString().Trim();
                                    if (nxyform._talvefenRow.Table.Columns.Contains("spid")) __spid = nxyform._talvefenRow["spid"].ToString().Trim();
                                    Control nxcl;
                                    foreach (Control nx_a1 in this.Controls)
                                    {
                                        //获列用表结构
                                        nxcl = nx_a1;
                                        if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                        {
                                            t = new cyrino.talvefenControls.talvefenTextBox();//文本框可编辑实体类
                                            t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                            string _zdmc = t.zdmc.Trim();
                                            if (nxyform._talvefenRow.Table.Columns.Contains(_zdmc))
                                            {
                                                t.Text = nxyform._talvefenRow[_zdmc].ToString().Trim();
                                            }
                                            t.Modified = false;
                                        }
                                    }
                                    textbox.Focus();
                                    System.Windows.Forms.SendKeys.Send("{tab}");
                                }
                                else
                                {
                                    textbox.Text = "";
                                    textbox.Modified = false;
                                    if (nxyform._talvefenRow != null)
                                    {
                                        if (nxyform._talvefenRow.Table.Columns.Contains("dwbh")) __dwbh = "";
                                        if (nxyform._talvefenRow.Table.Columns.Contains("bmid")) __bm = "";
                                        if (nxyform._talvefenRow.Table.Columns.Contains("ckhw")) __hw = "";
                                        if (nxyform._talvefenRow.Table.Columns.Contains("spid")) __spid = "";
                                    }
                                }
                            }
                            else if (tab_data.Rows.Count == 1)
                            {
                                Control nxcl;
                                foreach (Control nx_a1 in this.Controls)
                                {
                                    //获列用表结构
                                    nxcl = nx_a1;
                                    if (nxcl is cyrino.talvefenControls.talvefenTextBox)//文本框
                                    {
                                        t = (cyrino.talvefenControls.talvefenTextBox)nxcl;
                                        string _zdmc = t.zdmc.Trim();
                                        if (tab_data.Columns.Contains(_zdmc))
                                        {
                                            t.Text = tab_data.Rows[0][_zdmc].ToString().Trim();
                                        }
                                        t.Modified = false;
                                    }
                                }
                                if (tab_data.Columns.Contains("dwbh")) __dwbh = tab_data.Rows[0]["dwbh"].ToString().Trim();
                                if (tab_data.Columns.Contains("bmid")) __bm = tab_data.Rows[0]["bmid"].ToString().Trim();
                                if (tab_data.Columns.Contains("ckhw")) __hw = tab_data.Rows[0]["ckhw"].ToString().Trim();
                                if (tab_data.Columns.Contains("spid")) __spid = tab_data.Rows[0]["spid"].ToString().Trim();
                                System.Windows.Forms.SendKeys.Send("{tab}");
                            }
                            else
                            {
                                textbox.Text = "";
                                textbox.Modified = false;
                                if (tab_data.Columns.Contains("dwbh")) __dwbh = "";
                                if (tab_data.Columns.Contains("bmid")) __bm = "";
                                if (tab_data.Columns.Contains("ckhw")) __hw = "";
                                if (tab_data.Columns.Contains("spid")) __spid = "";
                            }
                        }
                    }
                    else
                    {
                        nxytab.talvefenMessageBoxShow("未找到 与 '文本框' 控件绑定的 '种类方案'  ...");
                    }
                    break;
                case talvefen_Run.None:
                    break;
            }
        }
        #endregion

        #region —>>-->> 打印 Excel导出
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                打印ToolStripMenuItem.Enabled = false;
                if (nxybcce.talvefenGetPrints.GetLocalPrinters().Count > 0)
                {
                    if (_is_Print)
                    {
                        cyrino.talvefenControls.talvefenTab_Page t = this.talvefen_djxc_d1.SelectedTab as cyrino.talvefenControls.talvefenTab_Page;
                        if (t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.Rows.Count == 0)
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没有要打印的数据...");
                            打印ToolStripMenuItem.Enabled = true;
                            return;
                        }

                        DataTable _print_tab;
                        if (t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.SelectedRows.Count > 0)
                        {
                            _print_tab = talvefenConvert_.cyrino_GetDgvToTable_SelectRows(t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1);//将选中行的数据加入到dataTable
                        }
                        else
                        {
                            _print_tab = talvefenConvert_._DataGridView_To_DataTable(t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1);//将当前表格数据加入到dataTable
                        }
                        if (!_print_tab.Columns.Contains("dwmc"))
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没找到单位名称列...");
                            打印ToolStripMenuItem.Enabled = true;
                            return;
                        }
                        if (!_print_tab.Columns.Contains("bqdh"))
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没找到单据名称列...");
                            打印ToolStripMenuItem.Enabled = true;
                            return;
                        }
                        cyrino_dj_Print _Print_cx = new cyrino_dj_Print();
                        if (t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.SelectedRows.Count > 0)
                        {
                            _Print_cx.Text += " [选中行]";
                        }
                        else
                        {
                            _Print_cx.Text += " [当前表格]";
                        }
                        _Print_cx._setGroup_Name(t.Text);
                        _Print_cx._Data_Tab = _print_tab;
                        _Print_cx.ShowDialog();
                    }
                    else
                    {
                        cyrino.talvefenControls.talvefenTab_Page t = this.talvefen_djxc_d1.SelectedTab as cyrino.talvefenControls.talvefenTab_Page;
                        if (t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1.Rows.Count > 0)
                        {
                            nxybcce.nxyPrintDataGridView.Print_DataGridView(t._talvefen_datagridview_enter_hz._nxynxyDataGridView_Enter1);
                            打印ToolStripMenuItem.Enabled = true;
                            return;
                        }
                        else
                        {
                            __talvefenPublice.talvefenMessageBoxShow("没有要打印的数据...");
                            打印ToolStripMenuItem.Enabled = true;
                            return;
                        }
                    }
                }
                else
                {
                    __talvefenPublice.talvefenMessageBoxShow("没找到打印机...");
                    打印ToolStripMenuItem.Enabled = true;
                }
                打印ToolStripMenuItem.Enabled = true;
            }
            catch (Exception b)
            {
                打印ToolStripMenuItem.Enabled = true;
                __talvefenPublice.talvefenMessageBoxShow(b.ToString());
            }
        }
        #endregion

        #region 导出
        private DataTable talvefen_GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible == true)
                {
                    DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                    dt.Columns.Add(dc);
                }
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Index != dgv.NewRowIndex)
                {
                    DataRow dr = dt.NewRow();
                    foreach (DataGridViewColumn column in dgv.Columns)
                    {
                        if (column.Visible == true)
                        {
                            dr[column.Name] = dgv.Rows[i].Cells[column.Name].Value.ToString();
                        }
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        #endregion
    }
}
