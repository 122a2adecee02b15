namespace cyrino
{
    /// <summary>
    /// 开单数据集(nxyds)中单据明细表的表名: 选单生成的明细行加入此表.
    /// </summary>
    static class talvefenBillTab_Dbl
    {
        public const string __talvefen_BillTab_Dbl = "FU_base_bill_Colexplan";
    }
}
