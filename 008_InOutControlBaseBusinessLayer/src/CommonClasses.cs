/*
 * Defines the business layer's shared enums and a few helper types. CDataOperationManager checks
 * whether a data command may run. For a work-group delete it asks a stored procedure how many
 * personnel use the group, and it allows the delete only when that count is zero.
 * CMonthRangesDates returns the first and last date of a month in the current year, using the
 * Persian calendar for "fa"/"fa-ir" and the Gregorian calendar otherwise. CAccessLevel takes
 * (identity item, controls) pairs and disables each listed control whose identity item is not
 * granted in the access-level DataSet. The enums give fixed numeric codes; some are cast straight
 * from stored numbers, so their values matter as much as their names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Janus.Windows.ButtonBar;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using InOutControl.Base.BusinessLayer;
using System.Windows.Forms;
using DatabaseManager;
using System.Data.SqlClient;

namespace InOutControl.Base.BusinessLayer
{
    public enum EnumDataOperationCommand
    {
        EditWorkGroup,
        AddWorkGroup,
        DeleteWorkGroup,
    }

    /// <summary>
    /// Holds only a connection string; CanDoCommand is the check and makes its own database call
    /// when the command needs one.
    /// </summary>
    public class CDataOperationManager
    {
        string strConnection;

        public CDataOperationManager(string connection)
        {
            strConnection = connection;
        }

        /// <summary>
        /// Add and Edit return the default CheckResult unchanged, so enAbility is Yes (the zero
        /// member) and objData is null. For DeleteWorkGroup, data must be a boxed int work-group
        /// code; any other type throws InvalidCastException.
        /// </summary>
        public CheckResult CanDoCommand(EnumDataOperationCommand cmd, object data)
        {
            CheckResult result = new CheckResult();
            switch (cmd)
            {
                case EnumDataOperationCommand.AddWorkGroup:
                    break;

                case EnumDataOperationCommand.EditWorkGroup:
                    break;

                case EnumDataOperationCommand.DeleteWorkGroup:
                    // The count is also returned in objData so the caller can report how many
                    // personnel block the delete. For example, a count of 3 gives enAbility No and
                    // objData 3, while 0 gives Yes.
                    result.objData = AnyPersonUseWorkGroup((int)data);
                    if ((int)result.objData == 0)
                    {
                        result.enAbility = EnumAbility.Yes;
                    }
                    else
                    {
                        result.enAbility = EnumAbility.No;
                    }
                    break;
            }
            return result;
        }

        public object DoCommand(EnumDataOperationCommand cmd)
        {
            return new object();
        }

        /// <summary>
        /// Runs the stored procedure with a single Int parameter and casts the scalar result
        /// straight to int. A null or non-int result therefore throws instead of returning 0.
        /// </summary>
        private int AnyPersonUseWorkGroup(int nWorkGroupCode)
        {
            int nresult =0;

            SqlParameter paramWorkGroupCode = new SqlParameter("WorkGroupCode", SqlDbType.Int);
            paramWorkGroupCode.Value = nWorkGroupCode;
            nresult = (int)SqlHelper.ExecuteScalar(strConnection, "pr_BaseSelectCountPersonelUseWorkGroup", paramWorkGroupCode );
            
            return nresult;
        }
    }

    /// <summary>
    /// A parameterless notification delegate; the next delegate follows the usual sender/event-args
    /// pattern.
    /// </summary>
    public delegate void DataTableChanged();

    public delegate void UpdatedTablesEventHandler(object sender, UpdatedTablesEventArgs e);

    /// <summary>
    /// Yes is the zero value, so a default CheckResult already reads as allowed.
    /// </summary>
    public enum EnumAbility
    {
        Yes,
        No,
        Later,
    }

    /// <summary>
    /// Carries a CanDoCommand verdict plus optional data, such as the blocking count for a
    /// work-group delete.
    /// </summary>
    public struct CheckResult
    {
        public EnumAbility enAbility;
        public object objData;
    }

    /// <summary>
    /// Four fixed name/type slots; the shown code attaches no behaviour to them.
    /// </summary>
    public struct StructApprovedItems
    {
        public Type Item1DataType;
        public string Item1Name;

        public Type Item2DataType;
        public string Item2Name;

        public Type Item3DataType;
        public string Item3Name;

        public Type Item4DataType;
        public string Item4Name;

    }

    /// <summary>
    /// The culture is lower-cased and trimmed in the constructor, so " FA-IR" and "fa-ir" select
    /// the same branch.
    /// </summary>
    public class CMonthRangesDates
    {
        string strCulture;

        public CMonthRangesDates(string strCulture)
        {
            this.strCulture = strCulture.ToLower().Trim();
        }

        /// <summary>
        /// The year always comes from the current date in the chosen calendar. For "fa"/"fa-ir",
        /// the start is built in the Persian calendar at 12:00, and the end is the start plus the
        /// month's length minus one, keeping that noon time. For example, a 31-day Persian month
        /// gives end = start + 30 days. Otherwise the dates are Gregorian at midnight; with a first
        /// day of 1, February in a leap year gives 29 − 1 = 28 added days. A month outside 1..12
        /// throws ArgumentOutOfRangeException in either branch.
        /// </summary>
        public void CalculateGerorgianStartDateOfMonth(byte byMonth, out DateTime dtSatrtDate, out DateTime dtEndDate)
        {
            DateTime dt = DateTime.Now;
            System.Globalization.PersianCalendar pCal = new System.Globalization.PersianCalendar();
            switch (strCulture)
            {
                case "fa":
                case "fa-ir":
                    // CommonData.FirstDayOfMonth is cast to int and used as the day number, so it
                    // must be a valid day for that month.
                    dtSatrtDate = pCal.ToDateTime(pCal.GetYear(dt) , byMonth, (int)CommonData.FirstDayOfMonth, 12, 0, 0, 0);
                    dtEndDate = dtSatrtDate.AddDays(pCal.GetDaysInMonth(pCal.GetYear(dt), byMonth) -1);
                    break;
                default:
                    dt = new DateTime( DateTime.Now.Year, byMonth, (int)CommonData.FirstDayOfMonth);
                    dtSatrtDate = dt.Date;
                    dt = dtSatrtDate.Date;
                    dtEndDate = dt.Date.AddDays(-1 + DateTime.DaysInMonth(dt.Year, dt.Month));
                    break;
            }
        }
    }

    /// <summary>
    /// Wraps the access-level DataSet that ApplyAccessLevel queries; the property lets callers swap
    /// it after construction.
    /// </summary>
    public class CAccessLevel
    {
        DataSet dsAccessLevel;
        public CAccessLevel(DataSet dsAccessLevelData)
        {
            dsAccessLevel = dsAccessLevelData;
        }

        public DataSet AccessLevelDataSet
        {
            get{
                return this.dsAccessLevel;
            }
            set{
                this.dsAccessLevel = value;
            }
        }


        /// <summary>
        /// Returns false without touching any control when the DataSet is null or has no tables,
        /// and false if any exception occurs. Otherwise it returns true, including when the list is
        /// null or empty. General.CGeneral.GetAccessLevelIdentity decides each item; a false answer
        /// disables that entry's controls. Controls disabled before an exception stay disabled.
        /// </summary>
        public bool ApplyAccessLevel(List<KeyValuePair<General.CGeneral.IdentityItem, object[]>> lstAccessLogic, string strIdentityName)
        {
            bool blnResult = true;
            try
            {
                if (dsAccessLevel == null || dsAccessLevel.Tables.Count == 0)
                    return false;

                if (lstAccessLogic != null && lstAccessLogic.Count > 0)
                {
                    foreach (KeyValuePair<General.CGeneral.IdentityItem, object[]> objAccessLogic in lstAccessLogic)
                    {
                        if (!General.CGeneral.GetAccessLevelIdentity(dsAccessLevel, strIdentityName, objAccessLogic.Key))
                        {
                            DenyAccess(objAccessLogic.Value);
                        }
                    }
                }
            }
            catch (Exception)
            {
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// Matches on the exact runtime type name, so a subclass of Button or CheckBox is not
        /// disabled. An EnumJanusGridAccess value restricts the GridEX placed directly before it.
        /// For example, {grid, AllowEdit} sets AllowEdit to False. In {grid, AllowAdd,
        /// AllowDelete}, the second value sees an enum at i−1 rather than a grid, so it does
        /// nothing; to restrict twice, repeat the grid: {grid, AllowAdd, grid, AllowDelete}. A null
        /// element throws, and ApplyAccessLevel turns that into false.
        /// </summary>
        private void DenyAccess(object[] objControls)
        {
            for (int i = 0; i < objControls.Length; i++)
            {
                string strControlTypeName = objControls[i].GetType().ToString();
                
                if (strControlTypeName == typeof(CheckBox).ToString())
                { ((CheckBox)objControls[i]).Enabled = false; }

                if (strControlTypeName == typeof(ToolStripButton).ToString())
                { ((ToolStripButton)objControls[i]).Enabled = false; }
                
                if (strControlTypeName == typeof(Button).ToString())
                { ((Button)objControls[i]).Enabled = false; }
                
                if (strControlTypeName == typeof(UIButton).ToString())
                { ((UIButton)objControls[i]).Enabled = false; }
                
                if (strControlTypeName == typeof(ButtonBar).ToString())
                { ((ButtonBar)objControls[i]).Enabled = false; }

                if (strControlTypeName == typeof(GridEX).ToString())
                { }

                if (strControlTypeName == typeof(EnumJanusGridAccess).ToString())
                {
                    if ((i - 1) >= 0 && objControls[i - 1].GetType().ToString() == typeof(GridEX).ToString())
                    {
                        switch ((EnumJanusGridAccess)objControls[i])
                        {
                            case EnumJanusGridAccess.AllowAdd:
                                ((GridEX)objControls[i - 1]).AllowAddNew = InheritableBoolean.False;
                                break;
                            case EnumJanusGridAccess.AllowDelete:
                                ((GridEX)objControls[i - 1]).AllowDelete = InheritableBoolean.False;
                                break;
                            case EnumJanusGridAccess.AllowEdit:
                                ((GridEX)objControls[i - 1]).AllowEdit = InheritableBoolean.False;
                                break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Used as markers inside DenyAccess arrays, each one applying to the grid just before it.
    /// </summary>
    public enum EnumJanusGridAccess
    {
        AllowAdd,
        AllowEdit,
        AllowDelete,
    }
    public enum EnumApplicationCalculationMode : int
    {
        Normal,
        Cyleria,
    }
    public enum EnumCyleriaLeavesCode : int
    {
        Estehghaghi = 1,
        Estelaji = 2,
        BedooneHoghoogh = 200,
        Ezdevaj = 201,
        Mazooriat = 202,
        EstelajiZayeman = 204,
        Tahsili = 206,
        Shirdehi = 207,
    }

    public enum EnumCyleriaCalculationResult : int
    {
        /// <summary>
        /// calculation ok
        /// </summary>
        Ok = 1,
        SuppressForFreeDayOrVacation = 2,
        RecalculateToday = 3,
    }
    
    /// <summary>
    /// Members are keyed by explicit values that are not in declaration order (200–203 appear
    /// before 6). A new member must pick an unused number, not the next in line.
    /// </summary>
    public enum EnumExtraCalculationParameters
    {
        VacationCalculationMode = 1,

        WorkOnVacationCalculationMode = 2,

        MinimumWorkOnVacation = 3,
        
        MaximumWorkOnVacation = 4,

        CalculateFreeDaysAsVacation = 5,
        

        CoefOfWorkOnVacation = 200,

        MinimumVacationOverTime = 201,
        
        MaximumVacationOverTime = 202,
        
        OverTimeOnVacationCalculationMode = 203,

        CoefficientOfOveralLack = 6,
        CoefficientOfOveralOver = 7,

        NightWorkOutOfShiftCalculationMode = 10,

        LeaveCalculationMode = 20,

        DailyLeaveEquivalentInHourCalculationMode = 21,
        
        DailyLeaveToHourlyLeaveConvertionValue = 22,
        
        HourlyLeaveToDailyLeaveConvertionValue = 23,

        LackOfWorkAdjustmentMode = 30,

        MonthlyLackOfWorkAdjustmentMode = 40,

        PresenceCalculationMode = 50,

        MissionOutOfShiftCalculationMode = 60,

        MissionInShiftCalculationMode = 70,

        PresenceInMissionCalculationMode = 80,

        NightWorkInShiftCalculationMode = 90,
        IncompleteCardingCalculationMode = 100,

        PresenceInLeaveCalculationMode = 110,

        HourlyCardingTypeLeavesAndMissionsCalculationMode = 120,

        ConversionUsed = 130,

        CoefOfWorkOnFreeDay = 210,
        CoefOfWorkOnThursday = 211,
        CoefOfWorkOnFriday = 212,

        OverTimeOnFreedayCalculationMode = 220,
        OverTimeOnThursdayCalculationMode = 221,
        OverTimeOnFridayCalculationMode = 222,

        WorkOnFreedayCalculationMode = 223,
        WorkOnThursdayCalculationMode = 224,
        WorkOnFridayCalculationMode = 225,

        MinimumFreeDayOverTime = 230,
        MaximumFreeDayOverTime = 231,
        MinimumThursDayOverTime = 232,
        MaximumThursDayOverTime = 233,
        MinimumFriDayOverTime = 234,
        MaximumFriDayOverTime = 235,
        MinimumWorkOnFreeDay = 236,
        MaximumWorkOnFreeDay = 237,
        MinimumWorkOnThursDay = 238,
        MaximumWorkOnThursDay = 239,
        MinimumWorkOnFriDay = 240,
        MaximumWorkOnFriDay = 241,

        HourlyLeaveCalculationMode = 250,
       
        HourlyCardingDutyCalculationMode = 260,
        
        HourlyCardingNightworkCalculationMode = 261,
        
        HourlyCardingWorkAmountCalculationMode = 262,
        
        HourlyCardingWorkAmount = 263,

        DontMentionErrorInTrafficksForHolidays = 270,

        DecreaseAmountForIncompleteCarding = 271,

        DontCalculateMissionOutOfShiftWithoutReturn = 272,
    }

    /// <summary>
    /// Shares member names with the monthly enum below, but the values differ from 5 on.
    /// AdjustByEarlyOverTime is 5 here and 6 there, so converting one enum to the other by number
    /// changes the meaning.
    /// </summary>
    public enum EnumLackOfWorkAdjustmentMode : byte
    {
        DontAdjust = 1,
        AdjustByAnyOverTimeAndNightWork = 2,
        AdjustByNightWork = 3,
        AdjustByOverTime = 4,
        AdjustByEarlyOverTime = 5,
        AdjustByFinalOverTime = 6,
    }
    public enum EnumMonthlyLackOfWorkAdjustmentMode : byte
    {
        DontAdjust = 1,
        AdjustByAnyOverTimeAndNightWork = 2,
        AdjustByNightWork = 3,
        AdjustByOverTime = 4,
        AdjustByWorkOnVacation = 5,
        AdjustByEarlyOverTime = 6,
        AdjustByFinalOverTime = 7,
    }
    public enum EnumNightWorkOutOfShiftCalculationMode : byte
    {
        OnlyNightWork = 1,
        NightWorkAndOverTime = 2,
    }
    public enum EnumCalculateVacationBetweenLeaves : byte
    {
        VacationAsVacation = 0,
        VacationAsLeave = 1,
        FridayAsLeave = 2,
    }
    public enum EnumLeaveCalculationMode : byte
    {
        /// <summary>
        /// محاسبه رفاهی به صورت ساعتی
        /// </summary>
        Hourly = 1,
        /// <summary>
        /// محاسبه رفاهی به صورت روزانه
        /// </summary>
        Daily = 2,
        /// <summary>
        /// محاسبه رفاهی به صورت شیفتی
        /// </summary>
        ShiftCount = 3,
    }

    public enum EnumDefinedReports : int
    {
        IndividualDaily = 0,
        DateToDate = 1,
        Daily = 2,
        LeaveCeil = 3,
        MonthlyCardex = 4,
        LeaveAndMissionReport = 5,
        InOutChange = 6,
        LeaveDutyChange = 7,

        ChooseDailyIndividualReport = 8,
        ChooseDailyReport = 9,
        ChooseDateToDateReport = 10,
    }
    public enum EnumCalculationMode : byte
    {
        Daily = 1,
        Hourly = 2,
    }

    public enum EnumVacationCalculationMode : byte
    {
        Daily = 1,
        Hourly = 2,
    }
    
    public enum EnumHourlyCardingTypeLeavesAndMissionsCalculationMode : byte
    {
        CanHasLeaveandMission = 1,
        DontHasLeaveAndMission = 2,
        OnlyHasLeave = 3,
        OnlyHasMission = 4,
    }

    public enum EnumMissionInShiftCalculationMode : byte
    {
        OnlyAsMission = 1,
        OnlyAsPresence = 2,
        AsMissionAndPresence = 3,
    }

    public enum EnumMissionOutOfShiftCalculationMode : byte
    {
        OnlyAsOverTime = 1,
        AsMissionAndOverTime = 2,
        OnlyAsMission = 3,
    }

    public enum EnumNightWorkInShiftCalculationMode : byte
    {
        DontCalculate =1,
        CalculateNightWorkInShift =2,
    }

    public enum EnumPresenceCalculationMode : byte
    {
        /// <summary>
        /// محاسبه حضور به صورت ساعتی
        /// </summary>
        Hourly = 1,
        /// <summary>
        /// محاسبه حضور به صورت روزانه
        /// </summary>
        Daily = 2,
        /// <summary>
        /// محاسبه حضور به صورت شیفتی
        /// </summary>
        ShiftCount = 3,
    }

    /// <summary>
    /// Starts at 0 where most sibling mode enums start at 1, so a default value is OnlyDuty.
    /// </summary>
    public enum EnumHourlyCardingDutyCalculationMode : byte
    {
        OnlyDuty = 0,
        DutyAndPresence = 1,
        OnlyPresence = 2,
    }

    public enum EnumHourlyLeaveCalculationMode : byte
    {
        OnlyLeave = 1,
        OnlyPresence = 2,
        LeaveAndPresence = 3,
    }

    public enum EnumHourlyCardingNightworkCalculationMode : byte
    {
        OnlyNightwork =0,
        NightWorkAndPresence =1,
    }
    public enum EnumHourlyCardingWorkAmountCalculationMode : byte
    {
        Daily = 0,
        ProcessingPeriod = 1
    }

    public enum EnumIncompleteCardingCalculationMode : byte
    {
        Incomplete = 1,
        Absence = 2,
        LackOfWork = 3,
        DecreaseConstantAmount = 4,
        IgnoreIncompleteTraffckAfterShift = 5,
    }

    public enum EnumPresenceInLeaveCalculationMode : byte
    {
        LeaveAndPresence = 1,
        OnlyLeave = 2,
        AllPresencesOvertime = 3,
        CalculateOnlyOverTime = 4,
        Error = 5,
        AlwaysLeave = 6,
    }

    public enum EnumPresenceInMissionCalculationMode : byte
    {
        MissionAndPresence = 1,
        OnlyMission = 2,
        AllPresenceAsOverTime = 3,
        CalculateOnlyOvertime = 4,
        Error = 5,
        AlwaysMission = 6,
    }

    /// <summary>
    /// Explicit byte codes in no numeric order; only these values name a member.
    /// </summary>
    public enum EnumInOutType : byte
    { 
        Normal =237,
        HourlyMissionType1 =204,
        HourlyLeaveType1 =236,
        ServiceLate = 202,
        InCard = 226,
        OutCard = 235,

        HourlyMissionType2 = 231,
        HourlyMissionType3 = 232,
        HourlyMissionType4 = 233,
        HourlyLeaveType2 = 228,
        HourlyLeaveType3 = 229,
        HourlyLeaveType4 = 230,

    }

    public enum EnumSex : byte
    {
        Man = 0,
        Woman = 1,
    }
    /// <summary>
    /// Single is 0, so a default value reads as Single.
    /// </summary>
    public enum EnumMariageState : byte
    {
        Married= 1,
        Single = 0,
    }
    /// <summary>
    /// Hourly is 2 and Unlimited is 3 even though they are declared in the other order.
    /// </summary>
    public enum EnumCardingType : int
    {
        Ordinary = 1,
        Unlimited = 3,
        Hourly = 2,
    }
    public enum EnumFreeDayAndVacationCalculationMode : byte
    {
        IgnoreLessThanMinimum = 1,
        AddLessThanMinimumToOvertime = 2,
    }
    public enum EnumVacationOverTimeCalculationMode : byte
    {
        IgnoreLessThanMinimum = 1,
        AddLessThanMinimumToOvertime =2,
        AddToWorkOnVacation =3,
    }
    /// <summary>
    /// SpecifiedInShift takes 2 implicitly, following ConstantValue = 1.
    /// </summary>
    public enum EnumDailyLeaveEquivalentInHourCalculationMode : byte
    {
       ConstantValue = 1,
       SpecifiedInShift,
    }

    /// <summary>
    /// Hourly is 0, so a default value is Hourly, not Daily.
    /// </summary>
    public enum EnumLeaveDutyType : byte
    {
        /// <summary>
        /// نوع رفاهی بصورت روزانه محاسبه میشود
        /// </summary>
        Daily = 1,
        /// <summary>
        /// نوع رفاهی بصورت ساعتی محاسبه میشود
        /// </summary>
        Hourly = 0,
    }

    /// <summary>
    /// Duty is 0, so a default value is Duty.
    /// </summary>
    public enum EnumLeaveDuty : byte
    {
        Leave = 1,
        Duty = 0,
    }

    /// <summary>
    /// CShiftType.FillShiftTypeTable casts a parsed byte straight to this enum, so stored values
    /// 0–3 map to these members.
    /// </summary>
    public enum EnumOffdayTypes : int
    {
        None = 0,
        OffDay = 1,
        Thursday = 2,
        Friday = 3,
    }

    public enum EnumOverTimeType : byte
    {
        None = 0,
        EarlyOverTime = 1,
        MiddleOverTime = 2,
        FinalOverTime = 3,
    }

    public enum EnumWorkingPeriodDayType : int
    {
        WorkingDay,
        FreeDay,
    }

    /// <summary>
    /// Codes start at 1000 and run contiguously to 1029.
    /// </summary>
    public enum EnumTimeRangeType : int
    {
        Unknown = 1000,
        NormalInOut = 1001,
        UnlimitedInOut = 1002,
        LateService = 1003,
        Leave = 1004,
        Mission = 1005,
        MealTime = 1006,
        NightWork = 1007,
        Shift = 1008,
        OverByForce = 1009,
        MealInShift = 1010,
        PureShift = 1011,
        AbsenceInPureShif = 1012,
        PresenceInPureShift = 1013,
        PresenceOutOfPureShift = 1014,
        PresenceInMeal = 1015,
        EarlyOver = 1016,
        MiddleOver = 1017,
        FinalOver = 1018,
        EarlyLack = 1019,
        MiddleLack = 1020,
        FinalLack = 1021,
        MissionInPureShift = 1022,
        MissionOutOfPureshift = 1023,
        HourlyLeaveInMealTime = 1024,
        PresenceInNightWork = 1025,
        PresenceInNightWorkInShift = 1026,
        PresenceInNightWorkOutOfShift = 1027,
        PresenceInNightWorkInMealTime = 1028,
        AbsenceWithoutPermission = 1029,
    }

    public enum EnumChangeState : byte
    {
        None = 0,
        Added = 1,
        Edited = 2,
        Deleted = 3,
    }

    public enum EnumOverlap : int
    {
        Unknown = 0,
        OutLeft = 1,
        OutRight = 2,
        InLeft = 3,
        InRight = 4,
        InMiddle = 5,
        OverThoroughly = 6,
    }

    public enum EnumRoundingOperation : byte
    {
        Addition = 0,
        Subtract = 1,
        Replace = 2,
    }

    /// <summary>
    /// Contiguous table identifiers from 0 to 35.
    /// </summary>
    public enum EnumUpdatededTables : int
    {
        tblWorkingPeriod = 0,
        tblWorkingPeriodCalculationParameter = 1,
        tblWorkingPeriodType = 2,
        tblWorkingPeriodConvert = 3,
        tblShift = 4,
        tblWorkGroup = 5,
        tblWorkGroupParameters = 6,
        tblWorkGroupChange = 7,
        tblCalendar = 8,
        tblWorkGroupWorkingPeriodJunktion = 9,
        tblAdjustment = 10,
        tblRounding = 11,
        tblCardingRanges = 12,
        tblPersonels = 13,
        tblPersonnelsExtraInfo = 14,
        tblPersonnelsCalculationParameter = 15,
        tblLeaves = 16,
        tblDuties = 17,
        tblWorkingPlaces = 18,
        tblDailyLeaveDuty = 19,
        tblDailyLeaveDutyChange = 20,
        tblLeaveCeiling = 21,
        tblHourlyLeaveDuty = 22,
        tblHourlyLeaveDutyChange = 23,
        tblEmploymentType = 24,
        tblWorkingPeriodChange = 25,
        tblPersonalWorkingPeriodChange = 26,
        tblCalculationItem = 27,
        tblCalculationResult = 28,
        tblInOutCardChange = 29,
        tblInOutChange = 30,
        tblBaseParameters = 31,
        tblLeaveKind = 32,
        tblPersonnelExportPermission = 33,
        tblExtraParametersValues = 34,
        tblPersonnelLeaves = 35,
    }

    /// <summary>
    /// The numbering differs from EnumChangeState: Edited is 0 here but 2 there, and Deleted is 2
    /// here but 3 there, so the two enums cannot be converted by value.
    /// </summary>
    public enum EnumUpdateOperation : int
    {
        Edited = 0,
        Added = 1,
        Deleted = 2,
        Inserted = 3,
    }
}
