/*
 * Wraps a talvefenTextBox for a property grid in the same way ButtonProperty wraps a button. Each
 * property forwards to a member of the held control, so grid edits apply at once. A few accessors
 * do more than forward. canedit inverts ReadOnly, the zdmc setter also copies its value into the
 * control's Text, and Text itself has no setter here. _Default names _cyrino_UITypeEditor as the
 * editor the grid should open for it.
 */
using System;
using cyrino.talvefenControls;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyrino.cyrino_Controls;
using System.Drawing.Design;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Grid view of a talvefenTextBox. The parameterless constructor leaves _Control null, so
    /// reading any property from such an instance throws.
    /// </summary>
    class TextBoxProperty : PropertyBase
    {   
        /// <summary>
        /// This is the only state. It is assigned only by the one-argument constructor and is read
        /// by every accessor.
        /// </summary>
        talvefenTextBox _Control;
        public TextBoxProperty()
        {

        }

        /// <summary>
        /// Pass a non-null control here. None of the accessors below check for null.
        /// </summary>
        public TextBoxProperty(talvefenTextBox control)
        {
            _Control = control;
        }

        /// <summary>
        /// Text is read-only in the grid. From this wrapper, only setting zdmc changes the
        /// control's Text.
        /// </summary>
        [MyControlAttibute("文本内容", "在单据设计状态下显示所绑定的字段", "", "数据")]
        public string Text
        {
            get
            {
                return this._Control.Text;
            }
        }
        /// <summary>
        /// Localizable(false) marks the value as not localizable. The Editor attribute tells the
        /// grid to use _cyrino_UITypeEditor for this value instead of a plain text cell.
        /// </summary>
        [MyControlAttibute("默认文本内容", "设置文本框默认值", "", "数据"), Localizable(false), Editor(typeof(_cyrino_UITypeEditor), typeof(UITypeEditor))]
        public string _Default
        {
            get
            {
                return this._Control._Default;
            }
            set
            {
                this._Control._Default = value;
            }
        }
        /// <summary>
        /// Despite its name, this property covers the whole Size, width and height together.
        /// </summary>
        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width
        {
            get
            {
                return this._Control.Size;
            }
            set
            {
                this._Control.Size = value;
            }
        }
        /// <summary>
        /// The property is named after its enum type, but it forwards to the control's
        /// talvefen_MaskType member, which is singular.
        /// </summary>
        [MyControlAttibute("内容格式", "允许输入字符的类型.\r 无限制（None）、整型（Int）、浮点型（Float）、日期型（Date）", "", "编辑")]
        public talvefen_MaskTypes talvefen_MaskTypes
        {
            get
            {
                return this._Control.talvefen_MaskType;
            }
            set
            {
                this._Control.talvefen_MaskType = value;
            }
        }
        [MyControlAttibute("是否能空", "设置控件中的内容是否可以不填写", "", "编辑")]
        public bool isKong
        {
            get
            {
                return this._Control.isKong;
            }
            set
            {
                this._Control.isKong = value;
            }
        }
        [MyControlAttibute("是否能空_提示", "当是否能空验证不能通过时的提示文本", "", "编辑")]
        public string bz
        {
            get
            {
                return this._Control.bz;
            }
            set
            {
                this._Control.bz = value;
            }
        }
        /// <summary>
        /// Type and Talvefen_Name have no setter, so the grid shows them as read-only.
        /// </summary>
        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public string Type
        {
            get
            {
                return this._Control.Type;
            }
        }
        [MyControlAttibute("是否立体显示", "是否使控件具有立体感", "", "外观")]
        public bool is3d
        {
            get
            {
                return this._Control.is3d;
            }
            set
            {
                this._Control.is3d = value;
            }
        }
        /// <summary>
        /// This is the inverse of ReadOnly. ReadOnly true reads as canedit false, and setting
        /// canedit true clears ReadOnly, so the control becomes editable again.
        /// </summary>
        [MyControlAttibute("是否可编辑", "是否可编辑控件中的内容", "", "编辑")]
        public bool canedit
        {
            get
            {
                if (!this._Control.ReadOnly)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value)
                {
                    this._Control.ReadOnly = false;
                }
                else
                {
                    this._Control.ReadOnly = true;
                }
            }
        }
        [MyControlAttibute("字体", "设置控件的字体", "", "外观")]
        public System.Drawing.Font talvefenFont
        {
            get
            {
                return _Control.Font;
            }
            set
            {
                _Control.Font = value;
            }
        }
        /// <summary>
        /// The type here is talvefen_Run, not the talvefen_Dj_Menu_Gl used by the button wrapper's
        /// hsmc.
        /// </summary>
        [MyControlAttibute("函数名称", "设置所要执行的函数名称", "", "数据")]
        public talvefen_Run hsmc
        {
            get
            {
                return _Control.hsmc;
            }
            set
            {
                _Control.hsmc = value;
            }
        }
        [MyControlAttibute("绑定字段", "设置控件要绑定的数据源字段名.", "", "数据")]
        public string zdmc
        {
            get
            {
                return _Control.zdmc;
            }
            set
            {
                _Control.zdmc = value;
                // After zdmc is stored, the same string overwrites the control's Text. For
                // example, setting "name" leaves both zdmc and Text as "name" and discards the
                // earlier text. The getter reads zdmc only.
                _Control.Text = value;
            }
        }
        [MyControlAttibute("函数参数(方案号)", "设置所要执行函数所需的参数,一般填写资料获取方案中的某一方案号或单据类型,可以空,当属性函数名称为空时,此设置无效", "", "数据")]
        public string bdslr
        {
            get
            {
                return _Control.bdslr;
            }
            set
            {
                _Control.bdslr = value;
            }
        }
        [MyControlAttibute("是否显示", "是否使换件显示在窗体上", "", "布局")]
        public bool isxs
        {
            get
            {
                return _Control.isxs;
            }
            set
            {
                _Control.isxs = value;
            }
        }
        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException for a negative TabIndex, so such a value
        /// fails at the control's setter.
        /// </summary>
        [MyControlAttibute("焦点顺序", "设置控件的TAB键顺序.", "", "布局")]
        public int TabIndex
        {
            get
            {
                return _Control.TabIndex;
            }
            set
            {
                _Control.TabIndex = value;
            }
        }
        /// <summary>
        /// The value is passed through as given; nothing here checks its format.
        /// </summary>
        [MyControlAttibute("查询参数", "在获取数据或执行函数时的参数,必须以@开头,遵循T-SQL变量命名规则,可以空.", "", "数据")]
        public string Talvefen_Text
        {
            get
            {
                return _Control.Talvefen_Text;
            }
            set
            {
                _Control.Talvefen_Text = value;
            }
        }
        /// <summary>
        /// AnchorStyles values combine with bitwise OR. For example, Top | Left | Right makes the
        /// box's width follow the parent's width.
        /// </summary>
        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor
        {
            get
            {
                return _Control.Anchor;
            }
            set
            {
                _Control.Anchor = value;
            }
        }
        /// <summary>
        /// Maps to TextAlign. HorizontalAlignment offers Left, Right and Center.
        /// </summary>
        [MyControlAttibute("文本位置", "设置控件中文本的位置", "", "外观")]
        public HorizontalAlignment talvefen_Align
        {
            get
            {
                return _Control.TextAlign;
            }
            set
            {
                _Control.TextAlign = value;
            }
        }
        /// <summary>
        /// Location is measured in the parent container's client coordinates.
        /// </summary>
        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point
        {
            get
            {
                return _Control.Location;
            }
            set
            {
                _Control.Location = value;
            }
        }
        [MyControlAttibute("控件背景色", "获取或者设置控件背景颜色", "", "外观")]
        public System.Drawing.Color BackColor
        {
            get
            {
                return _Control.BackColor;
            }
            set
            {
                _Control.BackColor = value;
            }
        }
        [MyControlAttibute("控件字体色", "获取或者设置控件的字体颜色", "", "外观")]
        public System.Drawing.Color ForeColor
        {
            get
            {
                return _Control.ForeColor;
            }
            set
            {
                _Control.ForeColor = value;
            }
        }
        [MyControlAttibute("是否允许多行", "获取或者设置控件是否允许多行", "", "外观")]
        public bool isexp
        {
            get
            {
                return _Control.isexp;
            }
            set
            {
                _Control.isexp = value;
            }
        }
        /// <summary>
        /// Reads the control's Name each time rather than a copy stored in the wrapper.
        /// </summary>
        [MyControlAttibute("控件编号", "显示控件在数据库中的编码", "", "类型")]
        public string Talvefen_Name
        {
            get
            {
                return _Control.Name;
            }
        }
    }
}
