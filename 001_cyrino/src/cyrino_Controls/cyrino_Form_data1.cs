/*
 * Wraps a cyrino_Form_data so that its dimensions, colour, identifiers and function type can be
 * listed through PropertyBase. Width, Height, _Setup_djlx and _Setup_isMain have getters only and
 * cannot be changed through this wrapper. Background colour, name and function type write straight
 * through to the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Exposes a cyrino_Form_data; its function type selects how data and menus are shown.
    /// </summary>
    class cyrino_Form_data1 : PropertyBase
    {
        /// <summary>
        /// Left null by the parameterless constructor, and then every property access throws.
        /// </summary>
        cyrino_Form_data _Control;
        public cyrino_Form_data1()
        {
        }
        public cyrino_Form_data1(cyrino_Form_data control)
        {
            _Control = control;
        }
        [MyControlAttibute("窗体宽度", "窗体默认宽度", "", "外观")]
        public Int32 Width { get { return _Control.Width; } }
        [MyControlAttibute("窗体高度", "窗体默认高度", "", "外观")]
        public Int32 Height { get { return _Control.Height; } }
        [MyControlAttibute("窗体背景颜色", "获取或者设置窗体背景颜色", "", "外观")]
        public Color _BackColor { get { return _Control.BackColor; } set { _Control.BackColor = value; } }

        [MyControlAttibute("窗体编号", "窗体编号", "", "类型")]
        public string _Setup_djlx { get { return _Control._Setup_djlx; } }

        [MyControlAttibute("窗体名称", "窗体名称", "", "数据")]
        public string _Setup_djname { get { return _Control._Setup_djname; } set { _Control._Setup_djname = value; } }

        /// <summary>
        /// Forwards the cyrino_form_Type value without checking it. The attribute text ties the
        /// add, delete, edit and query functions to different data displays and menus.
        /// </summary>
        [MyControlAttibute("窗体功能", "设置窗体功能,共分为增删改查四个功能,各功能分别对应不同的数据显示方式和菜单.", "", "数据")]
        public cyrino_form_Type _cyrino__form_type { get { return _Control._cyrino_Form_Type; } set { _Control._cyrino_Form_Type = value; } }

        [MyControlAttibute("是否主窗体", "是否主窗体", "", "类型")]
        public bool _Setup_isMain { get { return _Control._is_Main; } }
    }
}
