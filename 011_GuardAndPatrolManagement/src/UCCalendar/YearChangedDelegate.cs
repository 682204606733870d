namespace GuardAndPatrolManagement.UCCalendar
{
    /// <summary>
    /// Raised by UCHolidaysViewer when it shows another year: nYear is the year now shown (Persian
    /// under fa cultures, Gregorian otherwise).
    /// </summary>
    public delegate void YearChangedDelegate(int nYear);
}
