using System.Drawing;
using System.IO;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// talvefenListView 的显示颜色
    /// </summary>
    static class Defaults
    {
        /// <summary>列表背景色</summary>
        public static Color BkgColControl
        {
            get { return SystemColors.Window; }
        }

        /// <summary>
        /// 按文件扩展名(Functions.GetFileExtension 的结果)区分数据库对象类型的文字颜色
        /// </summary>
        public static Color ListViewColor(string s_Extension)
        {
            switch (s_Extension)
            {
                case "sql": return Color.Black;
                case "trg": return Color.DarkRed;
                case "pro": return Color.DarkBlue;
                case "fun": return Color.DarkGreen;
                case "vie": return Color.Purple;
                case "tab": return Color.SaddleBrown;
                default: return SystemColors.GrayText;
            }
        }
    }

    /// <summary>
    /// talvefenListView 的文件名处理
    /// </summary>
    static class Functions
    {
        /// <summary>
        /// 小写的扩展名, 不含点("Name.SQL" 为 "sql"); 没有扩展名时为 null
        /// </summary>
        public static string GetFileExtension(string s_File)
        {
            string s_Ext = Path.GetExtension(s_File);
            return string.IsNullOrEmpty(s_Ext) ? null : s_Ext.Substring(1).ToLowerInvariant();
        }

        /// <summary>
        /// 去掉最后一个 s_Separator 及其后的部分("Name.SQL" 为 "Name"); 没有时原样返回
        /// </summary>
        public static string CutEndReverseAt(string s_Text, string s_Separator)
        {
            int i_Pos = s_Text.LastIndexOf(s_Separator);
            return i_Pos < 0 ? s_Text : s_Text.Substring(0, i_Pos);
        }
    }
}
