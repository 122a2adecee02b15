using System;
using WeifenLuo.WinFormsUI.Docking;

namespace cyrino.sys_set
{
    /// <summary>
    /// 连接设置：修改连接设置文件 nxy_System_File._sys_XML 中的服务器、数据库、用户、密码，下次启动时生效。
    /// </summary>
    internal partial class nxy_data : DockContent
    {
        public nxy_data()
        {
            InitializeComponent();
        }

        #region 读取、保存
        private void nxy_data_Load(object sender, EventArgs e)
        {
            nxyDataConn_Edit1._Load_Xml();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (nxyDataConn_Edit1._Save_Xml()) __talvefenPublice.talvefenMessageBoxShow("连接设置已保存，重新启动后生效", Text);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
