namespace cyrino
{
    /// <summary>
    /// 提取单据数据：列出上游单据（单头表 _TabName_Hz 中单据类型为 _Djlx 的单据）及其明细（单身表 _TabName_Mx），确定返回 Yes
    /// </summary>
    internal class talvefen_Scjd_select : cyrino_单据选择
    {
        public talvefen_Scjd_select()
        {
            Text = "提取单据数据";
            _talvefen_ok = System.Windows.Forms.DialogResult.Yes;
        }

        public string _Djlx
        {
            set { _talvefen_cs._Add("@djlx", value); }
        }

        public string _TabName_Hz { get; set; }

        public string _TabName_Mx { get; set; }

        public string _Djbh
        {
            get { return __Djbh; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            string hz = "[" + _TabName_Hz.Replace("]", "]]") + "]";
            _sql_hz = "select * from " + hz + " where DJLX=@djlx order by DJBH";
            _sql_mx = "select * from [" + _TabName_Mx.Replace("]", "]]") + "] where DJBH in (select DJBH from " + hz + " where DJLX=@djlx)";
            base.OnLoad(e);
        }
    }
}
