using System;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 数据库连接设置 (首次运行)：服务器、数据库、用户、密码；测试连接，确定后保存到 nxy_System_File._sys_XML。
    /// </summary>
    internal partial class nxyDataConn : Form
    {
        public nxyDataConn()
        {
            InitializeComponent();
        }

        #region 确定、取消
        /// <summary>
        /// 确定：保存连接设置文件，成功返回 true。
        /// </summary>
        protected virtual bool _OK()
        {
            return nxyDataConn_Edit1._Save_Xml();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (_OK())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
