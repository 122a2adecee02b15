/*
 * Wraps a talvefen_单据查询 query screen for PropertyBase and forwards colour, window state, size,
 * document type, name and print mode directly to the screen. It mirrors talvefen_jxdj_New, except
 * that _IS_Print takes the place of the detail flag. Document type stays read-only.
 */
using cyrino.talvefen_dj;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Exposes a talvefen_单据查询 screen for the property editor.
    /// </summary>
    class talvefen_jxdjcx_New : PropertyBase
    {
        /// <summary>
        /// Set only by the second constructor. With the parameterless one, every member except Type
        /// dereferences null.
        /// </summary>
        talvefen_单据查询 _Control;
        public talvefen_jxdjcx_New()
        {

        }
        public talvefen_jxdjcx_New(talvefen_单据查询 control)
        {
            _Control = control;
        }

        [MyControlAttibute("窗体背景颜色", "获取或者设置窗体背景颜色", "", "外观")]
        public System.Drawing.Color _BackColor { get { return _Control.BackColor; } set { _Control.BackColor = value; } }

        /// <summary>
        /// Reports the same type string as talvefen_jxdj_New, so the two screens cannot be told
        /// apart by Type.
        /// </summary>
        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public String Type { get { return "进销单据_New"; } }

        [MyControlAttibute("窗口状态", "窗体是否以最大化显示", "", "外观")]
        public bool from_state { get { return _Control.Form_Start; } set { _Control.Form_Start = value; } }


        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width { get { return _Control.Size; } set { _Control.Size = value; } }

        [MyControlAttibute("单据类型", "单据类型", "", "数据")]
        public string _Setup_djlx { get { return _Control._Setup_djlx; } }


        [MyControlAttibute("单据名称", "单据名称", "", "数据")]
        public string _Setup_djname { get { return _Control._Setup_djname; } set { _Control._Setup_djname = value; } }

        /// <summary>
        /// The description frames this as a choice between batch-print querying and ordinary
        /// querying, and the bool is stored directly in _Is_Print.
        /// </summary>
        [MyControlAttibute("打印类型", "是否批量打印查询类型还是普通查询类型。", "", "数据")]
        public bool _IS_Print { get { return _Control._Is_Print; } set { _Control._Is_Print = value; } }
    }
}
