/*
 * Exposes selected members of a talvefenCheckBox as properties. Each property carries a
 * MyControlAttibute with a Chinese label, a description, an empty third string and a group name.
 * Every getter and setter passes straight through to the one wrapped control, so a change appears
 * on that control at once and nothing is copied or checked here. Type and Talvefen_Name have
 * getters only. The parameterless constructor leaves the control null, and any property access on
 * such an instance throws NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using cyrino.talvefenControls;

namespace cyrino.cyrino_Controls
{
    /// <summary>
  /// 复选框控件属性
    /// </summary>
    class CheckBoxProperty : PropertyBase
    {

        /// <summary>
        /// The one control that every property forwards to; only the constructor that takes a
        /// control assigns it.
        /// </summary>
        private cyrino.talvefenControls.talvefenCheckBox _Control;

        /// <summary>
        /// Leaves _Control null, so this instance must not have its properties read or written.
        /// </summary>
        public CheckBoxProperty() { }
        public CheckBoxProperty(cyrino.talvefenControls.talvefenCheckBox control)
        {
            this._Control = control;


        }

        [MyControlAttibute("文本内容", "获取或者设置控件中所显示的文本内容", "", "数据")]
        public string Text
        {

            get { return _Control.Text; }
            set
            {
                _Control.Text = value;

            }

        }

        /// <summary>
        /// Despite the name, this carries the whole Size: new Size(80, 20) sets the width and the
        /// height together.
        /// </summary>
        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width
        {


            get { return _Control.Size; }
            set
            {
                _Control.Size = value;


            }
        }

        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public string Type
        {


            get { return _Control.Type; }

        }

        [MyControlAttibute("默认选中否", "设置默认值是否为选中状态", "", "数据")]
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

        [MyControlAttibute("绑定字段", "设置控件要绑定的数据源字段名,此字段类型必须为 bit 类型.", "", "数据")]
        public string zdmc
        {


            get { return _Control.zdmc; }
            set { _Control.zdmc = value; }


        }

        /// <summary>
        /// Control.TabIndex throws ArgumentOutOfRangeException for negative values, so a negative
        /// entry fails here.
        /// </summary>
        [MyControlAttibute("焦点顺序", "设置控件的TAB键顺序.", "", "布局")]
        public int TabIndex
        {


            get { return _Control.TabIndex; }
            set
            {
                _Control.TabIndex = value;

            }
        }

        /// <summary>
        /// AnchorStyles is a flags enum, so values combine: Top | Left | Right keeps the control's
        /// width tied to its container.
        /// </summary>
        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor
        {


            get { return _Control.Anchor; }
            set
            {
                _Control.Anchor = value;

            }
        }
        /// <summary>
        /// Maps to CheckAlign, which places the check box glyph, not to TextAlign as LabelProperty
        /// does.
        /// </summary>
        [MyControlAttibute("文本位置", "设置控件中文本的位置", "", "外观")]
        public ContentAlignment talvefen_Align
        {

            get { return _Control.CheckAlign; }
            set
            {
                _Control.CheckAlign = value;
            }
        }

        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point
        {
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
        /// <summary>
        /// Read-only; it returns the control's Name, so a rename has to be made on the control
        /// itself.
        /// </summary>
        [MyControlAttibute("控件编号", "显示控件在数据库中的编码", "", "类型")]
        public string Talvefen_Name
        {
            get { return _Control.Name; }

        }
    }
}
