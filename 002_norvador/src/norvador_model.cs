namespace norvador
{
    #region 前台单据数据模型
    /// <summary>
    /// 前台流水单(单据汇总)
    /// </summary>
    public class norvador_model_djls
    {
        public string _djbh_pos { get; set; }
        public string JournalNo { get; set; }
        public string VipCode { get; set; }
        public string PaymentMethod { get; set; }
        /// <summary>应收金额</summary>
        public decimal Amount { get; set; }
        /// <summary>会员金额</summary>
        public decimal _je_vip { get; set; }
        /// <summary>实收金额</summary>
        public decimal _sshje { get; set; }
        /// <summary>找零</summary>
        public decimal ChangeAmount { get; set; }
        /// <summary>抹零</summary>
        public decimal _moling { get; set; }
        public string _clientid { get; set; }
        /// <summary>0 未结, 1 已结</summary>
        public int SettledFlag { get; set; }
        public string Remark { get; set; }
        public string StoreId { get; set; }
        public string _dj_Guid { get; set; }
    }

    /// <summary>
    /// 前台流水单明细
    /// </summary>
    public class norvador_model_djmx
    {
        public string _djbh_pos { get; set; }
        public string JournalNo { get; set; }
        public int SequenceNo { get; set; }
        public string ProductId { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
        public int SettledFlag { get; set; }
        public string _clientid { get; set; }
        public string StoreId { get; set; }
        public string _dj_Guid { get; set; }
    }

    /// <summary>
    /// 前台挂单明细: 一行明细保存为一段文本(_dj_value)
    /// </summary>
    public class norvador_model_djmx_temp
    {
        public string _djbh_pos { get; set; }
        public string JournalNo { get; set; }
        public string _dj_value { get; set; }
    }
    #endregion
}
