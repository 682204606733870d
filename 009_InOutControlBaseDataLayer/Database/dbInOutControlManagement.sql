-- The in/out control database (Settings.TimerInOutConnectionString: Initial Catalog=dbInOutControlManagement):
-- the tables the data layer's DataSets and adapters name and the procedures CEngineQueries and the adapters call.
-- Times of day are minutes after midnight (smallint); dates are day dates at midnight.
CREATE DATABASE dbInOutControlManagement
GO
USE dbInOutControlManagement
GO

-- Lookups
CREATE TABLE tblWorkingPlace (
    WorkingPlaceCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPlaceName nvarchar(50) NOT NULL,
    WorkingPlaceDescription nvarchar(100) NULL)
GO
CREATE TABLE tblEmploymentType (
    EmploymentTypeCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EmploymentTypeName nvarchar(50) NOT NULL,
    EmploymentTypeDescription nvarchar(100) NULL)
GO
CREATE TABLE tblLeaves (
    LeaveCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPlaceCode int NOT NULL,
    Description nvarchar(50) NULL,
    EffectEarning bit NOT NULL DEFAULT 0,
    Enabled bit NOT NULL DEFAULT 1,
    InOutTypeInTimer tinyint NULL,
    CalculateBetweenVacation bit NOT NULL DEFAULT 0,
    LastChange timestamp NULL)
GO
CREATE TABLE tblDuties (
    DutyCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPlaceCode int NOT NULL,
    Description nvarchar(50) NULL,
    InOutTypeInTimer tinyint NULL,
    LastChanged timestamp NULL)
GO

-- Calendars
CREATE TABLE tblCalendar (
    CalendarCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CalendarName nvarchar(15) NOT NULL,
    Description nvarchar(20) NULL)
GO
CREATE TABLE tblHolidayType (
    HoliDayTypeCode tinyint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HoliDayName nvarchar(50) NOT NULL,
    HoliDayColor nvarchar(15) NULL)
GO
CREATE TABLE tblHoliDays (
    CalendarCode int NOT NULL,
    HoliDayDate smalldatetime NOT NULL,
    HoliDayTypeCode tinyint NOT NULL,
    PRIMARY KEY (CalendarCode, HoliDayDate))
GO

-- Working periods (shifts of a day)
CREATE TABLE tblWorkingPeriodType (
    WorkingPeriodTypeCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPeriodPercent float NOT NULL DEFAULT 100,
    WorkingPeriodTypeName nvarchar(50) NOT NULL)
GO
CREATE TABLE tblWorkingPeriod (
    WorkingPeriodCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPeriodName nvarchar(50) NOT NULL,
    WorkingPeriodDescription nvarchar(100) NULL,
    LunchStartTime smallint NOT NULL DEFAULT 0,
    LunchEndtime smallint NOT NULL DEFAULT 0,
    ShiftCount tinyint NULL DEFAULT 2,
    NightWorkStartTime smallint NOT NULL DEFAULT 0,
    NightWorkEndTime smallint NOT NULL DEFAULT 0,
    AutomaticShiftCompletionTime smallint NOT NULL DEFAULT 0,
    FloatingTime smallint NOT NULL DEFAULT 0,
    DayTypeCode tinyint NOT NULL DEFAULT 0,
    WorkingPeriodTypeCode int NULL,
    WorkingPeriodHasExtraProperty bit NULL DEFAULT 0)
