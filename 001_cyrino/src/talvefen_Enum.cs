namespace cyrino
{
    #region 单据控件函数枚举
    /// <summary>
    /// 单据按键(talvefenButton)及单据菜单关联的功能; 保存时存名称(ToString), 读取时由 talvefenConvert_.talvefen_dj_Menu_gl_convert 还原.
    /// </summary>
    public enum talvefen_Dj_Menu_Gl
    {
        None,
        当前单据存盘,
        暂存当前单据,
        清空当前单据,
        退出当前单据,
        开票单据修改,
        单据反执行,
        计算器,
        单据打印,
        打印预览,
        打印方案一设置,
        打印方案二设置,
        生成生产单据,
        生成采购单据,
        提取__单据数据,
        提取暂存单据,
        商品历史进价查询,
        商品历史售价查询,
        商品帐页,
        删除选定行
    }

    /// <summary>
    /// 文本框及标签的取值函数; 由 talvefenConvert_.talvefen_run 还原.
    /// </summary>
    public enum talvefen_Run
    {
        None,
        获取日期,
        获取商品__根据商品编号或名称,
        获取商品__根据方案号,
        获取单位__根据编号或名称,
        获取单位__根据方案号,
        获取业务员__根据编号或名称,
        获取业务员__根据方案号,
        获取部门__根据编号或名称,
        获取部门__根据方案号,
        获取货位__根据名称或编号,
        获取货位__根据方案号,
        自定义__根据资料获取方案,
        单据执行
    }

    /// <summary>
    /// 下拉框的取值函数; 由 talvefenConvert_.talvefen_run_combox 还原.
    /// </summary>
    public enum talvefen_Run_ComBox
    {
        None,
        获取业务员,
        获取部门,
        获取货位,
        自定义__根据资料获取方案
    }

    /// <summary>
    /// 合计标签的显示方式: None 显示数字, 金额大写 显示大写金额(见 talvefenLabel_Sum.Text).
    /// </summary>
    public enum talvefen_Run_Sum
    {
        None,
        金额大写
    }

    /// <summary>
    /// 单据明细列的核算名称, 与 talvefenDataGridview_New._talvefen_zlhq_ 的取值分支一致.
    /// </summary>
    public enum talvefen_Run_Mx
    {
        None,
        商品,
        单据类型,
        供应商
    }
    #endregion

    #region 资料窗体枚举
    /// <summary>
    /// 资料窗体(cyrino_Form_data)的用途; 保存时存名称, 由 talvefenConvert_.cyrino_form_Type_Convert 还原.
    /// </summary>
    public enum cyrino_form_Type
    {
        Insert,
        Edit,
        Delete,
        Select
    }

    /// <summary>
    /// 资料窗体新增时主键的生成方式: 系统生成 uniqueidentifier, 或由 Sql 语句取得编码.
    /// </summary>
    public enum cyrino_Key_Create_Type
    {
        系统生成uniqueidentifier,
        Sql语句生成编码
    }
    #endregion
}
