-- dbGuardAndPatrol: the database of 011 GuardAndPatrolManagement (frmMain, frmReport, the calendar controls) and of
-- 006 GaurdAndPatrolTool. The tables and views are those the typed DataSets GuardAndPatrolManagement.DS and
-- InOutControl.Base.DataLayer.DSCalenderDefine, and the SQL written in the code, read and write.
CREATE DATABASE [dbGuardAndPatrol]
GO
USE [dbGuardAndPatrol]
GO

-- Events a reader records between visits (event tags); Importance is the index chosen in the events screen.
CREATE TABLE [dbo].[tblEvents] (
    [EventCode] nvarchar(50) NOT NULL,
    [EventName] nvarchar(100) NULL,
    [Importance] nvarchar(10) NULL,
    CONSTRAINT [PK_tblEvents] PRIMARY KEY ([EventCode])
)
GO

-- Checkpoints (posts) by the UID of their tag; PositionX/PositionY place a checkpoint on a plan (0 when not placed).
CREATE TABLE [dbo].[tblCheckpoints] (
    [CheckpointTag] nvarchar(50) NOT NULL,
    [CheckpointName] nvarchar(100) NULL,
    [PositionX] int NULL DEFAULT 0,
    [PositionY] int NULL DEFAULT 0,
    CONSTRAINT [PK_tblCheckpoints] PRIMARY KEY ([CheckpointTag])
)
GO

-- Readers (devices) by the code a reader reports in its dump header.
CREATE TABLE [dbo].[tblDevice] (
    [DeviceCode] nvarchar(50) NOT NULL,
    [DeviceName] nvarchar(100) NULL,
    CONSTRAINT [PK_tblDevice] PRIMARY KEY ([DeviceCode])
)
GO

-- Groups (stations): a reader's code and the checkpoints it patrols (tblJunctions).
CREATE TABLE [dbo].[tblGroups] (
    [DeviceCode] nvarchar(50) NOT NULL,
    [GroupName] nvarchar(100) NULL,
    CONSTRAINT [PK_tblGroups] PRIMARY KEY ([DeviceCode])
)
GO

CREATE TABLE [dbo].[tblJunctions] (
    [DeviceCode] nvarchar(50) NOT NULL,
    [CheckpointTag] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_tblJunctions] PRIMARY KEY ([DeviceCode], [CheckpointTag])
)
GO

-- Calendars, holiday types and the holidays of each calendar (the calendar controls, DSCalenderDefine).
CREATE TABLE [dbo].[tblCalendar] (
    [CalendarCode] int IDENTITY(1,1) NOT NULL,
    [CalendarName] nvarchar(100) NOT NULL,
    [Description] nvarchar(200) NULL,
    CONSTRAINT [PK_tblCalendar] PRIMARY KEY ([CalendarCode])
)
GO

-- HoliDayColor is the colour as text "a.r.g.b".
CREATE TABLE [dbo].[tblHolidayType] (
    [HoliDayTypeCode] tinyint IDENTITY(1,1) NOT NULL,
    [HoliDayName] nvarchar(100) NOT NULL,
    [HoliDayColor] nvarchar(50) NULL,
    CONSTRAINT [PK_tblHolidayType] PRIMARY KEY ([HoliDayTypeCode])
)
GO

-- A calendar's holidays go with it: the calendar control deletes only the calendar's row.
CREATE TABLE [dbo].[tblHoliDays] (
    [CalendarCode] int NOT NULL,
    [HoliDayDate] datetime NOT NULL,
    [HoliDayTypeCode] tinyint NOT NULL,
    CONSTRAINT [PK_tblHoliDays] PRIMARY KEY ([CalendarCode], [HoliDayDate]),
    CONSTRAINT [FK_tblHoliDays_tblCalendar] FOREIGN KEY ([CalendarCode]) REFERENCES [dbo].[tblCalendar] ([CalendarCode]) ON DELETE CASCADE
)
GO

-- Work groups: a rotation of WorkGroupPeriod days (tblWorkingGroupJunction: the route of each day) from
-- WorkGroupStartDate, laid out day by day in tbl_WorkGroupDateRoute.
CREATE TABLE [dbo].[tblWorkingGroup] (
    [WorkGroupCode] int IDENTITY(1,1) NOT NULL,
    [WorkGroupName] nvarchar(100) NOT NULL,
    [WorkGroupDescription] nvarchar(200) NULL,
    [WorkGroupStartDate] datetime NOT NULL,
    [WorkGroupPeriod] tinyint NOT NULL,
    [CalendarCode] int NULL,
    [WorkGroupHasExtraProperty] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_tblWorkingGroup] PRIMARY KEY ([WorkGroupCode])
)
GO