GO
CREATE TABLE tblWorkingPeriodCalculationParameters (
    WorkingPeriodCode int NOT NULL PRIMARY KEY,
    IgnorableLackOfWork smallint NOT NULL DEFAULT 0,
    MaximumLackOfWork smallint NOT NULL DEFAULT 0,
    MinimumEarlyOverTime smallint NOT NULL DEFAULT 0,
    MaximumEarlyOverTime smallint NOT NULL DEFAULT 0,
    MinimumFinalOverTime smallint NOT NULL DEFAULT 0,
    MaximumFinalOverTime smallint NOT NULL DEFAULT 0,
    MinimumMiddleOverTime smallint NOT NULL DEFAULT 0,
    MaximumMiddleOverTime smallint NOT NULL DEFAULT 0,
    MaximumTotalOverTime smallint NOT NULL DEFAULT 0,
    MinimumTotalOverTime smallint NOT NULL DEFAULT 0,
    MinimumOverTimeOnVacation smallint NOT NULL DEFAULT 0,
    MaximumOverTimeOnVacation smallint NOT NULL DEFAULT 0,
    MinimumOverTimeOnThursday smallint NOT NULL DEFAULT 0,
    MaximumOverTimeOnThursday smallint NOT NULL DEFAULT 0,
    MinimumOverTimeOnFriday smallint NOT NULL DEFAULT 0,
    MaximumOverTimeOnFriday smallint NOT NULL DEFAULT 0,
    SeperateOverTimeFrom smallint NOT NULL DEFAULT 0,
    SeperateOverTimeTo smallint NOT NULL DEFAULT 0,
    DecreaseAmountOnInOutWithoutPermission smallint NOT NULL DEFAULT 0,
    DecreaseOnInOutFrom smallint NOT NULL DEFAULT 0,
    DecreaseOnInOutTo smallint NOT NULL DEFAULT 0,
    OverTimeAmountByForce smallint NOT NULL DEFAULT 0,
    OverTimeByForceFrom smallint NOT NULL DEFAULT 0,
    OverTimeByForceTo smallint NOT NULL DEFAULT 0,
    DailyLeaveAmountInHour smallint NOT NULL DEFAULT 0,
    ParameterListCode smallint NOT NULL DEFAULT 0,
    AlwaysApplyFloat bit NOT NULL DEFAULT 0,
    ConstantValueToAddToPresence smallint NOT NULL DEFAULT 0)
GO
CREATE TABLE tblCardingRange (
    WorkingPeriodCode int NOT NULL PRIMARY KEY,
    CardingRangeDescription nvarchar(50) NULL,
    CardingRangeStartTime smallint NOT NULL,
    CardingRangeDuration smallint NOT NULL,
    UseDuration bit NULL DEFAULT 0)
GO
CREATE TABLE tblShifts (
    ShiftCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPeriodCode int NOT NULL,
    ShiftName nvarchar(15) NULL,
    ShiftDescription nvarchar(15) NULL,
    ShiftStartTime smallint NOT NULL,
    ShiftEndTime smallint NOT NULL,
    ShiftHasExtraProperty bit NULL DEFAULT 0)
GO
CREATE TABLE tblWorkingPeriodConvertTimeRange (
    ConvertTimeCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkingPeriodCode int NOT NULL,
    ConvertInFrom smallint NOT NULL,
    ConvertInTo smallint NOT NULL,
    ConvertedIn smallint NOT NULL)
GO

-- Work groups (the rota of working periods a group of personnel follows)
CREATE TABLE tblWorkGroups (
    WorkGroupCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkGroupName nvarchar(50) NOT NULL,
    WorkGroupDescription nvarchar(100) NULL,
    WorkGroupStartDate smalldatetime NOT NULL,
    WorkGroupPeriod tinyint NOT NULL,
    CalendarCode int NOT NULL,
    ShiftTypeCode int NOT NULL DEFAULT 0,
    WorkGroupHasExtraProperty bit NULL DEFAULT 0)
GO
CREATE TABLE tblWorkGroupCalculationParameters (
    WorkGroupCode int NOT NULL PRIMARY KEY,
    WorkOnVacationCalc tinyint NOT NULL DEFAULT 0,
    PresenceCalc tinyint NOT NULL DEFAULT 0,
    WorkOnThursDayCalc tinyint NOT NULL DEFAULT 0,
    WorkOnFridayCalc tinyint NOT NULL DEFAULT 0,
    OutJobOutOfWorkingPeriod tinyint NOT NULL DEFAULT 0,
    CardingInOutJob tinyint NOT NULL DEFAULT 0,
    NightWorkInShift tinyint NOT NULL DEFAULT 0,
    NightWorkOutOfWorkingPeriod tinyint NOT NULL DEFAULT 0,
    SingleCarding tinyint NOT NULL DEFAULT 0,
    OverTimeWorkOnVacationCalc tinyint NOT NULL DEFAULT 0,
    WorkingInOffTime tinyint NOT NULL DEFAULT 0,
    FreeCardingOutJob tinyint NOT NULL DEFAULT 0,
    FreeCardingOffTime tinyint NOT NULL DEFAULT 0,
    VacationBetweenTowAbsence bit NOT NULL DEFAULT 0,
    VacationBetweenTwoLeave tinyint NOT NULL DEFAULT 0,
    DecreaseOffTimeCeiling bit NOT NULL DEFAULT 0,
    LunchTimeAsPresence bit NOT NULL DEFAULT 0,
    COEFEarlyLackOfWork float NOT NULL DEFAULT 1,
    COEFMiddleLackOfWork float NOT NULL DEFAULT 1,
    COEFFinalLackOfWork float NOT NULL DEFAULT 1,
    COEFEarlyOverTime float NOT NULL DEFAULT 1,
    COEFFinalOverTime float NOT NULL DEFAULT 1,
    COEFMiddleOverTime float NOT NULL DEFAULT 1,
    COEFOverTimeOnVacation float NOT NULL DEFAULT 1,
    COEFOverTimeOnThursday float NOT NULL DEFAULT 1,
    COEFOverTimeOnFriday float NOT NULL DEFAULT 1,
    COEFOfSeperateOverTime float NOT NULL DEFAULT 1,
    COEFOfWorkingPeriod float NOT NULL DEFAULT 1,
    CalculateFreeDayAsVaction bit NOT NULL DEFAULT 0,
    COEFOfFreeDayOverTime float NOT NULL DEFAULT 1,
    COEFOfOverTimeByForce float NOT NULL DEFAULT 1,
    COEFOfNightWork float NOT NULL DEFAULT 1,
    ParameterListCode smallint NOT NULL DEFAULT 0)
