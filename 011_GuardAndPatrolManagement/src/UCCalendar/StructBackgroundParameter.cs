namespace GuardAndPatrolManagement.UCCalendar
{
    /// <summary>
    /// What the calendar controls hand their background worker: the command and its data.
    /// </summary>
    public struct StructBackgroundParameter
    {
        public EnumDefineHolidaysCommand enumCommand;
        public object objData;
    }
}
