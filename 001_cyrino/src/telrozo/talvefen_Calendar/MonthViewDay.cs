/*
 * One day cell of a month calendar grid. It ties a date to the month it is drawn under and to the
 * owning view, and derives its display state from them. Selected and Visible read the view's
 * selection and view range on every call. Bounds stays an empty rectangle until SetBounds is
 * called.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace cyrino.telrozo.talvefen_Calendar
{
    public class MonthViewDay
    {
        private Rectangle _bounds;
        private DateTime _date;
        private MonthViewMonth _month;
        private MonthView _monthView;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal MonthViewDay(MonthViewMonth month, DateTime date)
        {
            this._month = month;
            // The view is taken from the month once. A later assignment through the MonthView
            // setter changes only this day.
            this._monthView = month.MonthView;
            this._date = date;
        }

        public MonthView MonthView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._monthView;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._monthView = value;
            }
        }

        public MonthViewMonth Month
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._month;
            }
        }

        public Rectangle Bounds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._bounds;
            }
        }

        public DateTime Date
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._date;
            }
        }

        public bool Selected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The range is inclusive at both ends: a selection from 3 to 5 May marks 3, 4 and
                // 5 May.
                return ((this.Date >= this.MonthView.SelectionStart) && (this.Date <= this.MonthView.SelectionEnd));
            }
        }

        public bool Grayed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Marks padding days from a neighbouring month, for example 30 April shown in a
                // May grid.
                return (this.Month.Date.Month != this.Date.Month);
            }
        }

        public bool Visible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Grayed days count only strictly inside ViewStart and ViewEnd. A grayed day equal
                // to either bound is not visible.
                return (!this.Grayed || ((this.Date > this.MonthView.ViewStart) && (this.Date < this.MonthView.ViewEnd)));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetBounds(Rectangle bounds)
        {
            this._bounds = bounds;
        }
    }
}
