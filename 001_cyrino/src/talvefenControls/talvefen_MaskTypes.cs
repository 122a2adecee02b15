namespace cyrino.talvefenControls
{
    /// <summary>
    /// 文本框录入限制: None 不限, Int 整数, Float 小数, Date 日期.
    /// </summary>
    public enum talvefen_MaskTypes
    {
        None,
        Int,
        Float,
        Date
    }
}
