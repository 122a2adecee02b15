namespace cyrino.sys_set
{
    /// <summary>
    /// 字段字典：字段名与中文名 (TalveFen_com_sys_ds)，vw_Columns_zd_bm 由它给出列的中文标题。
    /// </summary>
    internal class cyrino_dict : cyrino_Grid_Set
    {
        public cyrino_dict()
        {
            Text = "字段字典";
            _sql = "select zd_mc,zdmc_zw,zd_kd,zd_lx,zd_jd,is_used from TalveFen_com_sys_ds order by zd_mc";
            _key_columns = new string[] { "zd_mc" };
            _captions = new string[,] { { "zd_mc", "字段名" }, { "zdmc_zw", "中文名" }, { "zd_kd", "宽度" }, { "zd_lx", "类型" }, { "zd_jd", "小数位" }, { "is_used", "启用(1/0)" } };
        }

        protected override void _Load_Data()
        {
            base._Load_Data();
            _table.Columns["zd_kd"].DefaultValue = "100";
            _table.Columns["is_used"].DefaultValue = "1";
        }
    }
}