GO
CREATE TABLE tblWorkGroupWorkingPeriodJunktion (
    WorkGroupCode int NOT NULL,
    DayNumber tinyint NOT NULL,
    WorkingPeriodCode int NOT NULL,
    WorkGroupChangeNumber smallint NOT NULL DEFAULT 0,
    WorkingPeriodChangeNumber smallint NOT NULL DEFAULT 0,
    PRIMARY KEY (WorkGroupCode, DayNumber, WorkGroupChangeNumber))
GO

-- Personnel
CREATE TABLE tblPersonalData (
    PersonalCode int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InOutCard nchar(10) NOT NULL,
    Name nvarchar(50) NOT NULL,
    Family nvarchar(50) NOT NULL,
    PersonalNumber nvarchar(20) NULL,
    WorkGroupCode int NOT NULL,
    WorkingPlaceCode int NOT NULL,
    EmploymentTypeCode int NOT NULL,
    CardingTypeCode tinyint NOT NULL DEFAULT 0,
    EmploymentDate smalldatetime NOT NULL,
    EndOfEmployment smalldatetime NOT NULL,
    DeleteFlag bit NOT NULL DEFAULT 0)
GO
CREATE TABLE tblPersonalCalculationParameters (
    PersonalCode int NOT NULL PRIMARY KEY,
    EarlyOverTimePermission bit NOT NULL DEFAULT 0,
    FinalOverTimePermission bit NOT NULL DEFAULT 0,
    MiddleOverTimePermission bit NOT NULL DEFAULT 0,
    WorkingOnVacationPermission bit NOT NULL DEFAULT 0,
    NightWorkPermission bit NOT NULL DEFAULT 0,
    FridayWorkPermission bit NOT NULL DEFAULT 0,
    ThursdayWorkPermission bit NOT NULL DEFAULT 0,
    ParameterListCode smallint NOT NULL DEFAULT 0)
GO
CREATE TABLE tblWorkGroupChange (
    WorkGroupCode int NOT NULL,
    PersonnelCode int NOT NULL,
    GroupChangeStartDate smalldatetime NOT NULL,
    GroupChangeEndDate smalldatetime NOT NULL,
    ChangeDate smalldatetime NULL,
    ChangeByUserCode int NULL)
GO
CREATE TABLE tblPersonnelWorkingPeriodChange (
    PersonalCode int NOT NULL,
    ChangeDate smalldatetime NOT NULL,
    WorkingPeriodCode int NOT NULL,
    WorkingPeriodLenght tinyint NOT NULL,
    WorkingPeriodDayNumber tinyint NOT NULL,
    PRIMARY KEY (PersonalCode, ChangeDate, WorkingPeriodDayNumber))
GO
CREATE TABLE tblInOutCardChange (
    PersonalCode int NOT NULL,
    InOutCard nchar(10) NOT NULL,
    InOutStartDate smalldatetime NOT NULL,
    InOutEndDate smalldatetime NOT NULL,
    ChangeByUserCode tinyint NOT NULL,
    ChangeDate smalldatetime NOT NULL)
GO
CREATE TABLE tblCyleriaBabyFeederList (
    PersonnelCode int NOT NULL PRIMARY KEY)
