namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 商品类型设置(talvefen_splx；spkfk.splx 取其名称)
    /// </summary>
    internal class talvefen_商品资料维护_类型设置 : talvefen_基础资料维护
    {
        public talvefen_商品资料维护_类型设置()
            : base("商品类型设置", "select lxbh,splx,beactive,beizhu from talvefen_splx order by lxbh",
                  "lxbh", "splx", "类型编号", "类型名称", "启用", "备注")
        {
        }
    }
}
