-- Database of the 007 SylaDor example.
CREATE DATABASE dbSylaDorExample
GO
USE dbSylaDorExample
GO
CREATE TABLE tblColor (Id int NOT NULL PRIMARY KEY, Description nvarchar(50) NOT NULL)
GO
INSERT INTO tblColor (Id, Description) VALUES (1, N'Red')
GO
CREATE PROCEDURE spColorInsert @Id int, @Description nvarchar(50)
AS
INSERT INTO tblColor (Id, Description) VALUES (@Id, @Description)
GO
