/*
 * Wraps a talvefenDataGridview_New so that its size, location, colours, tab order and anchor can
 * be listed through PropertyBase. Each property carries a MyControlAttibute with a caption, a
 * description, an empty string and a group name. Every getter and setter reads or writes the
 * wrapped control at call time and keeps no copy of its own. TabIndex and anchor have only
 * getters, so they cannot be changed through this wrapper.
 */
using cyrino.talvefenControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Exposes a talvefenDataGridview_New to the property editor; size and location go to the outer
    /// control, colours to its inner grid talvefenDataGridView_Enter1_1.
    /// </summary>
    class DataGridView__New : PropertyBase
    {
        /// <summary>
        /// Stays null after the parameterless constructor, and then only Type can be read because
        /// every other member dereferences it.
        /// </summary>
        talvefenDataGridview_New _Control;
        public DataGridView__New()
        {
        }
        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public String Type { get { return "talvefenDataGridView_New"; } }
        public DataGridView__New(talvefenDataGridview_New control)
        {
            _Control = control;
        }

        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width { get { return _Control.Size; } set { _Control.Size = value; } }
        /// <summary>
        /// Both colour properties act on the inner grid rather than on the outer control, so the
        /// outer control's own BackColor is left as it is.
        /// </summary>
        [MyControlAttibute("控件背景颜色", "获取或者设置控件背景颜色", "", "外观")]
        public Color _BackColor { get { return _Control.talvefenDataGridView_Enter1_1.BackgroundColor; } set { _Control.talvefenDataGridView_Enter1_1.BackgroundColor = value; } }

        [MyControlAttibute("控件字体颜色", "获取或者设置控件字体颜色", "", "外观")]
        public Color _ForeColor { get { return _Control.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor; } set { _Control.talvefenDataGridView_Enter1_1.RowsDefaultCellStyle.ForeColor = value; } }

        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point { get { return _Control.Location; } set { _Control.Location = value; } }


        [MyControlAttibute("焦点顺序", "设置控件的焦点顺序,当按TAB键时,光标会按此顺序跑", "", "布局")]
        public Int32 TabIndex { get { return _Control.TabIndex; } }


        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor { get { return _Control.Anchor; } }
    }
}