GO
CREATE TABLE tblRenbetorStudentsData (
    PersonnelCode int NOT NULL PRIMARY KEY)
GO

-- Swipes
CREATE TABLE tblInOut (
    OrderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InOutCard nchar(10) NOT NULL,
    InOutDate smalldatetime NOT NULL,
    InOutTime smallint NOT NULL,
    InOutType tinyint NOT NULL DEFAULT 0,
    DeviceNumber int NOT NULL DEFAULT 0,
    InOutHasExtraProperty bit NULL DEFAULT 0)
GO

-- Leaves and duties given to personnel, and their ceilings
CREATE TABLE tblDailyLeave (
    OrderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonalCode int NOT NULL,
    LeaveStartDate smalldatetime NOT NULL,
    LeaveEndDate smalldatetime NOT NULL,
    LeaveType tinyint NOT NULL,
    LeaveCode int NOT NULL,
    ExportByUserCode int NOT NULL DEFAULT 0,
    ExportDate smalldatetime NOT NULL)
GO
CREATE TABLE tblHourlyLeave (
    OrderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonalCode int NOT NULL,
    LeaveDate smalldatetime NOT NULL,
    FromTime smallint NOT NULL,
    ToTime smallint NOT NULL,
    LeaveType tinyint NOT NULL,
    LeaveCode int NOT NULL,
    ExportByUserCode smallint NOT NULL DEFAULT 0,
    ExportDate smalldatetime NOT NULL)
GO
CREATE TABLE tblPersonnelLeaves (
    PersonnelCode int NOT NULL,
    LeaveCode int NOT NULL,
    MonthlyUseCeil int NOT NULL,
    YearlyUseCeil int NOT NULL,
    LetLeaveMoreThanMonthCeil bit NOT NULL,
    Used int NOT NULL,
    HasRemain bit NOT NULL,
    IsTransmittable bit NOT NULL,
    IsRedempable bit NOT NULL,
    TransmittedYearCeil int NOT NULL,
    MonthlyTransmissionCeil int NOT NULL,
    YearlyTransmissionCeil int NOT NULL,
    PRIMARY KEY (PersonnelCode, LeaveCode))
GO

-- Results of the calculation engine
CREATE TABLE tblCalculationItem (
    CalculationItemCode smallint NOT NULL,
    CultureName nvarchar(10) NOT NULL,
    ItemType nvarchar(20) NOT NULL,
    Name nvarchar(50) NOT NULL,
    Description nvarchar(100) NULL,
    PRIMARY KEY (CalculationItemCode, CultureName))
GO
CREATE TABLE tblCalculationResult (
    PersonnelCode int NOT NULL,
    CalculationDate smalldatetime NOT NULL,
    CalculatedItemCode smallint NOT NULL,
    CalculatedValue sql_variant NULL,
    PRIMARY KEY (PersonnelCode, CalculationDate, CalculatedItemCode))
GO
CREATE TABLE tblCalculatedLeaves (
    PersonnelCode int NOT NULL,
    CalculationDate smalldatetime NOT NULL,
    LeaveCode int NOT NULL,
    LeaveAmount smallint NOT NULL)
GO
CREATE TABLE tblCalculatedDuties (
    PersonnelCode int NOT NULL,
    CalculationDate smalldatetime NOT NULL,
    DutyCode int NOT NULL,
    DutyAmount smallint NOT NULL)
GO

-- CEngineQueries: deletes of a person's calculated results in a period
CREATE PROCEDURE pr_EngineDeleteCalcultedDuties @PersonnelCode int, @StartDate smalldatetime, @EndDate smalldatetime
AS
    DELETE FROM tblCalculatedDuties
    WHERE PersonnelCode = @PersonnelCode AND CalculationDate >= @StartDate AND CalculationDate <= @EndDate
GO
CREATE PROCEDURE pr_EngineDeleteCalcultedLeaves @PersonnelCode int, @StartDate smalldatetime, @EndDate smalldatetime
AS
    DELETE FROM tblCalculatedLeaves
    WHERE PersonnelCode = @PersonnelCode AND CalculationDate >= @StartDate AND CalculationDate <= @EndDate
GO
CREATE PROCEDURE pr_DeleteCalculatedItems @StartDate smalldatetime, @EndDate smalldatetime, @PersonnelCode int
AS
    DELETE FROM tblCalculationResult
    WHERE PersonnelCode = @PersonnelCode AND CalculationDate >= @StartDate AND CalculationDate <= @EndDate
