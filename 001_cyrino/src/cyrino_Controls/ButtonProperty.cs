/*
 * Wraps a talvefenButton so that a property grid can edit it. Each public property reads or writes
 * one member of the wrapped control directly. No value is held here, so an edit in the grid
 * changes the control at once, and a read always shows the control's current state. The properties
 * are declared on this class itself, so PropertyBase's GetProperties lists them. The wrapper must
 * be built with the control-taking constructor before any property is touched.
 */
using System;
using cyrino.talvefenControls;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using cyrino.cyrino_Controls;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Grid view of a talvefenButton. As with the text box, the parameterless constructor leaves
    /// _Control null and any property access would throw.
    /// </summary>
    class ButtonProperty : PropertyBase
    {
        /// <summary>
        /// This is the only state. Every accessor goes through it, and only the one-argument
        /// constructor assigns it.
        /// </summary>
        talvefenButton _Control;

        public ButtonProperty()
        {

        }

        public ButtonProperty(talvefenButton control)
        {
            // Pass a non-null control here. No accessor checks _Control for null before using it.
            _Control = control;
        }

        /// <summary>
        /// This Text has a setter, unlike TextBoxProperty.Text, so the button caption can be edited
        /// from the grid.
        /// </summary>
        [MyControlAttibute("文本内容", "获取或者设置控件文本", "", "数据")]
        public string Text
        {
            get
            {
                return this._Control.Text;
            }
            set
            {
                this._Control.Text = value;
            }
        }
        /// <summary>
        /// Despite its name, this gets and sets the whole Size. Setting 80,30, for example, makes
        /// the button 80 wide and 30 high in one step.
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
        /// Type and Talvefen_Name are read-only for the same reason as in the text box wrapper: no
        /// setter is declared.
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
        /// Assigns the Font object chosen in the grid straight to the control's Font, under this
        /// property's own name.
        /// </summary>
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
        /// Here the property type is talvefen_Dj_Menu_Gl, while the text box wrapper's hsmc is
        /// talvefen_Run. The two hsmc entries therefore do not hold the same kind of value.
        /// </summary>
        [MyControlAttibute("函数名称", "设置点击按钮所要执行的函数名称", "", "数据")]
        public talvefen_Dj_Menu_Gl hsmc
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
        /// WinForms rejects a negative TabIndex with ArgumentOutOfRangeException. A bad value typed
        /// into the grid fails at the control's setter.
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
        /// AnchorStyles values combine with bitwise OR. For example, Top | Left | Right keeps the
        /// button's top and left fixed while its width follows the parent's width.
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
        /// Location is measured in the parent container's client coordinates, not in screen
        /// coordinates.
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
        /// <summary>
        /// Reads the control's Name each time; no copy is kept in the wrapper.
        /// </summary>
        [MyControlAttibute("控件编号", "显示控件在数据库中的编码", "", "类型")]
        public string Talvefen_Name
        {
            get
            {
                return _Control.Name;
            }
        }
        /// <summary>
        /// The wrapper property is named _talvefen_Cs with a capital C, but it forwards to the
        /// control's lowercase _talvefen_cs member. Keep this in mind when searching for uses.
        /// </summary>
        [MyControlAttibute("参数1", "设置所要执行函数所需的参数,可以空,当属性函数名称为空时,此设置无效", "", "数据")]
        public string _talvefen_Cs
        {
            get
            {
                return _Control._talvefen_cs;
            }
            set
            {
                _Control._talvefen_cs = value;
            }
        }
        /// <summary>
        /// Second parameter, passed alongside _talvefen_Cs under the same rule.
        /// </summary>
        [MyControlAttibute("参数2", "设置所要执行函数所需的参数,可以空,当属性函数名称为空时,此设置无效", "", "数据")]
        public string _talvefen_Cs2
        {
            get
            {
                return _Control._talvefen_cs2;
            }
            set
            {
                _Control._talvefen_cs2 = value;
            }
        }
    }
}
