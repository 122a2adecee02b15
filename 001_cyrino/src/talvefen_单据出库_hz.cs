namespace cyrino
{
    /// <summary>
    /// 单据执行（汇总）：同单据执行，选一张待执行单据汇总执行
    /// </summary>
    internal class talvefen_单据出库_hz : talvefen_单据出库
    {
        public talvefen_单据出库_hz()
        {
            Text = "单据执行（汇总）";
        }
    }
}
