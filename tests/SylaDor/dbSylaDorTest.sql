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
