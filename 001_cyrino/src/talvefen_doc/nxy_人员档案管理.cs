namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 人员档案管理(nxyjxcygdasz；nxysys_ywy_info、v_zd_users 为其视图)
    /// </summary>
    internal class nxy_人员档案管理 : talvefen_基础资料维护
    {
        public nxy_人员档案管理()
            : base("人员档案管理", "select ygid,ygname,bmid,lxdh,beactive,beizhu,jianpin,quanpin from nxyjxcygdasz order by ygid",
                  "ygid", "ygname", "人员编号", "姓名", "部门编号", "联系电话", "启用", "备注", "简拼", "全拼")
        {
        }
    }
}
