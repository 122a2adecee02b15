namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// 资料方案选择：列出资料获取方案（nx_jxc_xzfa），talvefenEmnu 为选定的方案编号，未选为空
    /// </summary>
    internal class Select_资料方案选择 : cyrino_单据选择
    {
        public Select_资料方案选择(string fa_bh)
        {
            Text = "资料方案选择";
            _talvefen_zd = "fa_bh";
            _talvefen_mr = fa_bh;
            _sql_hz = "select fa_bh, fa_mc from nx_jxc_xzfa order by fa_bh";
        }

        public string talvefenEmnu
        {
            get { return __Djbh; }
        }
    }
}
