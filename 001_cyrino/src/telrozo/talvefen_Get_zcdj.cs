using System.Data;
using System.Windows.Forms;

namespace cyrino.telrozo
{
    /// <summary>
    /// 提取暂存单据：从当前操作员暂存的单据（DJBH, DJBS）中选一张；__isDel 为提取后是否删除暂存
    /// </summary>
    internal class talvefen_Get_zcdj : cyrino_单据选择
    {
        private CheckBox checkBox_del = new CheckBox();

        public talvefen_Get_zcdj()
        {
            Text = "提取暂存单据";
            checkBox_del.Text = "提取后删除暂存单据";
            checkBox_del.Checked = true;
            checkBox_del.AutoSize = true;
            checkBox_del.Location = new System.Drawing.Point(10, 10);
            panel1.Controls.Add(checkBox_del);
        }

        public DataTable __tab
        {
            set { _tab_hz = value; }
        }

        public string __talvefen_DJBH
        {
            get { return __Djbh; }
        }

        public bool __isDel
        {
            get { return checkBox_del.Checked; }
        }
    }
}
