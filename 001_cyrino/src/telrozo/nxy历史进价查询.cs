namespace cyrino.telrozo
{
    /// <summary>
    /// 商品历史进价查询：列出商品 _Spid 的历次进货价格（视图 v_nxy历史进价，最近的在前；未给商品时列出全部）
    /// </summary>
    internal class nxy历史进价查询 : cyrino_单据选择
    {
        public nxy历史进价查询()
        {
            Text = "商品历史进价查询";
            _sql_hz = "select * from v_nxy历史进价 where spid=@spid or @spid='' order by kprq desc";
            _Spid = "";
        }

        public string _Spid
        {
            set { _talvefen_cs._Add("@spid", value); }
        }
    }
}
