// Stand-in for the month view that FarsiLibrary's date picker drops down: one month of the given
// calendar (Persian or Gregorian), with arrows to the previous and next month. A click on a day
// selects it and raises DateSelected.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FarsiLibrary.Utils;

namespace FarsiLibrary.Win.DatePickerFarsi
{
    public class FAMonthView : Control
    {
        private const int CellWidth = 30;
        private const int CellHeight = 22;
        private const int HeaderHeight = 24;

        private readonly Calendar calendar;
        private readonly DayOfWeek firstDayOfWeek;
        private int year;
        private int month;
        private DateTime selectedDateTime;

        public event EventHandler DateSelected;

        public FAMonthView(Calendar calendar, DateTime date)
        {
            this.calendar = calendar;
            firstDayOfWeek = calendar is System.Globalization.PersianCalendar ? DayOfWeek.Saturday : CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            selectedDateTime = date.Date;
            year = calendar.GetYear(date);
            month = calendar.GetMonth(date);
            BackColor = SystemColors.Window;
            Size = new Size(7 * CellWidth, 2 * HeaderHeight + 6 * CellHeight);
        }

        public DateTime SelectedDateTime
        {
            get { return selectedDateTime; }
        }

        private string MonthName
        {
            get
            {
                if (calendar is System.Globalization.PersianCalendar)
                    return new PersianDate(year, month, 1).LocalizedMonthName;
                return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
            }
        }

        /// <summary>
        /// The column of the month's first day.
        /// </summary>
        private int FirstColumn
        {
            get { return ((int)calendar.GetDayOfWeek(calendar.ToDateTime(year, month, 1, 0, 0, 0, 0)) - (int)firstDayOfWeek + 7) % 7; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, HeaderHeight);
            g.DrawString("<", Font, SystemBrushes.ActiveCaptionText, new Rectangle(0, 0, CellWidth, HeaderHeight), center);
            g.DrawString(">", Font, SystemBrushes.ActiveCaptionText, new Rectangle(Width - CellWidth, 0, CellWidth, HeaderHeight), center);
            g.DrawString(MonthName + " " + year, Font, SystemBrushes.ActiveCaptionText, new Rectangle(CellWidth, 0, Width - 2 * CellWidth, HeaderHeight), center);
            string[] dayNames = CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int column = 0; column < 7; column++)
                g.DrawString(dayNames[((int)firstDayOfWeek + column) % 7], Font, SystemBrushes.GrayText, CellBounds(column, -1), center);
            int first = FirstColumn;
            for (int day = 1; day <= calendar.GetDaysInMonth(year, month); day++)
            {
                Rectangle cell = CellBounds((first + day - 1) % 7, (first + day - 1) / 7);
                DateTime date = calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
                if (date == selectedDateTime)
                    g.FillRectangle(SystemBrushes.Highlight, cell);
                if (date == DateTime.Today)
                    g.DrawRectangle(SystemPens.Highlight, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                g.DrawString(day.ToString(), Font, date == selectedDateTime ? SystemBrushes.HighlightText : SystemBrushes.WindowText, cell, center);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < HeaderHeight)
            {
                // The arrow on the side where the days begin goes back a month.
                int back = RightToLeft == RightToLeft.Yes ? 1 : -1;
                if (e.X < CellWidth)
                    MoveMonth(back);
                else if (e.X >= Width - CellWidth)
                    MoveMonth(-back);
                return;
            }
            int row = (e.Y - 2 * HeaderHeight) / CellHeight;
            int column = e.X / CellWidth;
            if (RightToLeft == RightToLeft.Yes)
                column = 6 - column;
            int day = row * 7 + column - FirstColumn + 1;
            if (e.Y < 2 * HeaderHeight || day < 1 || day > calendar.GetDaysInMonth(year, month))
                return;
            selectedDateTime = calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
            Invalidate();
            if (DateSelected != null)
                DateSelected(this, EventArgs.Empty);
        }

        private Rectangle CellBounds(int column, int row)
        {
            if (RightToLeft == RightToLeft.Yes)
                column = 6 - column;
            return new Rectangle(column * CellWidth, 2 * HeaderHeight + row * CellHeight, CellWidth, CellHeight);
        }

        private void MoveMonth(int step)
        {
            DateTime first = calendar.AddMonths(calendar.ToDateTime(year, month, 1, 0, 0, 0, 0), step);
            year = calendar.GetYear(first);
            month = calendar.GetMonth(first);
            Invalidate();
        }
    }
}
