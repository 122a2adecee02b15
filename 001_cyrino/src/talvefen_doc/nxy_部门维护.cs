namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 部门维护(nxyjxcbmdasz；nxysys_bm_info、v_zd_bm 为其视图)
    /// </summary>
    internal class nxy_部门维护 : talvefen_基础资料维护
    {
        public nxy_部门维护()
            : base("部门维护", "select bmid,bmname,beactive,beizhu,jianpin,quanpin from nxyjxcbmdasz order by bmid",
                  "bmid", "bmname", "部门编号", "部门名称", "启用", "备注", "简拼", "全拼")
        {
        }
    }
}
