namespace cyrino
{
    /// <summary>
    /// 单据打印汇总表(talvefenDataGridview_New._talvefenPrintHz)及明细表格使用的列名, 与单据汇总表的列名一致.
    /// </summary>
    static class nxycc
    {
        #region 汇总列
        public const string talvefen_djbh = "djbh";
        public const string talvefen_bm = "bmbh";
        public const string talvefen_ywy = "ywy";
        public const string talvefen_dwbh = "dwbh";
        public const string talvefen_hjje = "hjje";
        public const string talvefen_user_bh = "czybh";
        public const string talvefen_kprq = "kprq";
        /// <summary>合计金额大写</summary>
        public const string talvefen_HJJE_DX = "hjje_dx";
        #endregion

        #region 明细列
        /// <summary>行号</summary>
        public const string talvefen_DY_LINENO = "DY_LINENO";
        /// <summary>行号后回车跳到的品名列</summary>
        public const string talvefen_DY_NAME = "DY_NAME";
        #endregion
    }
}
