namespace cyrino.talvefen_doc
{
    /// <summary>
    /// 商品分类(talvefen_spfl；sjflbh 为上级分类编号，spkfk.splx1 取其名称)
    /// </summary>
    internal class talvefen_商品分类 : talvefen_基础资料维护
    {
        public talvefen_商品分类()
            : base("商品分类", "select flbh,flmc,sjflbh,beactive,beizhu from talvefen_spfl order by flbh",
                  "flbh", "flmc", "分类编号", "分类名称", "上级分类", "启用", "备注")
        {
        }
    }
}
