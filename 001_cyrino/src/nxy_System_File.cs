using System.IO;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 系统文件的位置
    /// </summary>
    static class nxy_System_File
    {
        /// <summary>
        /// 数据库连接设置文件(程序目录下): nxyDataConn 保存, 主窗体启动时由 nxydll.get_xml_all_string(_sys_XML, 0) 读出连接字符串.
        /// </summary>
        public static string _sys_XML
        {
            get { return Path.Combine(Application.StartupPath, "nxy_sys.xml"); }
        }

        /// <summary>
        /// pos机器设置文件(程序目录下): norvador_sys_set 保存, 由 norvaDor_Load_setting._Load_pos_setting 读取.
        /// </summary>
        public static string _pos_XML
        {
            get { return Path.Combine(Application.StartupPath, "pos_setting.xml"); }
        }
    }
}
