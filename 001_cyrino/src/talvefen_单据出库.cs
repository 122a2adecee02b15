using System.Data;

namespace cyrino
{
    /// <summary>
    /// 单据执行：从待执行单据（nx_jxc_dhd_zb 的行，调用方给出）中选一张，返回 __talvefen_DJBH
    /// </summary>
    internal class talvefen_单据出库 : cyrino_单据选择
    {
        public talvefen_单据出库()
        {
            Text = "单据执行";
            _talvefen_zd = "djbh";
        }

        public DataTable __Tab
        {
            set { _tab_hz = value; }
        }

        public string __talvefen_DJBH
        {
            get { return __Djbh; }
        }
    }
}