GO

-- CEngineQueries: master data of the engine
CREATE PROCEDURE pr_SelectHoliDay @CalenderCode int, @CurrentDate smalldatetime
AS
    SELECT CalendarCode, HoliDayDate, HoliDayTypeCode FROM tblHoliDays
    WHERE CalendarCode = @CalenderCode AND HoliDayDate = @CurrentDate
GO
CREATE PROCEDURE pr_SelectPersonalEssentialData
AS
    SELECT p.PersonalCode, p.InOutCard, p.Name, p.Family, p.CardingTypeCode, p.EmploymentTypeCode, p.EmploymentDate,
        p.EndOfEmployment, p.WorkGroupCode, p.WorkingPlaceCode, c.EarlyOverTimePermission, c.FinalOverTimePermission,
        c.MiddleOverTimePermission, c.WorkingOnVacationPermission, c.NightWorkPermission, c.FridayWorkPermission,
        c.ThursdayWorkPermission, c.ParameterListCode, p.PersonalNumber
    FROM tblPersonalData p INNER JOIN tblPersonalCalculationParameters c ON c.PersonalCode = p.PersonalCode
    WHERE p.DeleteFlag = 0
GO
CREATE PROCEDURE pr_SelectWorkGroupEssentialData
AS
    SELECT g.WorkGroupStartDate, g.WorkGroupPeriod, g.CalendarCode, g.WorkGroupHasExtraProperty, g.WorkGroupName,
        g.WorkGroupDescription, g.WorkGroupCode, p.WorkOnVacationCalc, p.PresenceCalc, p.WorkOnThursDayCalc,
        p.WorkOnFridayCalc, p.OutJobOutOfWorkingPeriod, p.CardingInOutJob, p.NightWorkInShift,
        p.NightWorkOutOfWorkingPeriod, p.SingleCarding, p.OverTimeWorkOnVacationCalc, p.WorkingInOffTime,
        p.FreeCardingOutJob, p.FreeCardingOffTime, p.VacationBetweenTowAbsence, p.VacationBetweenTwoLeave,
        p.DecreaseOffTimeCeiling, p.LunchTimeAsPresence, p.COEFEarlyLackOfWork, p.COEFMiddleLackOfWork,
        p.COEFFinalLackOfWork, p.COEFEarlyOverTime, p.COEFFinalOverTime, p.COEFMiddleOverTime, p.COEFOverTimeOnVacation,
        p.COEFOverTimeOnThursday, p.COEFOverTimeOnFriday, p.COEFOfSeperateOverTime, p.COEFOfWorkingPeriod,
        p.CalculateFreeDayAsVaction, p.COEFOfFreeDayOverTime, p.COEFOfOverTimeByForce, p.COEFOfNightWork,
        p.ParameterListCode, c.CalendarName, g.ShiftTypeCode, t.WorkingPeriodPercent, t.WorkingPeriodTypeName
    FROM tblWorkGroups g INNER JOIN tblWorkGroupCalculationParameters p ON p.WorkGroupCode = g.WorkGroupCode
        LEFT JOIN tblCalendar c ON c.CalendarCode = g.CalendarCode
        LEFT JOIN tblWorkingPeriodType t ON t.WorkingPeriodTypeCode = g.ShiftTypeCode
GO
CREATE PROCEDURE pr_SelectWorkGroupChangeData
AS
    SELECT WorkGroupCode, PersonnelCode, GroupChangeStartDate, GroupChangeEndDate FROM tblWorkGroupChange
GO
CREATE PROCEDURE pr_SelectWorkingPeriodGroupJunktion
AS
    SELECT WorkGroupCode, DayNumber, WorkingPeriodCode, WorkGroupChangeNumber, WorkingPeriodChangeNumber
    FROM tblWorkGroupWorkingPeriodJunktion
