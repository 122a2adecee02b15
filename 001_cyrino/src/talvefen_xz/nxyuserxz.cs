namespace cyrino.talvefen_xz
{
    /// <summary>
    /// 业务员选择：同部门选择，nxydwid 为业务员的 fid
    /// </summary>
    internal class nxyuserxz : nxybmxz
    {
        public nxyuserxz()
        {
            Text = "业务员选择";
            _talvefen_zd = "fid";
        }
    }
}