-- Patrolmen (guards) by the UID of their tag; WorkGroupCode is their work group, GroupName the group the
-- data-gathering screen filters on.
CREATE TABLE [dbo].[tblPatrolMans] (
    [DeviceCode] nvarchar(50) NOT NULL,
    [ID] nvarchar(50) NOT NULL,
    [FirstName] nvarchar(50) NULL,
    [LastName] nvarchar(50) NULL,
    [Picture] varbinary(max) NULL,
    [PersonnelCode] int NULL,
    [WorkGroupCode] int NULL,
    [GroupName] nvarchar(100) NULL,
    CONSTRAINT [PK_tblPatrolMans] PRIMARY KEY ([DeviceCode], [ID])
)
GO

-- What the readers recorded: one row a checkpoint visit. 006 inserts its rows positionally, in this column order.
CREATE TABLE [dbo].[tblDeviceData] (
    [DeviceCode] nvarchar(50) NULL,
    [TagCode] nvarchar(50) NULL,
    [PatrolManId] nvarchar(50) NULL,
    [Date] datetime NULL,
    [Time] nvarchar(10) NULL,
    [Event] nvarchar(50) NULL
)
GO

-- Routes and their checkpoints; MinInterval/MaxInterval are minutes after the previous checkpoint, Order the place
-- of the checkpoint in the route. The route screen saves names only: a route starts at 00:00 (the work-group screen
-- times its rotation from StartTime).
CREATE TABLE [dbo].[tblRoute] (
    [RouteID] int IDENTITY(1,1) NOT NULL,
    [RouteName] nvarchar(100) NOT NULL,
    [StartTime] nvarchar(10) NULL DEFAULT '00:00',
    CONSTRAINT [PK_tblRoute] PRIMARY KEY ([RouteID])
)
GO

CREATE TABLE [dbo].[tblRouteCheckpoint] (
    [RouteID] int NOT NULL,
    [CheckpointTag] nvarchar(50) NOT NULL,
    [MinInterval] int NULL,
    [MaxInterval] int NULL,
    [Order] int NULL,
    CONSTRAINT [PK_tblRouteCheckpoint] PRIMARY KEY ([RouteID], [CheckpointTag])
)
GO

CREATE TABLE [dbo].[tblWorkingGroupJunction] (
    [WorkGroupCode] int NOT NULL,
    [DayNumber] tinyint NOT NULL,
    [RouteID] int NULL,
    CONSTRAINT [PK_tblWorkingGroupJunction] PRIMARY KEY ([WorkGroupCode], [DayNumber])
)
GO

CREATE TABLE [dbo].[tbl_WorkGroupDateRoute] (
    [WorkGroupCode] int NOT NULL,
    [RouteDate] datetime NOT NULL,
    [RouteID] int NULL,
    CONSTRAINT [PK_tbl_WorkGroupDateRoute] PRIMARY KEY ([WorkGroupCode], [RouteDate])
)
GO

-- The three plans of a route: a span of days, a start time, a fixed time window.
CREATE TABLE [dbo].[tblRouteDate] (
    [RouteID] int NOT NULL,
    [StartDate] datetime NOT NULL,
    [EndDate] datetime NOT NULL,
    CONSTRAINT [PK_tblRouteDate] PRIMARY KEY ([RouteID], [StartDate], [EndDate])
)
GO

CREATE TABLE [dbo].[tblRouteTime] (
    [RouteID] int NOT NULL,
    [StartTime] nvarchar(10) NOT NULL,
    CONSTRAINT [PK_tblRouteTime] PRIMARY KEY ([RouteID], [StartTime])
)
GO

CREATE TABLE [dbo].[tblRouteInorder] (
    [RouteID] int NOT NULL,
    [StartTime] nvarchar(10) NOT NULL,
    [EndTime] nvarchar(10) NOT NULL,
    CONSTRAINT [PK_tblRouteInorder] PRIMARY KEY ([RouteID], [StartTime], [EndTime])
)
GO

-- Recorded visits with the names of their checkpoint, patrolman and event.
CREATE VIEW [dbo].[vw_DataRecieved] AS
SELECT d.[DeviceCode], d.[TagCode], c.[CheckpointTag], c.[CheckpointName], d.[Date], d.[Time], d.[PatrolManId],
       p.[FirstName] + ' ' + p.[LastName] AS [PersonnelName], d.[Event], e.[EventName]
FROM [dbo].[tblDeviceData] d
LEFT OUTER JOIN [dbo].[tblCheckpoints] c ON c.[CheckpointTag] = d.[TagCode]
LEFT OUTER JOIN [dbo].[tblPatrolMans] p ON p.[ID] = d.[PatrolManId]
LEFT OUTER JOIN [dbo].[tblEvents] e ON e.[EventCode] = d.[Event]
GO

