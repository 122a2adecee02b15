/*
 * Exposes chosen settings of the designer's main form, data form and data grid control to a
 * property grid. Each wrapper class holds one control and has Chinese-named properties that
 * forward straight to that control's fields or Control properties. The Description, Category and
 * Editor attributes set the help text, the group each row appears under, and the custom editor
 * that opens for SQL text or form selection. Properties with only a getter show as read-only. A
 * wrapper must get its control, either through the one-argument constructor or by assigning
 * _Control, before the grid reads it. MyControlAttibute is separate: it only stores a name,
 * description, default value, category and browsable flag for later reading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Management;
using System.Timers;
using System.Security.Cryptography;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Property-sheet wrapper around a cyrino_Form_main. Every property reads or writes the
    /// wrapped form directly, so edits show on the form at once and nothing is cached here.
    /// </summary>
    class cyrino_Form_main_02
    {
        /// <summary>
        /// Every property below dereferences this reference, so it must be non-null before the grid
        /// reads or writes any of them.
        /// </summary>
        public cyrino_Form_main _Control;
        /// <summary>
        /// Leaves _Control null. A caller using this constructor must assign _Control afterwards,
        /// or the first property access throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cyrino_Form_main_02() : base()
        {
        }
        /// <summary>
        /// Stores the reference to the given form. No copy is made, so this wrapper and the form
        /// designer share one object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cyrino_Form_main_02(cyrino_Form_main control) : base()
        {
            _Control = control;
        }

        /// <summary>
        /// 获取或者设置控件尺寸
        /// </summary>
        [Description("获取或者设置控件尺寸.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Size 控件大小
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Size is a value type, so this returns a copy. Changing only its Width reaches
                // the form only when a whole Size is written back through the setter below.
                return _Control.Size;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // WinForms may adjust the assigned size, for example to respect the form's
                // MinimumSize or MaximumSize, so reading it back can differ from what was set.
                _Control.Size = value;
            }
        }

        [Description("获取或者设置窗体背景颜色.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Color 窗体背景颜色
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the form's own BackColor, or the colour inherited from its parent when
                // none has been set.
                return _Control.BackColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The WinForms setter throws ArgumentException for a colour with alpha below 255
                // unless the form's control styles allow transparent back colours.
                _Control.BackColor = value;
            }
        }

        [Description("窗体编号.")]
        [Category("类型")]
        [Localizable(true)]
        public string 窗体编号
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Has no setter, so the grid shows this value greyed out. It reflects _Setup_djlx
                // exactly as stored on the form.
                return _Control._Setup_djlx;
            }
        }

        [Description("窗体名称.")]
        [Category("类型")]
        [Localizable(true)]
        public string 窗体名称
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Setup_djname;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The name is stored in _Setup_djname first and then copied into Text, so the
                // title bar follows the edit. Writing only the field would leave the visible
                // caption showing the old name.
                _Control._Setup_djname = value;
                // The getter reads the field, not Text, so a caption changed elsewhere through
                // Text does not show up in this row.
                _Control.Text = value;
            }
        }

        [Description("显示控件类型.")]
        [Category("类型")]
        [Localizable(true)]
        public string 控件类型
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A fixed label looked up from ProtectedStrings by key 3410. It uses nothing from
                // the form, and the data form wrapper looks up the same key.
                return ProtectedStrings.Get(3410);
            }
        }

        [Description("是否主窗体.")]
        [Category("类型")]
        [Localizable(true)]
        public bool 是否主窗体
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Read-only in the grid, since no setter exists. It only reports the form's
                // _is_Main flag.
                return _Control._is_Main;
            }
        }

        [Description("设置用于显示,修改数据时调用的窗体编号.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor_Form_Select), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 窗体_编辑
        {
            // The Editor attribute above replaces plain text entry with
            // _cyrino_UITypeEditor_Form_Select for this row. That applies to the delete and insert
            // rows as well.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Edit_Form_ID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Whatever string the editor or the user supplies is stored unchanged, including
                // null or empty. This setter does not check that a form with that id exists.
                _Control._Edit_Form_ID = value;
            }
        }

        [Description("设置用于删除数据时调用的窗体编号.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor_Form_Select), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 窗体_删除
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Delete_Form_ID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Same pattern as the edit row: the chosen id goes unchanged into _Delete_Form_ID.
                _Control._Delete_Form_ID = value;
            }
        }

        [Description("设置用于插入数据时调用的窗体编号.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor_Form_Select), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 窗体_新增
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Insert_Form_ID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The chosen id goes unchanged into _Insert_Form_ID, with no check against the
                // other two ids. One form id can therefore serve edit, delete and insert at once.
                _Control._Insert_Form_ID = value;
            }
        }
    }


    /// <summary>
    /// Property-sheet wrapper around a cyrino_Form_data. It follows the same pattern as
    /// cyrino_Form_main_02, adding SQL text, key name, key generation and form function.
    /// </summary>
    class cyrino_Form_data_02
    {
        /// <summary>
        /// The wrapped data form. Like the main-form wrapper, it must be set before any property is
        /// used.
        /// </summary>
        public cyrino_Form_data _Control;
        /// <summary>
        /// Leaves _Control null until a caller assigns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cyrino_Form_data_02() : base()
        {
        }
        /// <summary>
        /// Binds the wrapper to one data form by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cyrino_Form_data_02(cyrino_Form_data control) : base()
        {
            _Control = control;
        }

        /// <summary>
        /// 获取或者设置控件尺寸
        /// </summary>
        [Description("获取或者设置控件尺寸.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Size 窗体大小
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns a copy of the form's Size struct, so the grid sees changes only after
                // they go through the setter.
                return _Control.Size;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control.Size = value;
            }
        }

        [Description("显示控件类型.")]
        [Category("类型")]
        [Localizable(true)]
        public string 控件类型
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Looks up the same ProtectedStrings key, 3410, as the main-form wrapper, with no
                // input from this form.
                return ProtectedStrings.Get(3410);
            }
        }

        [Description("获取或者设置窗体背景颜色.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Color 窗体背景颜色
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control.BackColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control.BackColor = value;
            }
        }

        [Description("窗体编号.")]
        [Category("类型")]
        [Localizable(true)]
        public string 窗体编号
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Setup_djlx;
            }
        }

        [Description("窗体名称.")]
        [Category("类型")]
        [Localizable(true)]
        public string 窗体名称
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Setup_djname;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Updates the stored name first and then the caption, so the window title stays in
                // step with the name shown here.
                _Control._Setup_djname = value;
                // Without this line the title bar would keep the previous name, while this row
                // shows the new one.
                _Control.Text = value;
            }
        }

        /// <summary>
        /// Shares its Description text with the next property. In the grid the two rows differ only
        /// by name and by backing field: _Sql_Data_Run here and _Sql_Data_Select below.
        /// </summary>
        [Description("窗体所要操作数据库的SQL代码.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 数据库操作SQL代码
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the SQL text exactly as stored. _cyrino_UITypeEditor opens for editing,
                // but nothing here parses or checks the statement.
                return _Control._Sql_Data_Run;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control._Sql_Data_Run = value;
            }
        }

        [Description("窗体所要操作数据库的SQL代码.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 数据库查询SQL代码
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Sql_Data_Select;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored unchanged in _Sql_Data_Select, kept separate from _Sql_Data_Run so that
                // changing one statement leaves the other intact.
                _Control._Sql_Data_Select = value;
            }
        }

        [Description("设置窗体所要操作的数据库表的主键.")]
        [Category("数据")]
        [Localizable(true)]
        public string 数据表主键
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A plain string row with no custom editor, so the key name is typed by hand and
                // stored as entered.
                return _Control._Key_Name;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control._Key_Name = value;
            }
        }

        /// <summary>
        /// Enum-typed, so the property grid offers only the defined cyrino_Key_Create_Type values
        /// as a drop-down.
        /// </summary>
        [Description("设置窗体所要操作的数据库表中主键的生成方式.")]
        [Category("数据")]
        [Localizable(true)]
        public cyrino_Key_Create_Type 主键生成方式
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Control._Key_Create_type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stores the value as given. The grid limits choices to the enum's members, but
                // code that assigns a cast integer is not checked here.
                _Control._Key_Create_type = value;
            }
        }

        [Description("设置窗体功能,共分为增删改查四个功能,各功能分别对应不同的数据显示方式和菜单.")]
        [Category("数据")]
        [Localizable(true)]
        public cyrino_form_Type 窗体功能
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // An enum-typed row, so the grid shows a drop-down of cyrino_form_Type values.
                return _Control._cyrino_Form_Type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Only the field is changed here. Any change to display or menus that depends on
                // this value has to come from the form's own code.
                _Control._cyrino_Form_Type = value;
            }
        }

        [Description("是否主窗体.")]
        [Category("类型")]
        [Localizable(true)]
        public bool 是否主窗体
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Read-only, with no setter, like the matching row on the main-form wrapper.
                return _Control._is_Main;
            }
        }
    }


    /// <summary>
    /// Property-sheet wrapper around a cyrino_DataGridView_01. Colour settings go to the inner
    /// grid _talvefenDataGridView_Enter, while size, position, anchor and tab order go to the outer
    /// control.
    /// </summary>
    class cyrino_DataGridView_03
    {

        /// <summary>
        /// 获取对象
        /// </summary>
        public cyrino_DataGridView_01 _Control;
        /// <summary>
        /// Leaves _Control null until it is assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cyrino_DataGridView_03() : base()
        {
        }
        /// <summary>
        /// Binds the wrapper to the outer grid control, through which the inner grid
        /// _nxyDataGridView_Enter is also reached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public cyrino_DataGridView_03(cyrino_DataGridView_01 control) : base()
        {
            _Control = control;
        }

        [Description("显示控件类型.")]
        [Category("类型")]
        [Localizable(true)]
        public string 控件类型
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A fixed label looked up with key 3358, a different key from the one the two form
                // wrappers use.
                return ProtectedStrings.Get(3358);
            }
        }

        /// <summary>
        /// 获取或者设置控件宽度
        /// </summary>
        [Description("获取或者设置控件宽度.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Size 控件大小
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Size of the outer control, not of the inner grid. Whether the inner grid follows
                // it depends on how cyrino_DataGridView_01 lays it out.
                return _Control.Size;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control.Size = value;
            }
        }
        /// <summary>
        /// 获取或者设置控件背景颜色
        /// </summary>
        [Description("获取或者设置控件背景颜色.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Color 控件背景颜色
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Reads from the inner grid _nxyDataGridView_Enter, not from the outer control's
                // BackColor. So the outer control's colour is neither shown nor changed by this
                // row.
                return _Control._nxyDataGridView_Enter.BackgroundColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // DataGridView.BackgroundColor paints only the area not covered by cells, so rows
                // keep their own cell colours.
                _Control._nxyDataGridView_Enter.BackgroundColor = value;
            }
        }

        /// <summary>
        /// 获取或者设置控件字体颜色,默认为黑色
        /// </summary>
        [Description("获取或者设置控件字体颜色,默认为黑色.")]
        [Category("外观")]
        [Localizable(true)]
        public System.Drawing.Color 控件字体颜色
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Reads RowsDefaultCellStyle of the inner grid. Cells with their own style, or
                // alternating row styles, can still show another fore colour.
                return _Control._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Changes the shared row default style object, so every row that does not override
                // ForeColor picks up the new colour.
                _Control._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor = value;
            }
        }

        [Description("TAB.")]
        [Category("布局")]
        [Localizable(true)]
        public int 焦点顺序
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // TabIndex of the outer control, which sets its place in the form's tab order
                // among its siblings.
                return _Control.TabIndex;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The WinForms setter throws ArgumentOutOfRangeException for a negative value. Two
                // controls with the same index fall back to z-order.
                _Control.TabIndex = value;
            }
        }

        [Description("设置控件的扩散方式.")]
        [Category("布局")]
        [Localizable(true)]
        public System.Windows.Forms.AnchorStyles 扩散方式
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // AnchorStyles is a flags enum. For example, Top | Bottom | Left keeps both
                // vertical edges fixed, so the control stretches vertically as its parent resizes.
                return _Control.Anchor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Applies to the outer control. Setting Anchor in WinForms also clears any Dock
                // setting on that control.
                _Control.Anchor = value;
            }
        }

        [Description("获取或者设置控件在窗体的坐标.")]
        [Category("布局")]
        [Localizable(true)]
        public System.Drawing.Point 坐标
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Point is a value type, so a copy is returned. It is in the parent's client
                // coordinates, so (0, 0) is the top-left of the form's client area.
                return _Control.Location;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Moving through the setter updates the outer control at once. The inner grid
                // moves with it as its child.
                _Control.Location = value;
            }
        }

        [Description("显示控件在数据库中的编码.")]
        [Category("类型")]
        [Localizable(true)]
        public string 控件编号
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Read-only row reporting _id. The grid offers no way to change it.
                return _Control._id;
            }
        }

        [Description("数据源,获取或设置数据源获取的SQL语句.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 数据源SQL代码
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The SQL text for the data source, stored as a string. Nothing here runs the
                // query or checks it.
                return _Control._DataSource;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control._DataSource = value;
            }
        }

        [Description("双击事件,获取或设置双击事件要调用的子窗体名称.")]
        [Category("数据")]
        [Editor(typeof(_cyrino_UITypeEditor_Form_Select), typeof(UITypeEditor))]
        [Localizable(true)]
        public string 双击事件
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Holds the name of the sub-form chosen with _cyrino_UITypeEditor_Form_Select,
                // returned exactly as stored.
                return _Control._Double_Click;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored unchanged, including an empty string. This wrapper never checks that the
                // named form exists.
                _Control._Double_Click = value;
            }
        }

        [Description("设置窗体所要操作的数据库表的主键.")]
        [Category("数据")]
        [Localizable(true)]
        public string 数据表主键
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A separate key name kept on the grid control, independent of the data form's own
                // key name.
                return _Control._Key_Name;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Control._Key_Name = value;
            }
        }

        [Description("设置在数据表格控件中要隐藏的字段,多个字段中间用逗号间隔.")]
        [Category("数据")]
        [Localizable(true)]
        public string 数据源隐藏字段
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The description asks for comma-separated field names, for example "id,pwd". This
                // wrapper keeps the whole text as one string and splits nothing.
                return _Control._DataSource_yczd;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored exactly as typed, so spacing and repeated names pass through to whatever
                // code reads _DataSource_yczd.
                _Control._DataSource_yczd = value;
            }
        }

    }


    /// <summary>
    /// AttributeUsage limits this attribute to properties. AllowMultiple keeps its default of
    /// false, so each property can carry it at most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class MyControlAttibute : Attribute
    {
        /// <summary>
        /// Set by every constructor. It is the only field none of the overloads leaves unset.
        /// </summary>
        private string _PropertyName;
        private string _PropertyDescription;
        private object _DefaultValue;
        private string _Category;
        /// <summary>
        /// Set only by the five-argument constructor. Every other overload leaves it at the bool
        /// default, false.
        /// </summary>
        private bool _Browsable;
        /// <summary>
        /// The only overload that fills all five fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyControlAttibute(string Name, string Description, object DefalutValue, string Category, bool _Brows) : base()
        {
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = DefalutValue;
            _Category = Category;
            _Browsable = _Brows;
        }
        /// <summary>
        /// Leaves _Browsable false, so it behaves like the five-argument form with false passed
        /// last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyControlAttibute(string Name, string Description, object DefalutValue, string Category) : base()
        {
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = DefalutValue;
            _Category = Category;
        }
        /// <summary>
        /// Category stays null and Browsable stays false with this overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyControlAttibute(string Name, string Description, object DefalutValue) : base()
        {
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = DefalutValue;
        }
        /// <summary>
        /// Sets DefaultValue to an empty string rather than null. For example, ("Width", "desc")
        /// gives DefaultValue "", Category null and Browsable false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyControlAttibute(string Name, string Description) : base()
        {
            _PropertyName = Name;
            _PropertyDescription = Description;
            _DefaultValue = "";
        }
        /// <summary>
        /// Only the name is meaningful: the description and default value become empty strings,
        /// Category stays null and Browsable stays false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MyControlAttibute(string Name) : base()
        {
            _PropertyName = Name;
            _PropertyDescription = "";
            _DefaultValue = "";
        }

        /// <summary>
        /// The read-only accessors below simply return the values fixed when the attribute was
        /// constructed. Attribute arguments cannot be changed later through this class.
        /// </summary>
        public string PropertyName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _PropertyName;
            }
        }

        public string PropertyDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _PropertyDescription;
            }
        }


        /// <summary>
        /// Typed as object, so it can hold whatever constant the attribute usage supplies, or an
        /// empty string from the shorter overloads.
        /// </summary>
        public object DefaultValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _DefaultValue;
            }
        }


        public string Category
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Category;
            }
        }


        /// <summary>
        /// False unless the five-argument constructor was used with true.
        /// </summary>
        public bool Browsable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Browsable;
            }
        }
    }

}
