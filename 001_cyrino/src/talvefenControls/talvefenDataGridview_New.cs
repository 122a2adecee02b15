/*
 * Holds the state of one document-entry grid control: a UserControl whose fields and public
 * properties carry the document's header strings, running totals, print settings, submission
 * procedure and table names, and several lookup tables, for the owning form and other code to read
 * and set. Nearly every property is a plain pass-through to its backing field with no checks, so a
 * setter stores null, empty or any other value as given and the getter hands back that same
 * reference. Only two properties do more than that: __Hjje also refreshes the uppercase amount
 * text, and Talvefen_Text also writes the control's base Text. Field initializers supply the
 * defaults before the constructor body runs, and the Load handler does nothing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Design.Tools;
using System.Text.RegularExpressions;//正则表达式验证用此名称空间
using System.Data.SqlClient;
using System.ComponentModel;
namespace cyrino.talvefenControls
{
    internal partial class talvefenDataGridview_New : UserControl
    {
        /// <summary>
        /// Field initializers, including the collections and default strings declared below, run
        /// before this body, so they already hold their defaults when InitializeComponent is
        /// called.
        /// </summary>
        public talvefenDataGridview_New()
        {
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Backing field for talvefenDataGridView_Enter1_1; the property setter only replaces this
        /// reference and does not add the new grid to the control's Controls collection, so a
        /// swapped-in grid is not shown by that alone.
        /// </summary>
        private talvefenDataGridView_Enter talvefenDataGridView_Enter1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 删除此行ToolStripMenuItem;
        private ToolStripMenuItem 添加空行ToolStripMenuItem;
        private ToolStripMenuItem 商品帐页ToolStripMenuItem;
        /// <summary>
        /// These three collections are created empty with each instance, so their getters return a
        /// usable object until a caller assigns null through a setter.
        /// </summary>
        private Hashtable __nxyhj_hashtable = new Hashtable();
        public Hashtable __talvefenHJ_Hashtable
        {
            get { return __nxyhj_hashtable; }
            set { __nxyhj_hashtable = value; }
        }
        private ArrayList __nxyhj_list = new ArrayList();
        public ArrayList __talvefenHJ_List
        {
            get { return __nxyhj_list; }
            set { __nxyhj_list = value; }
        }
        private Hashtable __nxyhj_hashtable_bd = new Hashtable();
        public Hashtable __talvefenHJ_Hashtable_bd
        {
            get { return __nxyhj_hashtable_bd; }
            set { __nxyhj_hashtable_bd = value; }
        }

        /// <summary>
        /// 给单据添加自定义列时,传递进的参数集合
        /// </summary>
        private Hashtable _cyrino_zdybl = new Hashtable();
        /// <summary>
        /// 给单据添加自定义列时,传递进的参数集合
        /// </summary>
        public Hashtable _cyrino_ZdyBl
        {
            get { return _cyrino_zdybl; }
            set { _cyrino_zdybl = value; }
        }
        /// <summary>
        /// 进货
        /// </summary>
        private string talvefen_text = "";
        /// <summary>
        /// 进货
        /// </summary>
        public string Talvefen_Text
        {
            // Starts as an empty string whatever the control's base Text holds, and only changes
            // when the setter below runs.
            get { return talvefen_text; }
            // Writes go to both the control's base Text and the backing field. Setting base.Text
            // directly leaves talvefen_text unchanged, so callers should use this property.
            set { base.Text = value; talvefen_text = value; }
        }
        /// <summary>
        /// Created empty per instance, while the adapters, data sets and the field table declared
        /// after it have no initializer and stay null until assigned.
        /// </summary>
        private DataTable tab = new DataTable();
        private nxybcce.nxydll nxytab = new nxybcce.nxydll();
        private SqlDataAdapter nxyda;
        /// <summary>
        /// Public fields rather than properties, so any caller can replace these data set
        /// references directly and no code here is notified of the change.
        /// </summary>
        public DataSet nxyds;
        private SqlDataAdapter nxyda_edit;
        public DataSet nxyds_edit;
        private DataTable nxytab_字段表;
        /// <summary>
        /// 进货
        /// </summary>
        public talvefenDataGridView_Enter talvefenDataGridView_Enter1_1
        {
            get { return talvefenDataGridView_Enter1; }
            set { talvefenDataGridView_Enter1 = value; }
        }
        /// <summary>
        /// Public and null until assigned; nothing in this code binds it to the grid.
        /// </summary>
        public BindingSource _dj_hz_tab;
        private DataTable _nxytab_crkmx;
        /// <summary>
        /// 同仓库送多名同品名的单据明细集合,用单价分组
        /// </summary>
        public DataTable _nxytab_CrkMx
        {
            get { return _nxytab_crkmx; }
            set { _nxytab_crkmx = value; }
        }
        //保存字段数据类型
        private Hashtable _sqldata_type;
        /// <summary>
        /// The table is created empty, but the list on the next line starts null, so code that adds
        /// to that list must assign it first or it throws a NullReferenceException.
        /// </summary>
        private Hashtable _yz_sort = new Hashtable();//保存验证需更新的数据集
        private ArrayList _yz_soft_arry;//保存验证需更新的数据集
        /// <summary>
        /// 单据进货时是否行明细验证
        /// </summary>
        public bool _is_need_Validating = true;
        /// <summary>
        /// Defaults to true, so detail checking stays on unless _Is_Mx is set to false.
        /// </summary>
        private bool _is_mx = true;
        /// <summary>
        /// 在进销单据中是否明细检查
        /// </summary>
        public bool _Is_Mx
        {
            get { return _is_mx; }
            set { _is_mx = value; }
        }
        /// <summary>
        /// Integer flag starting at 0 with no property, so only code inside this class can change
        /// it.
        /// </summary>
        private int __is_edit = 0;
        private DataTable talvefenPrintHz;
        /// <summary>
        /// 单据打印类型
        /// </summary>
        private string talvefen_print_type = "";
        /// <summary>
        /// 单据打印类型2
        /// </summary>
        private string talvefen_print_type2 = "";
        /// <summary>
        /// Description is read by the Windows Forms designer's property grid; it has no effect on
        /// the value at run time.
        /// </summary>
        [Description("设置或获取单据打印类型")]
        /// <summary>
        /// 单据打印类型
        /// </summary>
        public string talvefen_Print_Type
        {
            get { return talvefen_print_type; }
            set { talvefen_print_type = value; }
        }
        [Description("设置或获取单据打印类型2")]
        /// <summary>
        /// 单据打印类型
        /// </summary>
        public string talvefen_Print_Type2
        {
            get { return talvefen_print_type2; }
            set { talvefen_print_type2 = value; }
        }
        /// <summary>
        /// 单据打印方案号
        /// </summary>
        private int talvefen_print_fah = 1;
        /// <summary>
        /// Defaults to scheme 1; the setter accepts any int, including zero or negatives.
        /// </summary>
        [Description("设置或获取单据打印方案号")]
        /// <summary>
        /// 单据打印方案号
        /// </summary>
        public int talvefen_Print_Fah
        {
            get { return talvefen_print_fah; }
            set { talvefen_print_fah = value; }
        }
        /// <summary>
        /// 分摊的方式
        /// </summary>
        private string _is_ft = "是";
        /// <summary>
        /// 分摊的方式
        /// </summary>
        [Description("是否自动分摊批号")]
        public string _Is_Ft
        {
            // Kept as text defaulting to 是 rather than a bool, so callers compare strings, and any
            // other value is stored as given.
            get { return _is_ft; }
            set { _is_ft = value; }
        }
        /// <summary>
        /// Null until assigned; unlike the tables near the top, it has no initializer.
        /// </summary>
        private DataTable tab_fa;
        /// <summary>
        /// 草稿类型
        /// </summary>
        string talvefen_djlx_cg = "草稿";
        /// <summary>
        /// 草稿类型
        /// </summary>
        [Description("设置或获取草稿类型")]
        public string nxydjlx_Cg
        {
            // The default draft label is the same text as the default of __Djbh, so a freshly
            // created control reports its document number as that draft label.
            get { return talvefen_djlx_cg; }
            set { talvefen_djlx_cg = value; }
        }
        /// <summary>
        /// 用户名称
        /// </summary>
        private string talvefen_user = "超级管理员";
        /// <summary>
        /// 用户名称
        /// </summary>
        [Description("设置或获取用户名")]
        public string talvefen_User
        {
            // Default user name string, used until a caller sets another one.
            get { return talvefen_user; }
            set { talvefen_user = value; }
        }
        /// <summary>
        /// 当前单据类型
        /// </summary>
        private string __danjlx = "";
        /// <summary>
        /// 当前单据类型
        /// </summary>
        public string __DanjLx
        {
            get { return __danjlx; }
            set { __danjlx = value; }
        }
        /// <summary>
        /// 是否在添加单据中单击保存单据时，用提交却实现保存单据
        /// </summary>
        string _is_sh = "";
        /// <summary>
        /// 是否在添加单据中单击保存单据时，用提交却实现保存单据
        /// </summary>
        public string _Is_Sh
        {
            // Text flag that is empty by default; the setter stores any string without checking
            // it.
            get { return _is_sh; }
            set { _is_sh = value; }
        }
        /// <summary>
        /// 保存仓库名及编号,此数据集对 datagirdview 控件仓库编号列起新效
        /// </summary>
        private DataTable talvefen_zd_list = new DataTable();
        /// <summary>
        /// 保存仓库名及编号,此数据集对 datagirdview 控件仓库编号列起新效
        /// </summary>
        public DataTable talvefen_ZD_List
        {
            // Created empty; assigning through the setter replaces the table object, so a
            // reference a caller kept to the old table no longer tracks this property.
            get { return talvefen_zd_list; }
            set { talvefen_zd_list = value; }
        }

        /// <summary>
        /// 单据序列号
        /// </summary>
        private string __spid = "";
        /// <summary>
        /// 单据序列号
        /// </summary>
        public string __SpId
        {
            get { return __spid; }
            set { __spid = value; }
        }
        /// <summary>
        /// 公司编号
        /// </summary>
        private string __dwbh = "talvefen";
        /// <summary>
        /// 公司编号
        /// </summary>
        public string __DwBh
        {
            // Defaults to a fixed non-empty string, so an unset company number reads as that text,
            // not as empty.
            get { return __dwbh; }
            set { __dwbh = value; }
        }
        /// <summary>
        /// 部门编号
        /// </summary>
        private string __bm = "";
        /// <summary>
        /// 部门编号
        /// </summary>
        public string __Bm
        {
            get { return __bm; }
            set { __bm = value; }
        }
        /// <summary>
        /// 业务员编号
        /// </summary>
        private string __ywy = "";
        /// <summary>
        /// 业务员编号
        /// </summary>
        public string __Ywy
        {
            get { return __ywy; }
            set { __ywy = value; }
        }

        /// <summary>
        /// Formatted once when the instance is created, so a control kept open past midnight still
        /// reports its creation day until __Kprq is set.
        /// </summary>
        private string __kprq = System.DateTime.Now.ToString("yyyy-MM-dd");
        public string __Kprq
        {
            get { return __kprq; }
            set { __kprq = value; }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        private string __djbh = "草稿";
        /// <summary>
        /// 单据编号
        /// </summary>
        public string __Djbh
        {
            // Starts as the draft label rather than as an empty string.
            get { return __djbh; }
            set { __djbh = value; }
        }
        /// <summary>
        /// 单据标识T
        /// </summary>
        private string __djbs = "";
        /// <summary>
        /// 单据标识T
        /// </summary>
        public string __Djbs
        {
            get { return __djbs; }
            set { __djbs = value; }
        }
        /// <summary>
        /// 结算方式
        /// </summary>
        private string __jsfs = "";
        /// <summary>
        /// 结算方式
        /// </summary>
        public string __JsFs
        {
            get { return __jsfs; }
            set { __jsfs = value; }
        }
        /// <summary>
        /// 合计金额大写
        /// </summary>
        private string __hjje_dx = "零";
        /// <summary>
        /// 合计金额大写
        /// </summary>
        [Description("获取或设置合计金额大写")]
        public string __Hjje_Dx
        {
            // Setting this directly does not change __Hjje, so the two values can disagree until
            // __Hjje is set again.
            get { return __hjje_dx; }
            set { __hjje_dx = value; }
        }
        /// <summary>
        /// 单据合计金额
        /// </summary>
        private decimal __hjje = 0;
        /// <summary>
        /// 单据合计金额
        /// </summary>
        [Description("设置或获取单据总金额")]
        public decimal __Hjje
        {
            get { return __hjje; }
            // Stores the amount first and then converts its ToString text, which uses the current
            // culture and keeps the decimal's scale: 12.50m is passed as 12.50, not as 12.5. The
            // default 0 and the default uppercase text come from separate initializers, not from
            // this setter.
            set { __hjje = value; __hjje_dx = nxybcce.talvefen_将数字转为大写金额.talvefenConVersion(__hjje.ToString()); }
        }
        /// <summary>
        /// 单据记录数
        /// </summary>
        private int __jlx = 0;
        /// <summary>
        /// 单据记录数
        /// </summary>
        [Description("设置或获取单据记录数")]
        public int __Jls
        {
            // Reads and writes the field __jlx even though the property is named __Jls.
            get { return __jlx; }
            set { __jlx = value; }
        }
        /// <summary>
        /// 单据合计毛重
        /// </summary>
        private decimal __ml = 0;
        /// <summary>
        /// 单据合计毛重
        /// </summary>
        public decimal __Ml
        {
            get { return __ml; }
            set { __ml = value; }
        }
        /// <summary>
        /// 单据合计数量
        /// </summary>
        private decimal __shl = 0;
        /// <summary>
        /// 单据合计数量
        /// </summary>
        public decimal __Shl
        {
            get { return __shl; }
            set { __shl = value; }
        }

        /// <summary>
        /// 单据合计零售
        /// </summary>
        public decimal _Zj
        {
            // The backing field __zj is declared below this property; C# does not require a field
            // to be declared before the members that use it.
            get { return __zj; }
            set { __zj = value; }
        }
        /// <summary>
        /// 单据合计零售
        /// </summary>
        private decimal __zj = 0;
        /// <summary>
        /// 单据合计重量
        /// </summary>
        private decimal __zhongl = 0;

        /// <summary>
        /// 单据合计重量
        /// </summary>
        public decimal __Zhongl
        {
            get { return __zhongl; }
            set { __zhongl = value; }
        }

        /// <summary>
        /// 正式单据编号标识
        /// </summary>
        private string talvefen_zs_djbs = "";
        /// <summary>
        /// 正式单据编号标识
        /// </summary>
        [Description("设置或获取正式单据编号标识")]
        public string talvefen_ZS_djbs
        {
            get { return talvefen_zs_djbs; }
            set { talvefen_zs_djbs = value; }
        }
        /// <summary>
        /// The table and the BindingSource are each created empty per instance and are not linked
        /// to each other here.
        /// </summary>
        private DataTable tab_data = new DataTable();
        private BindingSource tab_data_ = new BindingSource();
        /// <summary>
        /// 是否单据再现,值为所需单签单据编号
        /// </summary>
        private string nxyis_zx = "否";
        /// <summary>
        /// 是否单据再现,值为所需单签单据编号
        /// </summary>
        [Description("是否单据再现,值为 否 时非再现,再现时值为单据编号")]
        public string nxyis_ZX
        {
            // Holds either the text 否 for normal entry or a document number when a document is
            // shown again, as its Description says; the setter does not check which kind of value
            // it gets.
            get { return nxyis_zx; }
            set { nxyis_zx = value; }
        }
        /// <summary>
        /// A single comma used as the split separator; this one array is shared by every use within
        /// the instance.
        /// </summary>
        char[] nxyfg = new char[] { ',' };//字符切割标志 
        /// <summary>
        /// 进货时销售价不能低于
        /// </summary>
        private string talvefen_islj = "是";
        /// <summary>
        /// 进货时销售价不能低于
        /// </summary>
        [Description("设置或获取是否负库存拦截,值应为是或否,默认为是")]
        public string talvefen_ISlj
        {
            // Stores 是 or 否 as text with no check, and any other string is kept as given.
            get { return talvefen_islj; }
            set { talvefen_islj = value; }
        }
        /// <summary>
        /// 拥有单据提交存储过程时调用的存储过程名
        /// </summary>
        private string talvefen_procName = "";
        /// <summary>
        /// 拥有单据提交存储过程时调用的存储过程名
        /// </summary>
        [Description("获取或设置单据提交时存储过程名")]
        public string talvefen_porcNAME
        {
            get { return talvefen_procName; }
            set { talvefen_procName = value; }
        }
        /// <summary>
        /// 存储过程类型
        /// </summary>
        private string talvefen_proctype;
        /// <summary>
        /// 存储过程类型
        /// </summary>
        [Description("获取或设置单据提交时存储过程参数")]
        public string talvefen_procType
        {
            // Has no initializer, so unlike the procedure name above it reads null rather than
            // empty until it is set.
            get { return talvefen_proctype; }
            set { talvefen_proctype = value; }
        }
        /// <summary>
        /// 单据提交时的汇总表名
        /// </summary>
        private string talvefen_table_hz = "";
        /// <summary>
        /// 单据提交时的汇总表名
        /// </summary>
        [Description("获取或设置单据提交时数据汇总表名")]
        public string talvefen_table_HZ
        {
            get { return talvefen_table_hz; }
            set { talvefen_table_hz = value; }
        }
        /// <summary>
        /// 单据提交时的明细表名
        /// </summary>
        private string talvefen_table_mx = "";
        /// <summary>
        /// 单据提交时的明细表名
        /// </summary>
        [Description("获取或设置单据提交时数据明细表名")]
        public string talvefen_table_MX
        {
            get { return talvefen_table_mx; }
            set { talvefen_table_mx = value; }
        }
        /// <summary>
        /// 单据是否低价提示
        /// </summary>
        private string talvefen_dj_是否低价提示 = "是";
        /// <summary>
        /// 单据是否低价提示
        /// </summary>
        public string talvefen_Dj_是否低价提示
        {
            get { return talvefen_dj_是否低价提示; }
            set { talvefen_dj_是否低价提示 = value; }
        }
        /// <summary>
        /// 通用单据进销窗体
        /// </summary>
        private cyrino.talvefen_dj.talvefen__进销单据_New nxythis;
        /// <summary>
        /// 通用进货窗体
        /// </summary>
        [Description("获取或设置所属窗体")]
        public cyrino.talvefen_dj.talvefen__进销单据_New talvefenThis
        {
            // Reference to the owning form; it is null until a caller assigns it, and setting it
            // does not change the control's parent.
            get { return nxythis; }
            set { nxythis = value; }
        }
        /// <summary>
        /// Public fields that start empty and can be read and written by any caller without a
        /// property wrapper.
        /// </summary>
        public string proc_xgdjbh = "";
        public string  xgdjType = "";

        /// <summary>
        /// 仓库名称及编码表
        /// </summary>
        public DataTable nxytable_字段表
        {
            // Returns the table held in nxytab_字段表, which has no initializer and is null until
            // set.
            get { return nxytab_字段表; }
            set { nxytab_字段表 = value; }
        }
        /// <summary>
        /// Empty handler: loading the control does no work beyond what the constructor and the
        /// field initializers already did.
        /// </summary>
        private void talvefenDataGridview_New_Load(object sender, EventArgs e) {
        }
    }
}