GO
CREATE PROCEDURE pr_SelectWorkingPeriodEssentialData
AS
    SELECT w.LunchStartTime, w.LunchEndtime, w.ShiftCount, w.NightWorkStartTime, w.NightWorkEndTime,
        w.AutomaticShiftCompletionTime, w.DayTypeCode, w.WorkingPeriodHasExtraProperty, w.WorkingPeriodName,
        w.WorkingPeriodDescription, r.CardingRangeStartTime, r.CardingRangeDuration, r.UseDuration, w.FloatingTime,
        w.WorkingPeriodCode, p.IgnorableLackOfWork, p.MaximumLackOfWork, p.MinimumEarlyOverTime, p.MaximumEarlyOverTime,
        p.MinimumFinalOverTime, p.MaximumFinalOverTime, p.MinimumMiddleOverTime, p.MaximumMiddleOverTime,
        p.MaximumTotalOverTime, p.MinimumTotalOverTime, p.MinimumOverTimeOnVacation, p.MaximumOverTimeOnVacation,
        p.MinimumOverTimeOnThursday, p.MaximumOverTimeOnThursday, p.MinimumOverTimeOnFriday, p.MaximumOverTimeOnFriday,
        p.SeperateOverTimeFrom, p.SeperateOverTimeTo, p.DecreaseAmountOnInOutWithoutPermission, p.DecreaseOnInOutFrom,
        p.DecreaseOnInOutTo, p.OverTimeAmountByForce, p.OverTimeByForceFrom, p.OverTimeByForceTo,
        p.DailyLeaveAmountInHour, p.ParameterListCode, p.AlwaysApplyFloat, p.ConstantValueToAddToPresence
    FROM tblWorkingPeriod w INNER JOIN tblWorkingPeriodCalculationParameters p ON p.WorkingPeriodCode = w.WorkingPeriodCode
        INNER JOIN tblCardingRange r ON r.WorkingPeriodCode = w.WorkingPeriodCode
GO
CREATE PROCEDURE pr_SelectWorkingPeriodChangeData
AS
    SELECT PersonalCode, ChangeDate, WorkingPeriodCode, WorkingPeriodLenght, WorkingPeriodDayNumber
    FROM tblPersonnelWorkingPeriodChange
GO
CREATE PROCEDURE pr_SelectInOutCardChangeData
AS
    SELECT PersonalCode, InOutCard, InOutStartDate, InOutEndDate, ChangeByUserCode, ChangeDate FROM tblInOutCardChange
GO
CREATE PROCEDURE pr_SelectCardingRangeData
AS
    SELECT WorkingPeriodCode, CardingRangeDescription, CardingRangeStartTime, CardingRangeDuration, UseDuration
    FROM tblCardingRange
GO
CREATE PROCEDURE pr_SelectWorkingPeriodShiftJunktion
AS
    SELECT WorkingPeriodCode, ShiftCode FROM tblShifts
GO
CREATE PROCEDURE pr_SelectShiftData
AS
    SELECT ShiftCode, WorkingPeriodCode, ShiftName, ShiftDescription, ShiftStartTime, ShiftEndTime, ShiftHasExtraProperty
    FROM tblShifts
GO

-- Swipes of one card in a range
CREATE PROCEDURE pr_SelectPersonnelInOutInRange @Card nchar(10), @StartDate smalldatetime, @EndDate smalldatetime
AS
    SELECT OrderID, InOutCard, InOutDate, InOutTime, InOutType, DeviceNumber, InOutHasExtraProperty FROM tblInOut
    WHERE InOutCard = @Card AND InOutDate >= @StartDate AND InOutDate <= @EndDate
    ORDER BY InOutDate, InOutTime
GO
-- From minute @FromTime of day @FromDate to minute @ToTime of day @ToDate
CREATE PROCEDURE pr_SelectPersonInOut @InOutCard nchar(10), @FromDate smalldatetime, @ToDate smalldatetime,
    @FromTime smallint, @ToTime smallint
AS
    SELECT OrderID, InOutCard, InOutDate, InOutTime, InOutType, DeviceNumber, InOutHasExtraProperty FROM tblInOut
    WHERE InOutCard = @InOutCard
        AND (InOutDate > @FromDate OR (InOutDate = @FromDate AND InOutTime >= @FromTime))
        AND (InOutDate < @ToDate OR (InOutDate = @ToDate AND InOutTime <= @ToTime))
    ORDER BY InOutDate, InOutTime
GO
CREATE PROCEDURE pr_BaseEngineSelectInOutInRange @InOutCard nchar(10), @StartDate smalldatetime, @EndDate smalldatetime,
    @StartTime smallint, @EndTime smallint
AS
    SELECT OrderID, InOutCard, InOutDate, InOutTime, InOutType, InOutHasExtraProperty, DeviceNumber FROM tblInOut
    WHERE InOutCard = @InOutCard
        AND (InOutDate > @StartDate OR (InOutDate = @StartDate AND InOutTime >= @StartTime))
        AND (InOutDate < @EndDate OR (InOutDate = @EndDate AND InOutTime <= @EndTime))
    ORDER BY InOutDate, InOutTime
