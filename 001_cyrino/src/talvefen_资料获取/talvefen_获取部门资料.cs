using System.Data;

namespace cyrino.talvefen_资料获取
{
    /// <summary>
    /// 部门资料选择：从调用方给出的部门表（_Tab）中选一行，返回 _talvefenRow
    /// </summary>
    internal class talvefen_获取部门资料 : cyrino_单据选择
    {
        public talvefen_获取部门资料()
        {
            Text = "部门资料";
        }

        public DataTable _Tab
        {
            set { _tab_hz = value; }
        }
    }
}
