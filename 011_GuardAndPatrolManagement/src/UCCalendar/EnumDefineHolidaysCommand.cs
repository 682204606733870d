namespace GuardAndPatrolManagement.UCCalendar
{
    /// <summary>
    /// The work the calendar controls hand their background worker.
    /// </summary>
    public enum EnumDefineHolidaysCommand
    {
        /// <summary>Fill the controls' tables from the database.</summary>
        UpdateDataTables
    }
}
