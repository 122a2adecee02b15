namespace cyrino.talvefen_资料获取
{
    /// <summary>
    /// 货位资料选择：同部门资料选择，从调用方给出的货位表（_Tab）中选一行
    /// </summary>
    internal class talvefen_获取货位资料 : talvefen_获取部门资料
    {
        public talvefen_获取货位资料()
        {
            Text = "货位资料";
        }
    }
}
