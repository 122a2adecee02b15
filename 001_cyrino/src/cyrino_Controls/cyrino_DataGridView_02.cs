/*
 * Wraps a cyrino_DataGridView_01 for PropertyBase. It forwards size, position, tab order and
 * anchor to the control itself, and the two colours to its inner _nxyDataGridView_Enter grid.
 * Unlike DataGridView__New, it splits position into separate Top and Left integers. The control's
 * _id is shown read-only, while the data source and the double-click target are plain strings
 * written straight to the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.cyrino_Controls
{
    /// <summary>
    /// Exposes a cyrino_DataGridView_01; unlike the other grid adapter, every layout property
    /// here can be set.
    /// </summary>
    class cyrino_DataGridView_02 : PropertyBase
    {
        /// <summary>
        /// Null after the parameterless constructor, and in that case only Type can be used.
        /// </summary>
        cyrino_DataGridView_01 _Control;
        public cyrino_DataGridView_02()
        {
        }

        public cyrino_DataGridView_02(cyrino_DataGridView_01 control)
        {
            _Control = control;
        }
        [MyControlAttibute("控件大小", "获取或者设置控件尺寸", "", "外观")]
        public Size _Width { get { return _Control.Size; } set { _Control.Size = value; } }
        [MyControlAttibute("控件背景颜色", "获取或者设置控件背景颜色", "", "外观")]
        public Color _BackColor { get { return _Control._nxyDataGridView_Enter.BackgroundColor; } set { _Control._nxyDataGridView_Enter.BackgroundColor = value; } }

        [MyControlAttibute("控件字体颜色", "获取或者设置控件字体颜色,默认为黑色", "", "外观")]
        public Color _ForeColor { get { return _Control._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor; } set { _Control._nxyDataGridView_Enter.RowsDefaultCellStyle.ForeColor = value; } }
        [MyControlAttibute("与窗体上边距", "获取或者设置控件与窗体上边距", "", "布局")]
        public System.Int32 Top { get { return _Control.Top; } set { _Control.Top = value; } }
        [MyControlAttibute("焦点顺序", "设置控件的TAB键顺序.", "", "布局")]
        public Int32 TabIndex { get { return _Control.TabIndex; } set { _Control.TabIndex = value; } }
        [MyControlAttibute("扩散方式", "设置控件的扩散方式", "", "布局")]
        public AnchorStyles anchor { get { return _Control.Anchor; } set { _Control.Anchor = value; } }
        [MyControlAttibute("与窗体左边距", "获取或者设置控件与窗体左边距", "", "布局")]
        public System.Int32 Left { get { return _Control.Left; } set { _Control.Left = value; } }
        [MyControlAttibute("控件类型", "显示控件类型", "", "类型")]
        public String Type { get { return "talvefenDataGridView_Enter"; } }
        /// <summary>
        /// Has only a getter, so _id can be shown here but not changed.
        /// </summary>
        [MyControlAttibute("控件编号", "显示控件在数据库中的编码", "", "类型")]
        public String Talvefen_Name { get { return _Control._id; } }

        /// <summary>
        /// Expects a scheme number as text, but nothing here checks it, so any string, including
        /// null, is passed straight to _DataSource.
        /// </summary>
        [MyControlAttibute("数据源", "数据源,获取或设置数据源,应为资料获取方案中的方案号.", "", "数据")]
        public string _BindingSource { get { return _Control._DataSource; } set { _Control._DataSource = value; } }
        /// <summary>
        /// Only the form name is stored here, and this class does not open the form itself.
        /// </summary>
        [MyControlAttibute("双击事件", "双击事件,获取或设置双击事件要调用的子窗体名称.", "", "数据")]
        public string _Double_Click { get { return _Control._Double_Click; } set { _Control._Double_Click = value; } }
    }
}
