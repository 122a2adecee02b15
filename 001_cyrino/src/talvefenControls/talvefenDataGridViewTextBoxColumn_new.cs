using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace cyrino.talvefenControls
{
    /// <summary>
    /// 数值列: 按小数位数显示, 可设零值显示为空, 可禁止录入负数
    /// </summary>
    [ToolboxItem(false)]
    public class talvefenDataGridViewTextBoxColumn_new : DataGridViewTextBoxColumn
    {
        public talvefenDataGridViewTextBoxColumn_new()
        {
            CellTemplate = new talvefenDataGridViewTextBoxCell_new();
            DecimalLength = -1;
            AllowNegative = true;
        }

        #region 属性
        /// <summary>
        /// 零值显示为空
        /// </summary>
        [DefaultValue(false)]
        public bool ShowNullWhenZero { get; set; }

        /// <summary>
        /// 显示的小数位数; -1 为按原值显示
        /// </summary>
        [DefaultValue(-1)]
        public int DecimalLength { get; set; }

        /// <summary>
        /// 是否允许录入负数
        /// </summary>
        [DefaultValue(true)]
        public bool AllowNegative { get; set; }
        #endregion

        /// <summary>
        /// 表格复制列(设计器、列重排)时带上本列的设置
        /// </summary>
        public override object Clone()
        {
            talvefenDataGridViewTextBoxColumn_new _col = (talvefenDataGridViewTextBoxColumn_new)base.Clone();
            _col.ShowNullWhenZero = ShowNullWhenZero;
            _col.DecimalLength = DecimalLength;
            _col.AllowNegative = AllowNegative;
            return _col;
        }
    }

    /// <summary>
    /// talvefenDataGridViewTextBoxColumn_new 的单元格: 按所属列的设置显示与校验数值
    /// </summary>
    public class talvefenDataGridViewTextBoxCell_new : DataGridViewTextBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            talvefenDataGridViewTextBoxColumn_new _col = OwningColumn as talvefenDataGridViewTextBoxColumn_new;
            decimal _value;
            if (_col != null && value != null && value != DBNull.Value
                && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), out _value))
            {
                if (_col.ShowNullWhenZero && _value == 0) return "";
                if (_col.DecimalLength >= 0) return _value.ToString("F" + _col.DecimalLength.ToString(), CultureInfo.CurrentCulture);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object _value = base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            talvefenDataGridViewTextBoxColumn_new _col = OwningColumn as talvefenDataGridViewTextBoxColumn_new;
            if (_col != null && !_col.AllowNegative && talvefenConvert_.talvefenStringToDecimal(_value) < 0)
                throw new FormatException("不允许录入负数");
            return _value;
        }
    }
}
