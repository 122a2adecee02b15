using System.Collections;

namespace cyrino
{
    /// <summary>
    /// 直接拉取单据：按拉取方案的SQL（参数在 _HashTable 里）列出单据，_Ismx 时另列明细；返回 talvefen_DJBH
    /// </summary>
    internal class talvefen_crkdj_select : cyrino_单据选择
    {
        public talvefen_crkdj_select()
        {
            Text = "单据选择";
        }

        public bool _Ismx { get; set; }

        public Hashtable _HashTable
        {
            set { _talvefen_cs = new cyrino_SqlParameter(value); }
        }

        public string _talvefen_SQL_HZ
        {
            set { _sql_hz = value; }
        }

        public string _talvefen_SQL_MX { get; set; } = "";

        public string _talvefen_yczd_HZ
        {
            set { _sql_yc_1 = value; }
        }

        public string _talvefen_yczd_MX
        {
            set { _sql_yc_2 = value; }
        }

        public string __ck_text
        {
            set { Text = value; }
        }

        public string talvefen_DJBH
        {
            get { return __Djbh; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (_Ismx) _sql_mx = _talvefen_SQL_MX;
            base.OnLoad(e);
        }
    }
}
