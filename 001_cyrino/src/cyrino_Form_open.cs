namespace cyrino
{
    /// <summary>
    /// 打开录入方案：列出方案（jxc_xt_tcdz_qx_head 中单据类型=大类的主窗口），返回 _djlx
    /// </summary>
    internal class cyrino_Form_open : cyrino_单据选择
    {
        public cyrino_Form_open(string djlx)
        {
            Text = "打开方案";
            _talvefen_zd = "单据类型";
            _talvefen_mr = djlx;
            _sql_hz = "select 单据类型, 大类名称 from jxc_xt_tcdz_qx_head where 单据类型=大类 and ID=单据类型 order by 单据类型";
        }

        public string _djlx
        {
            get { return __Djbh; }
        }
    }
}