GO

-- Leaves and permissions of one person
CREATE PROCEDURE pr_SelectPerosnnelDailyLeaveInDate @PersonnelCode int, @CurrentDate smalldatetime
AS
    SELECT OrderID, PersonalCode, LeaveStartDate, LeaveEndDate, LeaveType, LeaveCode, ExportByUserCode, ExportDate
    FROM tblDailyLeave
    WHERE PersonalCode = @PersonnelCode AND LeaveStartDate <= @CurrentDate AND LeaveEndDate >= @CurrentDate
GO
CREATE PROCEDURE pr_BaseEngineSelectPerosnnelDailyLeaveInDateRanges @PersonnelCode int, @CurrentDate smalldatetime,
    @NextDate smalldatetime
AS
    SELECT OrderID, PersonalCode, LeaveStartDate, LeaveEndDate, LeaveType, LeaveCode, ExportByUserCode, ExportDate
    FROM tblDailyLeave
    WHERE PersonalCode = @PersonnelCode AND LeaveStartDate <= @NextDate AND LeaveEndDate >= @CurrentDate
    ORDER BY LeaveStartDate
GO
CREATE PROCEDURE pr_SelectPerosnnelHourlyLeaveInDate @PersonnelCode int, @CurrentDate smalldatetime
AS
    SELECT OrderID, PersonalCode, LeaveDate, FromTime, ToTime, LeaveType, LeaveCode, ExportByUserCode, ExportDate
    FROM tblHourlyLeave
    WHERE PersonalCode = @PersonnelCode AND LeaveDate <= @CurrentDate AND DATEADD(day, 1, LeaveDate) > @CurrentDate
    ORDER BY FromTime
GO
CREATE PROCEDURE pr_BaseEngineSelectPerosnnelHourlyLeaveInDateRanges @PersonnelCode int, @CurrentDate smalldatetime,
    @NextDate smalldatetime
AS
    SELECT OrderID, PersonalCode, LeaveDate, FromTime, ToTime, LeaveType, LeaveCode, ExportByUserCode, ExportDate
    FROM tblHourlyLeave
    WHERE PersonalCode = @PersonnelCode AND LeaveDate >= @CurrentDate AND LeaveDate <= @NextDate
    ORDER BY LeaveDate, FromTime
GO
-- Daily and hourly leaves given to the person from the start of the year on
CREATE PROCEDURE pr_BaseEngineSelectExportedPermissionsForPersonnelFromDate @PersonnelCode int, @YearStartDate smalldatetime
AS
    SELECT OrderID, PersonalCode, LeaveCode, LeaveType, LeaveStartDate AS FromDate, LeaveEndDate AS ToDate,
        NULL AS FromTime, NULL AS ToTime, ExportDate
    FROM tblDailyLeave WHERE PersonalCode = @PersonnelCode AND LeaveStartDate >= @YearStartDate
    UNION ALL
    SELECT OrderID, PersonalCode, LeaveCode, LeaveType, LeaveDate, LeaveDate, FromTime, ToTime, ExportDate
    FROM tblHourlyLeave WHERE PersonalCode = @PersonnelCode AND LeaveDate >= @YearStartDate
GO

-- tblPersonnelLeavesTableAdapter: a person's leave ceilings
CREATE PROCEDURE dbo.pr_SelectPersonnelLeaveCeilByPersonnelCode @PersonnelCode int
AS
    SELECT PersonnelCode, LeaveCode, MonthlyUseCeil, YearlyUseCeil, LetLeaveMoreThanMonthCeil, Used, HasRemain,
        IsTransmittable, IsRedempable, TransmittedYearCeil, MonthlyTransmissionCeil, YearlyTransmissionCeil
    FROM tblPersonnelLeaves WHERE PersonnelCode = @PersonnelCode
GO
CREATE PROCEDURE dbo.pr_InsertPersonnelLeaveCeilByPersonnelCode @PersonnelCode int, @LeaveCode int, @MonthlyUseCeil int,
    @YearlyUseCeil int, @LetLeaveMoreThanMonthCeil bit, @Used int, @HasRemain bit, @IsTransmittable bit, @IsRedempable bit,
    @TransmittedYearCeil int, @MonthlyTransmissionCeil int, @YearlyTransmissionCeil int
