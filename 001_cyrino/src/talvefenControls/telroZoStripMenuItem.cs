/*
 * Defines a ToolStripMenuItem that carries int flags and string identifiers alongside its menu
 * text. Most properties only store values for other code to read. The exception is _beateive,
 * which also enables or disables the item itself.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// Keeps the class out of the designer toolbox, so instances are created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class telroZoStripMenuItem : ToolStripMenuItem
    {
        private int __is_zxxs = 0;
        public int _is_zxxs
        {
            get { return __is_zxxs; }
            set { __is_zxxs = value; }
        }

        string __nxygl = "";
        public string _nxygl
        {
            get { return __nxygl; }
            set { __nxygl = value; }
        }

        string __talvefen_cs = "";
        public string _talvefen_cs
        {
            get { return __talvefen_cs; }
            set { __talvefen_cs = value; }
        }

        string __talvefen_cs2 = "";
        public string _talvefen_cs2
        {
            get { return __talvefen_cs2; }
            set { __talvefen_cs2 = value; }
        }//打开表单的编码

        /// <summary>
        /// This int flag is separate from _beateive; setting it does not enable or disable the
        /// item.
        /// </summary>
        int __is_beactive = 1;
        public int _is_beactive
        {
            get { return __is_beactive; }
            set { __is_beactive = value; }
        }//是否可用

        int __is_xs = 1;
        public int _is_xs
        {
            get { return __is_xs; }
            set { __is_xs = value; }
        }//是否显示

        string __ico = "";
        public string _ico
        {
            get { return __ico; }
            set { __ico = value; }
        }

        string __guid = "";
        public string _guid
        {
            get { return __guid; }
            set { __guid = value; }
        }//虚拟ID

        string __gl_uid = "";
        public string _gl_uid
        {
            get { return __gl_uid; }
            set { __gl_uid = value; }
        }//权限表绑定的ID

        bool __beactive=true;
        public bool _beateive
        {
            get{return __beactive;}
            // Writes both the field and Enabled so the flag and the item's state match; setting
            // Enabled directly bypasses the field, after which the getter can disagree with the
            // item.
            set
            {
                __beactive = value;
                this.Enabled = value;
            }
        }

        
    }
}
