namespace cyrino
{
    /// <summary>
    /// 选择附加窗口：列出方案 djlx 的附加窗口（jxc_xt_tcdz_qx_head 中 ID 为该方案的窗口），返回 _From_ID
    /// </summary>
    internal class cyrino_form_seelct : cyrino_单据选择
    {
        public cyrino_form_seelct(string id, string djlx)
        {
            Text = "选择窗口";
            _talvefen_zd = "单据类型";
            _talvefen_mr = id;
            _talvefen_cs._Add("@djlx", djlx);
            _sql_hz = "select 单据类型, 大类名称 from jxc_xt_tcdz_qx_head where ID=@djlx and 单据类型<>@djlx order by 单据类型";
        }

        public string _From_ID
        {
            get { return __Djbh; }
        }
    }
}
