/*
 * Wraps a talvefen__进销单据_New screen for PropertyBase. It forwards size, the maximised-start flag,
 * colour, document type, name and detail flag to the screen itself. Document type and detail flag
 * have getters only, so they cannot be changed through this wrapper.
 */
using cyrino.talvefen_dj;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Exposes a talvefen__进销单据_New screen; document type and the detail flag are read-only, the
    /// name is editable.
    /// </summary>
    class talvefen_jxdj_New : PropertyBase
    {
        /// <summary>
        /// Null after the parameterless constructor, and then only Type works.
        /// </summary>
        talvefen__进销单据_New _Control;
        public talvefen_jxdj_New()
        {

        }

        public talvefen_jxdj_New(talvefen__进销单据_New control)
        {
            _Control =control;

        }
        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public string Type { get { return "进销单据_New"; } }


        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width { get { return _Control.Size; } set { _Control.Size = value; } }

        /// <summary>
        /// Maps to Form_Start, where the description says true means the window opens maximised.
        /// </summary>
        [MyControlAttibute("窗口状态", "窗体是否以最大化弹出", "", "外观")]
        public bool from_state { get { return _Control.Form_Start; } set { _Control.Form_Start = value; } }

        [MyControlAttibute("窗体背景颜色", "获取或者设置窗体背景颜色", "", "外观")]
        public Color _BackColor { get { return _Control.BackColor; } set { _Control.BackColor = value; } }

        [MyControlAttibute("单据类型", "单据类型", "", "数据")]
        public string _Setup_djlx { get { return _Control._Setup_djlx; } }

        [MyControlAttibute("单据名称", "单据名称", "", "数据")]
        public string _Setup_djname { get { return _Control._Setup_djname; } set { _Control._Setup_djname = value; } }

        /// <summary>
        /// Reads the screen's own _Setup_ismx detail flag. In cyrino_Form_main1 the same property
        /// name returns _is_Main instead.
        /// </summary>
        [MyControlAttibute("有明细否", "有明细否", "", "数据")]
        public bool _Setup_ismx { get { return _Control._Setup_ismx; } }
       




    }
}
