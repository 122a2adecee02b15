/*
 * Wraps a standard WinForms TabControl. Its size and location can be edited, while its tab order
 * and anchor are shown read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    class djcx_TabControl : PropertyBase
    {
        /// <summary>
        /// Typed as the base TabControl, so any TabControl subclass can be passed in. It is null
        /// after the parameterless constructor.
        /// </summary>
        TabControl _Control;
        public djcx_TabControl()
        {
            
        }
        public djcx_TabControl(TabControl control)
        {
            _Control = control;
        }
        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public String Type { get { return "TabControl"; } }
        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width { get { return _Control.Size; } set { _Control.Size = value; } }
        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point { get { return _Control.Location; } set { _Control.Location = value; } }
        [MyControlAttibute("焦点顺序", "设置控件的焦点顺序,当按TAB键时,光标会按此顺序跑", "", "布局")]
        public Int32 TabIndex { get { return _Control.TabIndex; } }
        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor { get { return _Control.Anchor; } }
       
    }
}
