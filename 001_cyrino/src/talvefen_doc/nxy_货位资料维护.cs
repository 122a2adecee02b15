namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 货位资料维护(cyrinoHw；nxysys_hw_info、v_zd_hw 为其视图)
    /// </summary>
    internal class nxy_货位资料维护 : talvefen_基础资料维护
    {
        public nxy_货位资料维护()
            : base("货位资料维护", "select hwid,hwname,ckhw,beactive,beizhu,jianpin,quanpin from cyrinoHw order by hwid",
                  "hwid", "hwname", "货位编号", "货位名称", "所属仓库", "启用", "备注", "简拼", "全拼")
        {
        }
    }
}
