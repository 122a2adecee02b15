namespace cyrino.talvefen_dj
{
    /// <summary>
    /// 出入库单据冲红：从冲红方案的单头表（损益区间 __nxyhz）中选一张单据，返回 __nxydjbh（Zb_Dj）
    /// </summary>
    internal class talvefen_进销单据冲红 : cyrino_单据选择
    {
        public talvefen_进销单据冲红()
        {
            _talvefen_zd = "Zb_Dj";
        }

        /// <summary>单据标识</summary>
        public string __nxydjlx { get; set; }

        /// <summary>单据类型名称</summary>
        public string __nxydanjlx { get; set; }

        public string __nxyhz { get; set; }

        public string __nxymx { get; set; }

        public string __nxydjbh
        {
            get { return __Djbh; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            Text = "出入库单据冲红 " + __nxydanjlx + " " + __nxydjlx;
            _sql_hz = "select * from [" + __nxyhz.Replace("]", "]]") + "] order by ID";
            base.OnLoad(e);
        }
    }
}
