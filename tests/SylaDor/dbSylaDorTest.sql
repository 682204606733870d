-- The tests' own small database for SylaDor's SqlClient and Methods.
CREATE DATABASE dbSylaDorTest
GO
USE dbSylaDorTest
GO
CREATE TABLE tblColor (Id int NOT NULL PRIMARY KEY, Description nvarchar(50) NOT NULL)
GO
CREATE TABLE tblCar (Id int IDENTITY(1,1) PRIMARY KEY, Color int NOT NULL)
GO
CREATE PROCEDURE spColorInsert @Id int, @Description nvarchar(50)
AS
INSERT INTO tblColor (Id, Description) VALUES (@Id, @Description)
GO
-- Lists the tables that still use the colour; deletes it when none does.
CREATE PROCEDURE spColorDelete @Criteria int
AS
IF EXISTS (SELECT * FROM tblCar WHERE Color = @Criteria)
BEGIN
    SELECT N'خودروها' AS TablePersianName, 'Cars' AS TableEnglishName
    RETURN
END
DELETE FROM tblColor WHERE Id = @Criteria
GO
CREATE PROCEDURE spColorCalculated @Id int
AS
RAISERROR('The colour is used by a calculation', 16, 10)
GO
-- The guard and patrol tables that setCombo's fallback for text codes reads.
CREATE TABLE tblPatrolMans (ID nvarchar(50) NOT NULL, FirstName nvarchar(50), LastName nvarchar(50))
GO
CREATE TABLE tblCheckpoints (CheckpointTag nvarchar(50) NOT NULL, CheckpointName nvarchar(100))
GO
CREATE TABLE tblEvents (EventCode nvarchar(50) NOT NULL, EventName nvarchar(100))
GO
INSERT INTO tblPatrolMans VALUES ('AA000001', 'Ali', 'Rezaei')
INSERT INTO tblCheckpoints VALUES ('C0000001', 'Gate')
INSERT INTO tblEvents VALUES ('EE000001', 'Door open')
GO
