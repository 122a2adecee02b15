namespace cyrino.telrozo
{
    /// <summary>
    /// 商品历史售价查询：同历史进价查询，列出商品的历次销售价格（视图 v_nxy历史售价）
    /// </summary>
    internal class nxy历史售价查询 : nxy历史进价查询
    {
        public nxy历史售价查询()
        {
            Text = "商品历史售价查询";
            _sql_hz = "select * from v_nxy历史售价 where spid=@spid or @spid='' order by kprq desc";
        }
    }
}
