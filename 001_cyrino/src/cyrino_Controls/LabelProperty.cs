/*
 * Wraps a talvefenLabel, forwarding each property straight to the control passed to the
 * constructor. Unlike the check box and drop-down wrappers, it has no bound field (zdmc) and no
 * function settings, only text, layout and appearance. talvefen_Align maps to the label's
 * TextAlign. Type and Talvefen_Name are read-only. Created without a control, the instance has a
 * null _Control, and any property access throws NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using cyrino.talvefenControls;

namespace cyrino.cyrino_Controls
{ /// <summary>
    /// 标签控件属性
    /// </summary>
    class LabelProperty : PropertyBase
    {

        /// <summary>
        /// The one control that all properties forward to; only the second constructor assigns it.
        /// </summary>
        private cyrino.talvefenControls.talvefenLabel _Control;
   
        public LabelProperty() { }
        public LabelProperty(cyrino.talvefenControls.talvefenLabel control)
        {
            this._Control = control;

        }


        [MyControlAttibute("文本内容", "获取或者设置控件中所显示的文本内容", "", "数据")]
        public string Text
        {

            // Reads and writes the control's own Text, so an edit shows on the label directly.
            get { return _Control.Text; }
            set
            {
                _Control.Text = value;

            }

        }

        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width
        {


            // Despite the name, this is the whole Size, width and height together.
            get { return _Control.Size; }
            set
            {
                _Control.Size = value;


            }
        }

        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public string Type
        {


            // Getter only; the type can be viewed but not set here.
            get { return _Control.Type; }

        }

        [MyControlAttibute("是否立体显示", "是否使控件具有立体感", "", "外观")]
        public bool is3d
        {

            get { return _Control.is3d; }
            set { _Control.is3d = value; }

        }

        [MyControlAttibute("字体", "设置控件的字体", "", "外观")]
        public Font talvefenFont
        {

            get { return _Control.Font; }
            set { _Control.Font = value; }

        }

        [MyControlAttibute("是否显示", "是否使换件显示在窗体上", "", "布局")]
        public bool isxs
        {


            get { return _Control.isxs; }
            set
            {
                _Control.isxs = value;

            }
        }

        [MyControlAttibute("焦点顺序", "设置控件的TAB键顺序.", "", "布局")]
        public int TabIndex
        {


            // Control.TabIndex rejects negative values with ArgumentOutOfRangeException.
            get { return _Control.TabIndex; }
            set
            {
                _Control.TabIndex = value;

            }
        }

        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor
        {


            get { return _Control.Anchor; }
            set
            {
                _Control.Anchor = value;

            }
        }
        [MyControlAttibute("文本位置", "设置控件中文本的位置", "", "外观")]
        public ContentAlignment talvefen_Align
        {

            // Maps to TextAlign: MiddleRight puts the text against the right edge, centred
            // vertically.
            get { return _Control.TextAlign; }
            set
            {
                _Control.TextAlign = value;
            }
        }

        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point
        {
            // Location is measured from the container's client-area origin.
            get { return _Control.Location; }
            set
            {
                _Control.Location = value;

            }
        }
        [MyControlAttibute("控件背景色", "获取或者设置控件背景颜色", "", "外观")]
        public Color BackColor
        {

            get { return _Control.BackColor; }
            set
            {
                _Control.BackColor = value;

            }
        }
        [MyControlAttibute("控件字体色", "获取或者设置控件的字体颜色", "", "外观")]
        public Color ForeColor
        {
            get { return _Control.ForeColor; }
            set
            {
                _Control.ForeColor = value;

            }
       }
        [MyControlAttibute("控件编号", "显示控件在数据库中的编码", "", "类型")]
        public string Talvefen_Name
        {
            // Read-only; it gives the control's Name.
            get { return _Control.Name; }

        }

    }
}
