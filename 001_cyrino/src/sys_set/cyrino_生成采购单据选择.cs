namespace cyrino.sys_set
{
    /// <summary>
    /// 生成采购单据选择：选出汇总单据（_sql_hz）及其明细（_sql_mx），返回 __Djbh
    /// </summary>
    internal class cyrino_生成采购单据选择 : cyrino_单据选择
    {
        public cyrino_生成采购单据选择()
        {
            Text = "生成采购单据";
        }
    }
}
