using System.Data;

namespace cyrino.talvefen_xz
{
    /// <summary>
    /// 部门选择：从调用方给出的部门表（nxyttab）中选一行，nxydwid 为其序号，未选为空
    /// </summary>
    internal class nxybmxz : cyrino_单据选择
    {
        public nxybmxz()
        {
            Text = "部门选择";
            _talvefen_zd = "序号";
        }

        public DataTable nxyttab
        {
            set { _tab_hz = value; }
        }

        public string nxydwid
        {
            get { return __Djbh; }
        }
    }
}
