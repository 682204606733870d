namespace GuardAndPatrolManagement.UCCalendar
{
    /// <summary>
    /// What the background worker hands back: the command it ran and its result.
    /// </summary>
    public struct StructBackgroundResult
    {
        public EnumDefineHolidaysCommand enumCommand;
        public object objData;
    }
}
