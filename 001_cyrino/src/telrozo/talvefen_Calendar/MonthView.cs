using System;
using System.Drawing;
using System.Windows.Forms;

namespace cyrino.telrozo.talvefen_Calendar
{
    /// <summary>
    /// 月历: 显示 ViewStart 所在的月(六周), 单击日期选定该日.
    /// </summary>
    public class MonthView : Control
    {
        private MonthViewMonth _month;
        private DateTime _selectionStart;
        private DateTime _selectionEnd;

        public MonthView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            _selectionStart = _selectionEnd = DateTime.Today;
            _month = new MonthViewMonth(this, DateTime.Today);
        }

        #region 日期范围
        /// <summary>显示的第一天(首周的第一天)</summary>
        public DateTime ViewStart
        {
            get { return _month.Days[0].Date; }
        }

        /// <summary>显示的最后一天</summary>
        public DateTime ViewEnd
        {
            get { return _month.Days[_month.Days.Length - 1].Date; }
        }

        public DateTime SelectionStart
        {
            get { return _selectionStart; }
            set { _selectionStart = value.Date; Invalidate(); }
        }

        public DateTime SelectionEnd
        {
            get { return _selectionEnd; }
            set { _selectionEnd = value.Date; Invalidate(); }
        }
        #endregion

        #region 布局与显示
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int _w = ClientSize.Width / 7, _h = ClientSize.Height / 7;
            for (int i = 0; i < _month.Days.Length; i++)
            {
                _month.Days[i].SetBounds(new Rectangle((i % 7) * _w, (i / 7 + 1) * _h, _w, _h));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int _w = ClientSize.Width / 7, _h = ClientSize.Height / 7;
            for (int i = 0; i < 7; i++)
            {
                TextRenderer.DrawText(e.Graphics, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName(_month.Days[i].Date.DayOfWeek),
                    Font, new Rectangle(i * _w, 0, _w, _h), SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            foreach (MonthViewDay _day in _month.Days)
            {
                if (!_day.Visible) continue;
                if (_day.Selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, _day.Bounds);
                Color _fore = _day.Selected ? SystemColors.HighlightText : _day.Grayed ? SystemColors.GrayText : ForeColor;
                TextRenderer.DrawText(e.Graphics, _day.Date.Day.ToString(), Font, _day.Bounds, _fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (MonthViewDay _day in _month.Days)
            {
                if (_day.Visible && _day.Bounds.Contains(e.Location))
                {
                    SelectionStart = SelectionEnd = _day.Date;
                    break;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// 月历中的一个月: 从该月 1 日所在周的第一天起共六周的日期格.
    /// </summary>
    public class MonthViewMonth
    {
        private readonly MonthView _monthView;
        private readonly DateTime _date;
        private readonly MonthViewDay[] _days = new MonthViewDay[42];

        internal MonthViewMonth(MonthView monthView, DateTime date)
        {
            _monthView = monthView;
            _date = new DateTime(date.Year, date.Month, 1);
            DateTime _first = _date.AddDays(-(int)_date.DayOfWeek);
            for (int i = 0; i < _days.Length; i++)
            {
                _days[i] = new MonthViewDay(this, _first.AddDays(i));
            }
        }

        public MonthView MonthView
        {
            get { return _monthView; }
        }

        /// <summary>该月 1 日</summary>
        public DateTime Date
        {
            get { return _date; }
        }

        public MonthViewDay[] Days
        {
            get { return _days; }
        }
    }
}
