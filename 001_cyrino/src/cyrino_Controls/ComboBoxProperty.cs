/*
 * Wraps a talvefenComboBox in the same pass-through pattern as the other property classes. Each
 * getter and setter works directly on the control passed to the constructor. On top of the shared
 * layout and appearance members, this class adds empty-input validation (isKong with its message
 * bz), the drop-down style, and a function-plus-argument pair (hsmc, bdslr) for filling the list.
 * Each value is stored on the control independently, and no setter here touches another property.
 * Using the parameterless constructor leaves _Control null, so every property access then throws
 * NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using cyrino.talvefenControls;

namespace cyrino.cyrino_Controls
{   /// <summary>
    /// 下拉框控件属性
    /// </summary>
    class ComboBoxProperty : PropertyBase
    {

        /// <summary>
        /// The one control that every property below reads and writes; only the second constructor
        /// assigns it.
        /// </summary>
        private cyrino.talvefenControls.talvefenComboBox _Control;
      
        public ComboBoxProperty() { }
        public ComboBoxProperty(cyrino.talvefenControls.talvefenComboBox control)
        {
            this._Control = control;
           
           
        }

        /// <summary>
        /// isKong holds the rule and bz holds its message text; both live on the control and are
        /// only passed through here.
        /// </summary>
        [MyControlAttibute("是否能空", "设置控件中的内容是否可以不填写", "", "编辑")]
        public bool isKong
        {
            get { return _Control.isKong; }
            set
            {
                _Control.isKong = value;

            }
        }
        [MyControlAttibute("是否能空_提示", "当是否能空验证不能通过时的提示文本", "", "编辑")]
        public string bz
        {
            get { return _Control.bz; }
            set
            {
                _Control.bz = value;

            }

        }

        /// <summary>
        /// Simple keeps the list always shown, DropDown allows typing, and DropDownList limits
        /// entry to list items. An undefined enum value makes this setter throw
        /// InvalidEnumArgumentException.
        /// </summary>
        [MyControlAttibute("下拉框样式", "设置下拉框样式.", "", "外观")]
        public ComboBoxStyle talvefenComboxStyle
        {
            get { return _Control.DropDownStyle; }
            set
            {
                _Control.DropDownStyle = value;
            }
        }

        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width
        {


            // Width and height travel together as one Size value.
            get { return _Control.Size; }
            set
            {
                _Control.Size = value;
                

            }
        }

        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public string Type
        {
            // Read-only, so it is shown but cannot be changed through this class.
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

        [MyControlAttibute("绑定字段", "设置控件要绑定的数据源字段名.", "", "数据")]
        public string zdmc
        {

            // Stored as given, with no check here that the field exists in any data source.
            get { return _Control.zdmc; }
            set { _Control.zdmc = value; }

        }

        /// <summary>
        /// Selects the function that fills the list. It is typed as talvefen_Run_ComBox, so the
        /// property grid offers only that type's values.
        /// </summary>
        [MyControlAttibute("函数名称", "设置所要执行的函数名称", "", "数据")]
        public talvefen_Run_ComBox hsmc
        {


            get { return _Control.hsmc; }
            set { _Control.hsmc = value; }
        }

        /// <summary>
        /// bdslr is stored apart from hsmc, so changing hsmc leaves any earlier bdslr in place.
        /// </summary>
        [MyControlAttibute("函数参数(方案号)", "设置所要执行函数所需的参数,一般填写资料获取方案中的某一方案号或单据类型,可以空,当属性函数名称为空时,此设置无效", "", "数据")]
        public string bdslr
        {

    get { return _Control.bdslr; }
    set { _Control.bdslr = value; }

       }

        [MyControlAttibute("焦点顺序", "设置控件的TAB键顺序.", "", "布局")]
        public int TabIndex
        {


            // A negative value makes Control.TabIndex throw ArgumentOutOfRangeException.
            get { return _Control.TabIndex; }
            set
            {
                _Control.TabIndex = value;

            }
        }

        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor
        {


            // Flags may be combined: Bottom | Right keeps the control's distance to its
            // container's lower-right corner.
            get { return _Control.Anchor; }
            set
            {
                _Control.Anchor = value;

            }
        }

        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point
        {
            // Coordinates are relative to the container's client area: (10, 20) is 10 pixels right
            // and 20 pixels down from its top-left corner.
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