AS
    INSERT INTO tblPersonnelLeaves (PersonnelCode, LeaveCode, MonthlyUseCeil, YearlyUseCeil, LetLeaveMoreThanMonthCeil,
        Used, HasRemain, IsTransmittable, IsRedempable, TransmittedYearCeil, MonthlyTransmissionCeil, YearlyTransmissionCeil)
    VALUES (@PersonnelCode, @LeaveCode, @MonthlyUseCeil, @YearlyUseCeil, @LetLeaveMoreThanMonthCeil, @Used, @HasRemain,
        @IsTransmittable, @IsRedempable, @TransmittedYearCeil, @MonthlyTransmissionCeil, @YearlyTransmissionCeil)
GO
CREATE PROCEDURE dbo.pr_UpdatePersonnelLeaveCeilByPersonnelCode @PersonnelCode int, @LeaveCode int, @MonthlyUseCeil int,
    @YearlyUseCeil int, @LetLeaveMoreThanMonthCeil bit, @Used int, @HasRemain bit, @IsTransmittable bit, @IsRedempable bit,
    @TransmittedYearCeil int, @MonthlyTransmissionCeil int, @YearlyTransmissionCeil int,
    @Original_PersonnelCode int, @Original_LeaveCode int, @Original_MonthlyUseCeil int = NULL,
    @Original_YearlyUseCeil int = NULL, @Original_LetLeaveMoreThanMonthCeil bit = NULL, @Original_Used int = NULL,
    @Original_HasRemain bit = NULL, @Original_IsTransmittable bit = NULL, @Original_IsRedempable bit = NULL,
    @Original_TransmittedYearCeil int = NULL, @Original_MonthlyTransmissionCeil int = NULL,
    @Original_YearlyTransmissionCeil int = NULL
AS
    UPDATE tblPersonnelLeaves SET PersonnelCode = @PersonnelCode, LeaveCode = @LeaveCode, MonthlyUseCeil = @MonthlyUseCeil,
        YearlyUseCeil = @YearlyUseCeil, LetLeaveMoreThanMonthCeil = @LetLeaveMoreThanMonthCeil, Used = @Used,
        HasRemain = @HasRemain, IsTransmittable = @IsTransmittable, IsRedempable = @IsRedempable,
        TransmittedYearCeil = @TransmittedYearCeil, MonthlyTransmissionCeil = @MonthlyTransmissionCeil,
        YearlyTransmissionCeil = @YearlyTransmissionCeil
    WHERE PersonnelCode = @Original_PersonnelCode AND LeaveCode = @Original_LeaveCode
GO
CREATE PROCEDURE dbo.pr_DeletePersonnelLeaveCeilByPersonnelCode @Original_PersonnelCode int, @Original_LeaveCode int,
    @Original_MonthlyUseCeil int = NULL, @Original_YearlyUseCeil int = NULL, @Original_LetLeaveMoreThanMonthCeil bit = NULL,
    @Original_Used int = NULL, @Original_HasRemain bit = NULL, @Original_IsTransmittable bit = NULL,
    @Original_IsRedempable bit = NULL, @Original_TransmittedYearCeil int = NULL,
    @Original_MonthlyTransmissionCeil int = NULL, @Original_YearlyTransmissionCeil int = NULL
AS
    DELETE FROM tblPersonnelLeaves WHERE PersonnelCode = @Original_PersonnelCode AND LeaveCode = @Original_LeaveCode
GO

-- Business layer (008): the personnel that use a work group (CDataOperationManager.CanDoCommand)
CREATE PROCEDURE pr_BaseSelectCountPersonelUseWorkGroup @WorkGroupCode int
AS
    SELECT COUNT(*) FROM tblPersonalData WHERE WorkGroupCode = @WorkGroupCode
GO
-- Business layer (008): a person's calculated items in a range of days (CShiftType.FillShiftTypeTable). Day by day,
-- the items the others of the day are read against come first: 40 (the rounded count) and 54 (the off-day type).
CREATE PROCEDURE pr_BaseSelectPersonelCalculatedDataInRange @PersonnelCode int, @StartDate smalldatetime, @EndDate smalldatetime
AS
    SELECT CalculationDate, CalculatedItemCode, CalculatedValue FROM tblCalculationResult
    WHERE PersonnelCode = @PersonnelCode AND CalculationDate >= @StartDate AND CalculationDate <= @EndDate
    ORDER BY CalculationDate, CASE WHEN CalculatedItemCode IN (40, 54) THEN 0 ELSE 1 END, CalculatedItemCode
GO
