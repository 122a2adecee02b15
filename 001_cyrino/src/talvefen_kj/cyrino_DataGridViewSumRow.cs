using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino
{
    /// <summary>
    /// 带合计行的表格: 在表格底部画出 SummaryColumns 各列的合计(由 _cyrinoSum 计算), 合计行跟随列宽、列隐藏及横向滚动.
    /// </summary>
    class cyrino_DataGridViewSumRow : DataGridView
    {
        readonly Dictionary<string, decimal> __talvefen_sum = new Dictionary<string, decimal>();
        int __talvefen_count;

        public cyrino_DataGridViewSumRow()
        {
            FootVisible = true;
            SummaryRowBackColor = SystemColors.ControlDark;
            SummaryRowForeColor = Color.Blue;
            BorderColor = SystemColors.ControlDark;
        }

        #region 合计行设置
        /// <summary>要合计的列名</summary>
        [DefaultValue(null)]
        public string[] SummaryColumns { get; set; }
        /// <summary>是否合计</summary>
        public bool _is_sum { get; set; }
        /// <summary>合计行标题后是否附记录数</summary>
        public bool _is_jls { get; set; }
        /// <summary>是否显示合计行</summary>
        public bool FootVisible { get; set; }
        /// <summary>合计行标题, 空时为"合计"</summary>
        public string SummaryHeaderText { get; set; }
        public bool SummaryHeaderBold { get; set; }
        public Color SummaryRowBackColor { get; set; }
        public Color SummaryRowForeColor { get; set; }
        /// <summary>合计行上边线颜色</summary>
        public Color BorderColor { get; set; }

        public bool IsReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }
        #endregion

        #region 合计
        /// <summary>
        /// 按 SummaryColumns 合计表中(未删除的)行, 并重画合计行
        /// </summary>
        public void _cyrinoSum(DataTable _tab)
        {
            __talvefen_sum.Clear();
            __talvefen_count = 0;
            if (_tab != null && SummaryColumns != null)
            {
                foreach (DataRow _row in _tab.Rows)
                {
                    if (_row.RowState == DataRowState.Deleted) continue;
                    __talvefen_count++;
                    foreach (string _col in SummaryColumns)
                    {
                        if (!_tab.Columns.Contains(_col)) continue;
                        decimal _sum;
                        __talvefen_sum.TryGetValue(_col, out _sum);
                        __talvefen_sum[_col] = _sum + talvefenConvert_.talvefenStringToDecimal(_row[_col]);
                    }
                }
            }
            Invalidate();
        }

        /// <summary>
        /// 显示或隐藏列, 合计行随之重画
        /// </summary>
        public void _ColumnVisible(string _name, bool _visible)
        {
            if (Columns.Contains(_name)) Columns[_name].Visible = _visible;
            Invalidate();
        }
        #endregion

        #region 画合计行
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Invalidate();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!FootVisible || !_is_sum || SummaryColumns == null) return;
            Rectangle _area = DisplayRectangle;
            Rectangle _foot = new Rectangle(_area.Left, _area.Bottom - RowTemplate.Height, _area.Width, RowTemplate.Height);
            using (Font _font = new Font(Font, SummaryHeaderBold ? FontStyle.Bold : FontStyle.Regular))
            using (SolidBrush _back = new SolidBrush(SummaryRowBackColor))
            using (Pen _line = new Pen(BorderColor))
            {
                e.Graphics.FillRectangle(_back, _foot);
                e.Graphics.DrawLine(_line, _foot.Left, _foot.Top, _foot.Right, _foot.Top);
                string _header = string.IsNullOrEmpty(SummaryHeaderText) ? "合计" : SummaryHeaderText;
                if (_is_jls) _header += "(" + __talvefen_count.ToString() + ")";
                int _headerWidth = RowHeadersVisible ? Math.Max(RowHeadersWidth, 40) : 40;
                TextRenderer.DrawText(e.Graphics, _header, _font, new Rectangle(_foot.Left, _foot.Top, _headerWidth, _foot.Height),
                    SummaryRowForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                foreach (KeyValuePair<string, decimal> _sum in __talvefen_sum)
                {
                    if (!Columns.Contains(_sum.Key) || !Columns[_sum.Key].Visible) continue;
                    DataGridViewColumn _col = Columns[_sum.Key];
                    Rectangle _cell = GetColumnDisplayRectangle(_col.Index, true);
                    if (_cell.Width <= 0) continue;
                    string _format = _col.DefaultCellStyle.Format;
                    string _text = string.IsNullOrEmpty(_format) ? _sum.Value.ToString() : _sum.Value.ToString(_format);
                    TextRenderer.DrawText(e.Graphics, _text, _font, new Rectangle(_cell.Left, _foot.Top, _cell.Width - 2, _foot.Height),
                        SummaryRowForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.NoPrefix);
                }
            }
        }
        #endregion
    }
}
