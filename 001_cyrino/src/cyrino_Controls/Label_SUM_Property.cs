/*
 * Wraps a talvefenLabel_Sum, the computed label, forwarding each property straight to the control
 * passed to the constructor. It differs from LabelProperty in three ways. Text has no setter, so
 * the shown text cannot be changed through this class. hsmc takes a talvefen_Run_Sum. bdslr holds
 * an aggregate formula rather than a scheme number. zdmc is also present and may be left empty. As
 * in the other wrappers, the parameterless constructor leaves _Control null, so any property
 * access on that instance throws NullReferenceException.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using cyrino.talvefenControls;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// 计算型文本控件属性
    /// </summary>
    class Label_SUM_Property : PropertyBase
    {

        /// <summary>
        /// The one control that every property forwards to; only the second constructor assigns it.
        /// </summary>
        private cyrino.talvefenControls.talvefenLabel_Sum _Control;

        /// <summary>
        /// _Control stays null here, so properties must not be used on this instance.
        /// </summary>
        public Label_SUM_Property() { }
        public Label_SUM_Property(cyrino.talvefenControls.talvefenLabel_Sum control)
        {
            this._Control = control;


        }
        [MyControlAttibute("文本内容", "在单据设计状态下显示所绑定的字段", "", "数据")]
        public string Text
        {

            // No setter, so this class can only read the control's text.
            get { return _Control.Text; }
            
        }

        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width
        {


            // Width and height are set together as one Size.
            get { return _Control.Size; }
            set
            {
                _Control.Size = value;


            }
        }

        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public string Type
        {


            // Read-only type string taken from the control.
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
        /// <summary>
        /// Function to run, typed as talvefen_Run_Sum, which is a different choice set from the
        /// drop-down's talvefen_Run_ComBox.
        /// </summary>
        [MyControlAttibute("函数名称", "设置所要执行的函数名称", "", "数据")]
        public talvefen_Run_Sum hsmc
        {


            get { return _Control.hsmc; }
            set { _Control.hsmc = value; }
        }

        [MyControlAttibute("是否显示", "是否使换件显示在窗体上", "", "布局")]
        public bool isxs
        {


            // Forwards to the control's isxs member unchanged.
            get { return _Control.isxs; }
            set
            {
                _Control.isxs = value;

            }
        }

        [MyControlAttibute("焦点顺序", "设置控件的焦点顺序,当按TAB键时,光标会按此顺序跑", "", "布局")]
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


            // Flags may be combined: Top | Bottom keeps the height tied to the container.
            get { return _Control.Anchor; }
            set
            {
                _Control.Anchor = value;

            }
        }
        [MyControlAttibute("文本位置", "设置控件中文本的位置", "", "外观")]
        public ContentAlignment talvefen_Align
        {

            // Maps to TextAlign, as in LabelProperty, not to the CheckAlign used for the check
            // box.
            get { return _Control.TextAlign; }
            set
            {
                _Control.TextAlign = value;
            }
        }

        [MyControlAttibute("绑定字段", "设置控件要绑定的数据源字段名.若不填写则不提交到数据库,只作显示用", "", "数据")]
        public string zdmc
        {

            // Stored as given; this class does not check whether the field exists or is empty.
            get { return _Control.zdmc; }
            set { _Control.zdmc = value; }

        }
        [MyControlAttibute("合计公式", "设置需要合计的明细项的公式,例如求和金额:Sum(je).支持聚合函数有:Sum(求和),Avg(平均),Min(最小值),Count(计数),StDev(统计标准偏差),Var(统计方差)等,还有加,减,乘,除,求模(%)等运算操作.", "", "数据")]
        public string bdslr
        {

    // Under the same name as the drop-down's scheme number, this holds the formula text. It is
    // stored as a plain string and not parsed here.
    get { return _Control.bdslr; }
    set { _Control.bdslr = value; }

       }
        [MyControlAttibute("控件坐标", "获取或者设置控件在窗体上的坐标", "", "布局")]
        public Point _Point
        {
            // Coordinates are relative to the container's client-area origin.
            get { return _Control.Location; }
            set
            {
                _Control.Location = value;

            }
        }
        [MyControlAttibute("控件背景色", "获取或者设置控件背景颜色", "", "外观")]
        public Color BackColor
        {

            // Passed straight to Control.BackColor.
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
            // Read-only; it returns the control's Name.
            get { return _Control.Name; }

        }
    }
}
