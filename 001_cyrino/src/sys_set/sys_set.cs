namespace cyrino.sys_set
{
    /// <summary>
    /// 基本资料设置：s_Where_Xt 的键 (gl) 与值 (stor_bh)，主窗体读 _Title、nxy_Default_Hw 等。
    /// </summary>
    internal class sys_set : cyrino_Grid_Set
    {
        public sys_set()
        {
            Text = "基本资料设置";
            _sql = "select gl,stor_bh from s_Where_Xt order by gl";
            _key_columns = new string[] { "gl" };
            _captions = new string[,] { { "gl", "项目" }, { "stor_bh", "设置值" } };
        }
    }
}
