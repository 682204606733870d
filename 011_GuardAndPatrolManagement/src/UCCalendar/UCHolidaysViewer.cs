/*
 * Shows one year as a grid of twelve month rows and 31 day columns, in the Persian calendar for
 * the fa and fa-ir UI cultures and in the Gregorian one otherwise, and edits which days are
 * holidays. A holiday mark is the type code in a cell's Tag plus that cell's back color.
 * SetHolidays loads marks for one calendar code from the CalendarDataSource dataset. Clicks and
 * the weekday methods add or remove marks, and ApplySelectedHolidaysForYear writes the shown year
 * back to the dataset. The year buttons move both year counters, rebuild labels and marks, then
 * raise the year events. Callers set the dataset before SetHolidays, and set the holiday type and
 * CellClickEnabled before clicks can mark.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using System.Data.OleDb;
using InOutControl.Base.DataLayer;


namespace GuardAndPatrolManagement.UCCalendar
{
    /// ------------------------------------------------------
    /// internal control of calendar manager that show one-year
    public partial class UCHolidaysViewer : UserControl
    {

        /// <summary>
        /// Pixel widths for the month-name column and for each of the 31 day columns, applied in
        /// CreateDataColumns.
        /// </summary>
        private int _MonthColWidth = 80;
        private int _DayColWidth = 25;
        /// <summary>
        /// Month names in calendar order, index 0 for row 0. InitializeControl picks the Persian
        /// set for right-to-left UI cultures and the Gregorian set otherwise.
        /// </summary>
        private string[] _GregorianMonths = new string[] { "January", "February", "March", "April", "May", "June", "July", "Auguest", "September", "October", "November", "December" };
        private string[] _PersianMonths = new string[] { "فروردین", "اردیبهشت", "خرداد", "تیر", "مراد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" };
        /// <summary>
        /// Color and code of the holiday type that clicks and MakeTheseDaysVacation apply. The
        /// Window default keeps clicks from marking anything until SetCurrentHolidayTypeData picks
        /// another color.
        /// </summary>
        private Color _HolidayColor = SystemColors.Window;
        private int _HoloidayTypeCode = -1;
        /// <summary>
        /// Lower-cased UI culture name. Only "fa" and "fa-ir" switch the title, the date-to-cell
        /// mapping and saving to the Persian calendar; every other value uses the Gregorian one.
        /// </summary>
        private string _Culture = "en";

        /// <summary>
        /// Raised after the year buttons rebuild the grid, carrying the new year in the calendar
        /// that _Culture selects.
        /// </summary>
        public event YearChangedDelegate EventNextYear;
        public event YearChangedDelegate EventPreviousYear;

        /// <summary>
        /// Both counters start from the current date and are always moved together, so whichever
        /// one _Culture selects names the shown year.
        /// </summary>
        private int nCurrentYear = DateTime.Now.Year;
        private int nPersianCurrentYear = PersianDateConverter.ToPersianDate(DateTime.Now).Year;
        /// <summary>
        /// Calendar whose holidays are shown and saved. It stays -1 until SetHolidays or
        /// SetCurrentCalendarCode sets it.
        /// </summary>
        private int nCurrentCalendarCode = -1;

        private DSCalenderDefine dsCalendar = null;

        /// <summary>
        /// Background given to a cell when its holiday mark is removed.
        /// </summary>
        private Color ClearedCellColor = SystemColors.Window;

        private bool bInEditState = false;

        /// <summary>
        /// Allows the user to click (set)over the 
        /// grid cells
        /// </summary>
        private bool bCellClickEnabled = false;

        #region properties
        /// <summary>
        /// Gets or set whether the control is in 
        /// edit-state or view-state
        /// </summary>
        public bool InEditState
        {
            get
            {
                return bInEditState;
            }
            set
            {
                // Year navigation is locked while editing, because changing year clears the grid
                // and reloads it from the dataset, dropping marks not yet applied.
                bInEditState = value;
                if (value)// the control is entering the edit state
                {
                    btnNext.Enabled = false;
                    btnPrevious.Enabled = false;
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrevious.Enabled = true;
                }
            }
        }
        #endregion

        public UCHolidaysViewer()
        {
            // InitializeComponent must run first, as InitializeControl works on the gridHoliday it
            // creates.
            InitializeComponent();
            InitializeControl();
        }

        /// <summary>
        /// Initializes grid columns and rows
        /// </summary>
        private void InitializeControl()
        {
            // Columns must exist before the twelve month rows are added, and the rows must exist
            // before names and day labels are written into them.
            CreateDataColumns();
            gridHoliday.RowHeadersVisible = false;
            gridHoliday.AllowUserToAddRows = false;
            gridHoliday.AllowUserToDeleteRows = false;
            gridHoliday.Rows.Add(12);
            // Stored once here, and the year-dependent methods switch on it. The month names below
            // are chosen by text direction instead, so the two choices are made independently.
            _Culture = Thread.CurrentThread.CurrentUICulture.Name.ToLower();

            if (Thread.CurrentThread.CurrentUICulture.TextInfo.IsRightToLeft)
            {
                RightToLeft = RightToLeft.Yes;
                SetMonthsNames(_PersianMonths);
            }
            else
                SetMonthsNames(_GregorianMonths);
            gridHoliday.ScrollBars = ScrollBars.Both;
            SetDaysOfMonthName();
            MarkYearTitle();
        }

        /// <summary>
        /// Shows the Persian year for fa and fa-ir and the Gregorian year otherwise. Because both
        /// counters move together, the title follows the buttons in either calendar.
        /// </summary>
        private void MarkYearTitle()
        {
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    lblTitle.Text = nPersianCurrentYear.ToString();
                    break;
                default:
                    lblTitle.Text = nCurrentYear.ToString();
                    break;
            }
        }
        /// <summary>
        /// Maps each named weekday to its Persian name. SetDaysOfMonthName keeps the first three
        /// characters as the cell label.
        /// </summary>
        private string GetPersianDay(DayOfWeek dw)
        {
            string strDay = "";
            switch (dw)
            {
                case DayOfWeek.Friday:
                    strDay = "جمعه";
                    break;
                case DayOfWeek.Monday:
                    strDay = "دو شنبه";
                    break;
                case DayOfWeek.Saturday:
                    strDay = "شنبه";
                    break;
                case DayOfWeek.Sunday:
                    strDay = "یک شنبه";
                    break;
                case DayOfWeek.Tuesday:
                    strDay = "سه شنبه";
                    break;
                case DayOfWeek.Wednesday:
                    strDay = "چهار شنبه";
                    break;
                case DayOfWeek.Thursday:
                    strDay = "پنج شنبه";
                    break;
            }
            return strDay;
        }
        /// <summary>
        /// sets the day name under the related month
        /// </summary>
        private void SetDaysOfMonthName()
        {
            // Reads the thread culture again rather than _Culture. It then labels each day cell of
            // the shown year with the first three characters of its weekday name, in the calendar
            // that culture selects.
            string culture = Thread.CurrentThread.CurrentUICulture.Name.ToLower();
            DateTime currentDT = new DateTime(nCurrentYear, 1, 1);
            PersianDate currentPDT = new PersianDate(nPersianCurrentYear, 1, 1);
            
            switch (culture)
            {
                case "fa":
                case "fa-ir":
                    // For each Persian month, i runs up to MonthDays. A day that cannot be built
                    // throws, and its cell is left as it was.
                    for (int k = 0; k < 12; k++)
                    {
                        PersianDate pmonth1 = new PersianDate(currentPDT.Year, k + 1, 1);
                        PersianDate pm = new PersianDate(currentPDT.Year, k + 1, 1);
                        for (int i = 0; i < pmonth1.MonthDays; i++)
                        {
                            // sometimes pm.MonthDays > days in month  
                            try
                            {
                                pm = new PersianDate(currentPDT.Year, k + 1, i + 1);
                            }
                            catch
                            {
                                continue;
                            }
                            DateTime gregorianDate;
                            if (pm.Month == pmonth1.Month)
                            {
                                DataGridViewCell c = gridHoliday.Rows[k].Cells[i + 1];
                                // The Persian day is converted to Gregorian to read its DayOfWeek,
                                // which GetPersianDay turns into the label.
                                gregorianDate = PersianDateConverter.ToGregorianDateTime(pm);
                                c.Value = GetPersianDay(gregorianDate.DayOfWeek).Substring(0, 3);
                            }
                            else
                            {
                                gridHoliday.Rows[k].Cells[i + 1].Value = "";
                            }
                        }

                    }
                    break;
                default:

                    for (int k = 0; k < 12; k++)
                    {
                        DateTime month1 = new DateTime(currentDT.Year, k + 1, 1);
                        DateTime tmp = new DateTime(currentDT.Year, k + 1, 1);
                        // Length of the month as a span. For February 2024 this is 29 days, so
                        // columns 1 to 29 get labels and columns 30 and 31 are not written.
                        TimeSpan days = month1.AddMonths(1) - month1;
                        for (int i = 0; i < days.Days; i++)
                        {
                            tmp = new DateTime(currentDT.Year, k + 1, i + 1);
                            // Example: 1 January 2024 is a Monday, so column 1 of row 0 shows
                            // "Mon".
                            if (tmp.Month == month1.Month)
                                gridHoliday.Rows[k].Cells[i + 1].Value = tmp.DayOfWeek.ToString().Substring(0, 3);
                            else
                            {
                                gridHoliday.Rows[k].Cells[i + 1].Value = "";
                            }
                        }

                    }
                    break;
            }
        }

        /// <summary>
        /// Creates data-grid columns
        /// </summary>
        private void CreateDataColumns()
        {
            // Builds 32 button columns: index 0 for month names and 1 to 31 for days, so a day
            // number equals its column index throughout this class.
            DataGridViewButtonColumn[] columns = new DataGridViewButtonColumn[32];
            for (int i = 0; i < 32; i++)
                columns[i] = new DataGridViewButtonColumn();
            // Clearing first makes repeated calls replace the columns instead of appending to
            // them.
            gridHoliday.Columns.Clear();
            gridHoliday.Columns.AddRange(columns);

            // first column is the months
            columns[0].Name = "Months";
            columns[0].Text = "Months";
            columns[0].Width = _MonthColWidth;
            columns[0].FlatStyle = FlatStyle.Flat;
            columns[0].DefaultCellStyle.BackColor = SystemColors.Highlight;
            columns[0].DefaultCellStyle.ForeColor = SystemColors.HighlightText;

            // The month column is read-only, and gridHoliday_CellClick also ignores clicks on
            // column 0.
            columns[0].ReadOnly = true;
            // days of month
            for (int i = 1; i < 32; i++)
            {
                columns[i].Name = i.ToString();
                columns[i].Text = i.ToString();
                columns[i].Width = _DayColWidth;
                columns[i].FlatStyle = FlatStyle.Flat;
            }
        }

        /// <summary>
        /// Typed dataset read by SetHolidays and GetHolidayTypeColor and written by
        /// ApplySelectedHolidaysForYear. SetHolidays does nothing while it is null.
        /// </summary>
        public DSCalenderDefine CalendarDataSource
        {
            get
            {
                return dsCalendar;
            }
            set
            {
                dsCalendar = value;
            }
        }

        /// <summary>
        /// sets the month names in the first column of the grid
        /// </summary>
        /// <param name="strNames">names of the twelve months</param>
        /// <returns>
        /// <para> true if operation success; false otherwise</para>
        /// </returns>

        public bool SetMonthsNames(string[] strNames)
        {
            bool bRet = true;
            // Only null or empty input is rejected and returns false. A non-empty array needs at
            // least twelve entries, because exactly twelve are read.
            if ((strNames == null) || (strNames.Length == 0))
            {
                bRet = false;
            }
            else for (int k = 0; k < 12; k++)
                {
                    gridHoliday.Rows[k].Cells[0].Value = strNames[k];
                }
            return bRet;
        }

        /// <summary>
        /// causes the OnNextYear event to be fired
        /// </summary>
        /// <param name="nYear">Year number for next year</param>
        protected void OnNextYear(int nYear)
        {
            // Raised only when a handler is attached; OnPreviousYear works the same way.
            if (EventNextYear != null)
                EventNextYear(nYear);
        }

        /// <summary>
        /// causes the OnPreviousYear event to be fired
        /// </summary>
        /// <param name="nYear">Year number for previous year</param>
        protected void OnPreviousYear(int nYear)
        {
            if (EventPreviousYear != null)
                EventPreviousYear(nYear);
        }

        private void gridHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on day columns of data rows, and only after SetCurrentHolidayTypeData has
            // set a color other than Window.
            if (e.ColumnIndex != 0
                && e.RowIndex != -1
                && _HolidayColor != SystemColors.Window)
            {
                // Each click toggles the cell. An unmarked cell gets the current type, and a
                // marked one is cleared whatever its type.
                if (bCellClickEnabled)
                {
                    DateTime selDate = DateTime.Parse(nCurrentYear.ToString() + "/01/01");
                    PersianDate psDate = PersianDate.Parse(nPersianCurrentYear.ToString() + "/01/01");
                    DateTime dtTemp = DateTime.Now;
                    try
                    {
                        switch (_Culture)
                        {
                            case "fa":
                            case "fa-ir":
                                // The row is the month and the column is the day, so row 0, column
                                // 5 becomes year/01/05. That date is converted to Gregorian, and
                                // MakeDayHoliday maps it back to the same cell.
                                if (gridHoliday.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag == null)
                                {
                                    // A day the month lacks fails to parse, and the exception is
                                    // swallowed below, leaving the cell unchanged.
                                    psDate = PersianDate.Parse(psDate.Year.ToString() + "/" + (e.RowIndex + 1).ToString().PadLeft(2, '0') + "/" + e.ColumnIndex.ToString().PadLeft(2, '0'));
                                    MakeDayHoliday(PersianDateConverter.ToGregorianDateTime(psDate).Date, _HolidayColor, _HoloidayTypeCode);
                                }
                                else
                                {
                                    gridHoliday.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = null;
                                    gridHoliday.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = ClearedCellColor;
                                }
                                break;
                            default:
                                if (gridHoliday.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag == null)
                                {
                                    // Example: row 1, column 30 in 2023 gives 2023/2/30, which
                                    // does not parse, so nothing is marked.
                                    if (DateTime.TryParse(nCurrentYear.ToString() + "/" + (e.RowIndex + 1).ToString() + "/" + e.ColumnIndex.ToString(), out dtTemp))
                                    {
                                        MakeDayHoliday(dtTemp, _HolidayColor, _HoloidayTypeCode);
                                    }
                                }
                                else
                                {
                                    gridHoliday.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = null;
                                    gridHoliday.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = ClearedCellColor;
                                }
                                break;
                        }
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Sets the current type of holiday which will be
        /// set/resetted to/from selected dates
        /// </summary>
        /// <param name="color">color of the current holiday type</param>
        /// <param name="code">code of the current holiday</param>
        public void SetCurrentHolidayTypeData(Color color, int code)
        {
            // Applied by later cell clicks and by MakeTheseDaysVacation. Setting the Window color
            // turns click marking off again.
            _HolidayColor = color;
            _HoloidayTypeCode = code;
        }

        /// <summary>
        /// Gets or sets whether the cell can be clicked 
        /// or not
        /// </summary>
        public bool CellClickEnabled
        {
            get
            {
                return bCellClickEnabled;
            }
            set
            {
                bCellClickEnabled = value;
            }
        }

        /// <summary>
        /// Sets the calendar used by the year buttons and ApplySelectedHolidaysForYear without
        /// reloading the grid.
        /// </summary>
        public void SetCurrentCalendarCode(int nCode)
        {
            nCurrentCalendarCode = nCode;
        }

        public void MakeTheseDaysVacation(DayOfWeek day)
        {
            // Entering edit state disables year navigation until a caller sets InEditState back to
            // false.
            InEditState = true;
            int index = GetDayStartIndex(day, 1);
            for (int i = 0; i < 12; i++)
            {
                // Example: a month starting on Wednesday (3) with day Friday (5) gives index 2, so
                // columns 3, 10, 17, 24 and 31 are marked. Monday (1) gives -2, so j=1 lands on
                // column -1 and is skipped, then columns 6, 13, 20 and 27 are marked.
                index = GetDayStartIndex(day, i + 1);
                for (int j = 1; (j + index) < 32; j += 7)
                {
                    if ((j + index) < 32 && ((j + index) >= 1))
                    {
                        // Unlike MakeDayHoliday, this overwrites any mark already on the cell. It
                        // works by column alone, so a cell past a short month's end can be tagged;
                        // ApplySelectedHolidaysForYear adds no row for such cells because their
                        // date cannot be built.
                        gridHoliday.Rows[i].Cells[j + index].Tag = _HoloidayTypeCode;
                        gridHoliday.Rows[i].Cells[j + index].Style.BackColor = _HolidayColor;
                    }
                }
            }
        }

        public void ClearTheseVacation(DayOfWeek day)
        {
            InEditState = true;
            int index = GetDayStartIndex(day, 1);
            for (int i = 0; i < 12; i++)
            {
                // Same column walk as MakeTheseDaysVacation, but it removes marks of any type from
                // those weekdays.
                index = GetDayStartIndex(day, i + 1);
                for (int j = 1; (j + index) < 32; j += 7)
                {
                    if ((j + index) < 32 && ((j + index) >= 1))
                    {
                        gridHoliday.Rows[i].Cells[j + index].Tag = null;
                        gridHoliday.Rows[i].Cells[j + index].Style.BackColor = ClearedCellColor;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the column index in grid for current day at
        /// specified month
        /// </summary>
        /// <param name="day">day of week to look for</param>
        /// <param name="nMonth">month number (1-12)</param>
        /// <returns>offset of the day from the first day of the month</returns>
        public int GetDayStartIndex(
            DayOfWeek day, int nMonth)
        {
            // Returns the wanted weekday's number minus that of the month's first day, giving a
            // value from -6 to 6. Its occurrences fall in columns 1 + index + 7k, keeping only
            // those from 1 to 31.
            DayOfWeek currentDay = DayOfWeek.Sunday;
            int index = 0;
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    // The first day of the Persian month is converted to Gregorian only to read
                    // its weekday.
                    currentDay =
                        PersianDateConverter.ToGregorianDateTime(
                            new PersianDate(nPersianCurrentYear.ToString() + "/" + nMonth.ToString().PadLeft(2, '0') + "/01")).DayOfWeek;
                    index = (int)day - (int)currentDay;
                    break;
                default:
                    currentDay =
                                DateTime.Parse(nCurrentYear.ToString() + "/" + nMonth.ToString().PadLeft(2, '0') + "/01").DayOfWeek;
                    index = (int)day - (int)currentDay;
                    break;
            }
            return index;
        }

        /// <summary>
        /// Sets the holidays data for specified year.
        /// this method also extracts data from related dataset
        /// </summary>
        /// <param name="nCalendarCode">determines for which calendar entities the year must be shown. 
        /// Note: -1 clears all the holidays</param>
        /// <returns>
        /// Possible values
        /// <para>true if success; false otherwise</para>
        /// </returns>
        public bool SetHolidays(int nCalendarCode)
        {
            bool result = true;
            // Stored even when nothing is loaded, so the year buttons later reload this calendar.
            nCurrentCalendarCode = nCalendarCode;

            // When the dataset is missing or either table is empty, the grid is left as it is,
            // marks included, and true is still returned. So -1 clears the grid only when both
            // tables have rows.
            if (dsCalendar != null)
                if (dsCalendar.tblHoliDays != null
                    && dsCalendar.tblHoliDays.Rows.Count != 0
                    && dsCalendar.tblHolidayType != null
                    && dsCalendar.tblHolidayType.Rows.Count != 0)
                {
                    if (nCalendarCode != -1)
                    {
                        nCurrentCalendarCode = nCalendarCode;
                        int nHolidayTypeCode = -1;
                        Color cBackground = SystemColors.Window;
                        // A DataTable filter on calendar code returns rows of every year; the
                        // loops below split them by year.
                        DSCalenderDefine.tblHoliDaysRow[] rows = (DSCalenderDefine.tblHoliDaysRow[])dsCalendar.tblHoliDays.Select("CalendarCode =" + nCalendarCode.ToString());
                        switch (_Culture)
                        {
                            case "fa":
                            case "fa-ir":
                                // Rows from other years clear the cell at their own month and
                                // day, so the rows of the year shown come last and a holiday that
                                // recurs on the same day keeps its mark.
                                foreach (DSCalenderDefine.tblHoliDaysRow row in rows.OrderBy(r => nPersianCurrentYear == PersianDateConverter.ToPersianDate(r.HoliDayDate).Year))
                                {

                                    if (nPersianCurrentYear == PersianDateConverter.ToPersianDate(row.HoliDayDate).Year)
                                    {
                                        nHolidayTypeCode = row.HoliDayTypeCode;
                                        cBackground = GetHolidayTypeColor(nHolidayTypeCode);
                                        // MakeDayHoliday skips cells that already carry a tag. On
                                        // a grid that was not cleared first, earlier marks
                                        // therefore stay, and for duplicate dates the first row
                                        // wins.
                                        MakeDayHoliday(row.HoliDayDate, cBackground, nHolidayTypeCode);
                                    }
                                    else ClearHoliday(row.HoliDayDate);
                                }
                                break;
                            default:
                                // Same ordering by Gregorian year: false sorts before true, so
                                // rows from other years clear their cells first.
                                foreach (DSCalenderDefine.tblHoliDaysRow row in rows.OrderBy(r => nCurrentYear == r.HoliDayDate.Year))
                                {
                                    if (nCurrentYear == row.HoliDayDate.Year)
                                    {
                                        nHolidayTypeCode = row.HoliDayTypeCode;
                                        cBackground = GetHolidayTypeColor(nHolidayTypeCode);
                                        MakeDayHoliday(row.HoliDayDate, cBackground, nHolidayTypeCode);
                                    }
                                    else ClearHoliday(row.HoliDayDate);
                                }
                                break;
                        }
                    }
                    else ClearAllHolidays();
                }
            return result;
        }

        /// <summary>
        /// Looks up the type row by code and parses its HoliDayColor with Argb.Parse. Each code
        /// reaching here needs a row in tblHolidayType, since FindByHoliDayTypeCode gives null for
        /// an unknown key.
        /// </summary>
        private Color GetHolidayTypeColor(int nTypeCode)
        {
            Color result = SystemColors.Window;

            if ((dsCalendar.tblHolidayType != null) && (dsCalendar.tblHolidayType.Rows.Count != 0))
                result = Argb.Parse(dsCalendar.tblHolidayType.FindByHoliDayTypeCode(nTypeCode).HoliDayColor);
            return result;
        }

        /// <summary>
        /// Sets the specified holiday type 
        /// for specified date
        /// </summary>
        /// <param name="dtDate">Date to be set as holiday</param>
        private void MakeDayHoliday(DateTime dtDate,
            Color color, int nHolidayTypeCode)
        {
            bool result = true;
            // The cell is row month minus 1 and column day, in the calendar _Culture selects.
            // Example: 20 March 2024 goes to row 2, column 20 in the Gregorian branch.
            PersianDate psDate = PersianDateConverter.ToPersianDate(dtDate);
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    // Dates outside the shown year are ignored, so callers may pass rows of any
                    // year.
                    if (nPersianCurrentYear == PersianDateConverter.ToPersianDate(dtDate).Year)
                    {
                        if (result)
                        {
                            // An already tagged cell keeps its type and color.
                            if (gridHoliday.Rows[psDate.Month - 1].Cells[psDate.Day].Tag == null)
                            {
                                gridHoliday.Rows[psDate.Month - 1].Cells[psDate.Day].Tag = nHolidayTypeCode;
                                gridHoliday.Rows[psDate.Month - 1].Cells[psDate.Day].Style.BackColor = color;
                            }
                        }
                    }
                    break;
                default:
                    if (nCurrentYear == dtDate.Year)
                    {
                        if (result)
                        {
                            if (gridHoliday.Rows[dtDate.Month - 1].Cells[dtDate.Day].Tag == null)
                            {
                                gridHoliday.Rows[dtDate.Month - 1].Cells[dtDate.Day].Tag = nHolidayTypeCode;
                                gridHoliday.Rows[dtDate.Month - 1].Cells[dtDate.Day].Style.BackColor = color;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Removes holiday entired for dtDate
        /// from grid
        /// </summary>
        /// <param name="dtDate">Date whose holiday is removed</param>
        private void ClearHoliday(DateTime dtDate)
        {
            // There is no year check: the cell at the date's month and day is cleared whatever
            // year the date has. SetHolidays relies on this for rows from other years.
            PersianDate psDate = PersianDateConverter.ToPersianDate(dtDate);
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    gridHoliday.Rows[psDate.Month - 1].Cells[psDate.Day].Tag = null;
                    gridHoliday.Rows[psDate.Month - 1].Cells[psDate.Day].Style.BackColor = ClearedCellColor;
                    break;
                default:
                    gridHoliday.Rows[dtDate.Month - 1].Cells[dtDate.Day].Tag = null;
                    gridHoliday.Rows[dtDate.Month - 1].Cells[dtDate.Day].Style.BackColor = ClearedCellColor;
                    break;
            }
        }

        /// <summary>
        /// Resets every day cell in all 12 rows, including days a month lacks; column 0 is
        /// untouched.
        /// </summary>
        public void ClearAllHolidays()
        {
            for (int i = 0; i < 12; i++)
            {
                for (int j = 1; j < 32; j++)
                {
                    gridHoliday.Rows[i].Cells[j].Tag = null;
                    gridHoliday.Rows[i].Cells[j].Style.BackColor = ClearedCellColor;
                }
            }
            // Lets queued window messages, such as repainting the cleared cells, be processed
            // before returning.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the holiday code for the user-selected 
        /// cell.
        /// </summary>
        /// <returns>
        /// <para> holiday code or -1 if not selected or error occurs while retriving the data.</para>
        /// </returns>
        public int GetSelectedDayHolidayCode()
        {
            // Reads the tag of the first selected cell, giving -1 when the tag is missing or not
            // an integer. At least one cell must be selected, since SelectedCells[0] is read
            // directly.
            int nRet = -1;
            if (gridHoliday.SelectedCells != null)
            {
                object temp = gridHoliday.Rows[gridHoliday.SelectedCells[0].RowIndex].Cells[gridHoliday.SelectedCells[0].ColumnIndex].Tag;
                if (temp != null)
                    if (!int.TryParse(temp.ToString(), out nRet))
                        nRet = -1;
            }
            return nRet;
        }

        public Color GetSelectedDayHolidayColor()
        {
            // Returns the first selected cell's style color. A cell whose style color was never
            // set gives Color.Empty rather than Window.
            Color retColor = SystemColors.Window;
            if (gridHoliday.SelectedCells != null)
            {
                retColor =
                    gridHoliday.Rows[gridHoliday.SelectedCells[0].RowIndex].Cells[gridHoliday.SelectedCells[0].ColumnIndex].Style.BackColor;
            }
            return retColor;
        }

        public DateTime GetSelectedDayDate()
        {
            // Builds a Gregorian date from gridHoliday.Tag as the year, the selected row plus 1 as
            // the month and the column as the day. It returns MinValue when the grid tag is null
            // or the date does not parse, for example 2023/2/30. A grid tag that is not an integer
            // makes int.Parse throw.
            DateTime dtRet = DateTime.MinValue;
            if (gridHoliday.SelectedCells != null)
                if (gridHoliday.Tag != null)
                    if (!DateTime.TryParse(
                        int.Parse(gridHoliday.Tag.ToString()).ToString()
                        + "/" + (gridHoliday.SelectedCells[0].RowIndex + 1).ToString()
                        + "/" + gridHoliday.SelectedCells[0].ColumnIndex.ToString(), out dtRet))
                        dtRet = DateTime.MinValue;
            return dtRet;
        }

        /// <summary>
        /// The year counters change first, then the title, day names and holidays are rebuilt on a
        /// cleared grid, so no mark of the old year stays. The event is raised last, so handlers
        /// see the grid already showing the new year.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

            nCurrentYear++;
            nPersianCurrentYear++;
            MarkYearTitle();
            SetDaysOfMonthName();
            ClearAllHolidays();
            SetHolidays(nCurrentCalendarCode);
            // Handlers get the year in the calendar the title shows.
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    OnNextYear(nPersianCurrentYear);
                    break;
                default:
                    OnNextYear(nCurrentYear);
                    break;
            }
        }

        /// <summary>
        /// Mirrors btnNext_Click: counters go down, then the title, day names, a cleared grid and a
        /// reload, with the event last.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            nCurrentYear--;
            nPersianCurrentYear--;
            MarkYearTitle();
            SetDaysOfMonthName();
            ClearAllHolidays();
            SetHolidays(nCurrentCalendarCode);
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    OnPreviousYear(nPersianCurrentYear);
                    break;
                default:
                    OnPreviousYear(nCurrentYear);
                    break;
            }
        }

        public void ApplySelectedHolidaysForYear()
        {
            // Gregorian bounds run from 1 January to 31 December of nCurrentYear.
            DateTime dtgFirstDay = DateTime.Parse((nCurrentYear).ToString() + "/01/01");
            DateTime dtgLastDay = dtgFirstDay.AddYears(1).AddDays(-1);
            PersianDate psFirstDay = new PersianDate(nPersianCurrentYear, 1, 1);
            PersianDate psLastDay;
            try
            {
                // Last day of the Persian year. If the day given by the twelfth month's MonthDays
                // cannot be built, one day less is used.
                psLastDay = new PersianDate(nPersianCurrentYear, 12, new PersianDate(nPersianCurrentYear, 12, 1).MonthDays);
            }
            catch
            {
                psLastDay = new PersianDate(nPersianCurrentYear, 12, new PersianDate(nPersianCurrentYear, 12, 1).MonthDays - 1);
            }
            DataRow[] rows;
            DateTime dtTemp = DateTime.Now;
            switch (_Culture)
            {
                case "fa":
                case "fa-ir":
                    // Selects this calendar's stored holidays that fall in the shown year. Rows of
                    // other years and other calendars are not selected.
                    rows = dsCalendar.tblHoliDays.Select("CalendarCode =" + nCurrentCalendarCode + " and  HoliDayDate >= '"
                        + PersianDateConverter.ToGregorianDateTime(psFirstDay.ToString()).ToShortDateString()
                        + "' and  HoliDayDate <= '"
                        + PersianDateConverter.ToGregorianDateTime(psLastDay.ToString()).ToShortDateString() + "'");
                    break;
                default:
                    rows = dsCalendar.tblHoliDays.Select("CalendarCode =" + nCurrentCalendarCode + " and  HoliDayDate >= '"
                        + dtgFirstDay.ToShortDateString() + "' and  HoliDayDate <= '"
                        + dtgLastDay.ToShortDateString() + "'");
                    break;
            }
            // Deleting before adding makes the grid replace the year's stored holidays, so a cell
            // cleared in the grid drops its stored row.
            foreach (DataRow row in rows)
                row.Delete();

            // Every tagged day cell becomes a new row, except cells tagged -1.
            for (int i = 0; i < 12; i++)
                for (int j = 1; j < 32; j++)
                    if (gridHoliday.Rows[i].Cells[j].Tag != null
                        && gridHoliday.Rows[i].Cells[j].Tag.ToString().Trim() != "-1")
                    {
                        DSCalenderDefine.tblHoliDaysRow newRow = dsCalendar.tblHoliDays.NewtblHoliDaysRow();
                        // Type codes must fit a byte, 0 to 255. This parse sits outside the try
                        // below, so an exception here is not swallowed.
                        newRow.HoliDayTypeCode = byte.Parse(gridHoliday.Rows[i].Cells[j].Tag.ToString());
                        newRow.CalendarCode = nCurrentCalendarCode;
                        try
                        {
                            switch (_Culture)
                            {
                                case "fa":
                                case "fa-ir":
                                    // The Persian cell is read as year/month/day and converted to
                                    // Gregorian. If that conversion throws, as for a day the month
                                    // lacks, the catch drops that cell.
                                    newRow.HoliDayDate =
                                        PersianDateConverter.ToGregorianDateTime(
                                            nPersianCurrentYear.ToString() + "/" + (i + 1).ToString().PadLeft(2, '0') + "/" + j.ToString().PadLeft(2, '0')
                                        ).Date;
                                    dsCalendar.tblHoliDays.AddtblHoliDaysRow(newRow);
                                    break;
                                default:
                                    // A day the month lacks, such as column 31 in April, fails to
                                    // parse and adds no row.
                                    if (DateTime.TryParse((nCurrentYear).ToString() + "/" + (i + 1).ToString().PadLeft(2, '0') + "/" + j.ToString().PadLeft(2, '0'), out dtTemp))
                                    {
                                        newRow.HoliDayDate = dtTemp;
                                        dsCalendar.tblHoliDays.AddtblHoliDaysRow(newRow);
                                    }
                                    break;
                            }
                        }
                        catch
                        { }

                    }
        }
    }
}
