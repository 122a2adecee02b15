using System.Data;
using System.Windows.Forms;

namespace cyrino.sys_set
{
    /// <summary>
    /// 资料检索方案：录入时选择资料的方案 (nx_jxc_xzfa) 与查询方案 (TalvefenFaKz)，其 SQL 由选择窗口与查询窗口执行。
    /// </summary>
    internal partial class nxy_资料检索方案 : cyrino_Grid_Set
    {
        #region 定义
        private nxybcce.nxybcce_UpDb nxyUp_fakz = new nxybcce.nxybcce_UpDb();
        private DataTable _fakz_table;
        #endregion

        public nxy_资料检索方案()
        {
            InitializeComponent();
            _sql = "select fa_bh,fa_mc,yj_zd,hs_zd,bcz_zd,bd_w,bd_h from nx_jxc_xzfa order by fa_bh";
            _key_columns = new string[] { "fa_bh" };
            _captions = new string[,] { { "fa_bh", "方案编号" }, { "fa_mc", "方案名称" }, { "yj_zd", "检索SQL" }, { "hs_zd", "返回字段" },
                { "bcz_zd", "保存字段" }, { "bd_w", "窗口宽" }, { "bd_h", "窗口高" } };
        }

        #region 读取、保存
        /// <summary>
        /// 读取两张方案表。
        /// </summary>
        protected override void _Load_Data()
        {
            base._Load_Data();
            _table.Columns["bd_w"].DefaultValue = 600;
            _table.Columns["bd_h"].DefaultValue = 400;
            BindingSource _bs = nxyUp_fakz.nxytable_UP_BindingSource("select FaName,FaOver_Name,Sql,zdmc,showName,g,k from TalvefenFaKz order by FaName");
            _fakz_table = (DataTable)_bs.DataSource;
            foreach (DataColumn _c in _fakz_table.Columns)
            {
                _c.DefaultValue = _c.DataType == typeof(string) ? (object)"" : 0;
            }
            _fakz_table.Columns["g"].DefaultValue = 400;
            _fakz_table.Columns["k"].DefaultValue = 600;
            _fakz_table.Columns["FaName"].Caption = "方案编号";
            dataGridView2.DataSource = _bs;
            dataGridView2.Columns["FaName"].HeaderText = "方案编号";
            dataGridView2.Columns["FaOver_Name"].HeaderText = "方案名称";
            dataGridView2.Columns["Sql"].HeaderText = "查询SQL";
            dataGridView2.Columns["zdmc"].HeaderText = "字段名";
            dataGridView2.Columns["showName"].HeaderText = "显示名";
            dataGridView2.Columns["g"].HeaderText = "窗口高";
            dataGridView2.Columns["k"].HeaderText = "窗口宽";
            _Mono_New_Row(dataGridView2);
        }

        /// <summary>
        /// 方案编号不能为空、不能重复；先存查询方案，再存录入检索方案。
        /// </summary>
        public override bool _Save()
        {
            _End_Edit(dataGridView1);
            _End_Edit(dataGridView2);
            if (!_Check_Keys(_table, _key_columns, Text) || !_Check_Keys(_fakz_table, new string[] { "FaName" }, Text)) return false;
            string _r = nxyUp_fakz.nxyDbUpdate_BindingSource();
            if (_r != "ok")
            {
                __talvefenPublice.talvefenMessageBoxShow_Error(_r, Text);
                return false;
            }
            _Mono_New_Row(dataGridView2);
            return base._Save();
        }
        #endregion
    }
}
