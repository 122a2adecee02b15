namespace cyrino.talvefenControls
{
    //库存检查用到的明细列
    internal partial class talvefenDataGridview_New
    {
        /// <summary>
        /// 库存检查的数量列 (nxyiskc 的 sl)
        /// </summary>
        private const string talvefen_wzhdm = "sl";
        /// <summary>
        /// 库存检查的货位列 (nxyiskc 的 hw)
        /// </summary>
        private const string talvefen_shl = "hw";
    }
}