CREATE VIEW [dbo].[vw_RouteCheckPoint] AS
SELECT rc.[RouteID], r.[RouteName], rc.[CheckpointTag], c.[CheckpointName], rc.[MinInterval], rc.[MaxInterval], rc.[Order]
FROM [dbo].[tblRouteCheckpoint] rc
INNER JOIN [dbo].[tblRoute] r ON r.[RouteID] = rc.[RouteID]
LEFT OUTER JOIN [dbo].[tblCheckpoints] c ON c.[CheckpointTag] = rc.[CheckpointTag]
GO

CREATE VIEW [dbo].[vw_RouteDate] AS
SELECT rd.[RouteID], r.[RouteName], rd.[StartDate], rd.[EndDate]
FROM [dbo].[tblRouteDate] rd
INNER JOIN [dbo].[tblRoute] r ON r.[RouteID] = rd.[RouteID]
GO

CREATE VIEW [dbo].[vw_RouteDateCheckpoints] AS
SELECT rd.[RouteID], rd.[StartDate], rd.[EndDate], rc.[CheckpointTag], c.[CheckpointName], rc.[Order]
FROM [dbo].[tblRouteDate] rd
INNER JOIN [dbo].[tblRouteCheckpoint] rc ON rc.[RouteID] = rd.[RouteID]
LEFT OUTER JOIN [dbo].[tblCheckpoints] c ON c.[CheckpointTag] = rc.[CheckpointTag]
GO

CREATE VIEW [dbo].[vw_RouteTime] AS
SELECT rt.[RouteID], r.[RouteName], rt.[StartTime]
FROM [dbo].[tblRouteTime] rt
INNER JOIN [dbo].[tblRoute] r ON r.[RouteID] = rt.[RouteID]
GO

CREATE VIEW [dbo].[vw_RouteTimeChechpoints] AS
SELECT rt.[RouteID], rt.[StartTime], rc.[CheckpointTag], c.[CheckpointName], rc.[MinInterval], rc.[MaxInterval], rc.[Order]
FROM [dbo].[tblRouteTime] rt
INNER JOIN [dbo].[tblRouteCheckpoint] rc ON rc.[RouteID] = rt.[RouteID]
LEFT OUTER JOIN [dbo].[tblCheckpoints] c ON c.[CheckpointTag] = rc.[CheckpointTag]
GO

CREATE VIEW [dbo].[vw_RouteInOrder] AS
SELECT ri.[RouteID], r.[RouteName], ri.[StartTime], ri.[EndTime]
FROM [dbo].[tblRouteInorder] ri
INNER JOIN [dbo].[tblRoute] r ON r.[RouteID] = ri.[RouteID]
GO

CREATE VIEW [dbo].[vw_RouteInOrderCheckPoint] AS
SELECT ri.[RouteID], ri.[StartTime], ri.[EndTime], rc.[CheckpointTag], c.[CheckpointName], rc.[Order]
FROM [dbo].[tblRouteInorder] ri
INNER JOIN [dbo].[tblRouteCheckpoint] rc ON rc.[RouteID] = ri.[RouteID]
LEFT OUTER JOIN [dbo].[tblCheckpoints] c ON c.[CheckpointTag] = rc.[CheckpointTag]
GO

CREATE VIEW [dbo].[vw_WorkingGroupJunction] AS
SELECT wj.[WorkGroupCode], w.[WorkGroupName], w.[WorkGroupStartDate], wj.[DayNumber], wj.[RouteID], r.[RouteName]
FROM [dbo].[tblWorkingGroupJunction] wj
INNER JOIN [dbo].[tblWorkingGroup] w ON w.[WorkGroupCode] = wj.[WorkGroupCode]
LEFT OUTER JOIN [dbo].[tblRoute] r ON r.[RouteID] = wj.[RouteID]
GO

CREATE VIEW [dbo].[vw_PatrolMansAndWorkGroup] AS
SELECT p.[ID], p.[FirstName] + ' ' + p.[LastName] AS [PersonnelName], p.[WorkGroupCode], w.[WorkGroupName]
FROM [dbo].[tblPatrolMans] p
LEFT OUTER JOIN [dbo].[tblWorkingGroup] w ON w.[WorkGroupCode] = p.[WorkGroupCode]
GO

-- The route of each day for each patrolman, through his work group.
CREATE VIEW [dbo].[vw_PatrolMansAndRoute] AS
SELECT p.[ID], p.[FirstName] + ' ' + p.[LastName] AS [PersonnelName], w.[WorkGroupCode], w.[WorkGroupName],
       w.[WorkGroupStartDate], d.[RouteDate], d.[RouteID], r.[RouteName], r.[StartTime]
FROM [dbo].[tblPatrolMans] p
INNER JOIN [dbo].[tblWorkingGroup] w ON w.[WorkGroupCode] = p.[WorkGroupCode]
INNER JOIN [dbo].[tbl_WorkGroupDateRoute] d ON d.[WorkGroupCode] = w.[WorkGroupCode]
LEFT OUTER JOIN [dbo].[tblRoute] r ON r.[RouteID] = d.[RouteID]
GO
