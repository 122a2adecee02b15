using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 查询结果表格: 只读, 整行选择, 不能添加或删除行; nxydata_grid_zw 为其绑定数据并换上中文列名.
    /// </summary>
    class talvefenDataGridView_Enter_cx : DataGridView
    {
        public talvefenDataGridView_Enter_cx()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
