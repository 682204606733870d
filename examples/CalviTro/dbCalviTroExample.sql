-- Sample data for the 013 CalviTro example (and its tests): employees and their cities, and filter group 1 over
-- them in dbCalviTro's tblFilterFields (013_CalviTro/Database/dbCalviTro.sql, run before this script).
CREATE DATABASE dbCalviTroExample
GO
USE dbCalviTroExample
GO
CREATE TABLE tblCity (
    Id int NOT NULL PRIMARY KEY,
    Description nvarchar(50) NOT NULL,
    FarsiDescription nvarchar(50) NOT NULL)
GO
CREATE TABLE tblEmployee (
    Id int NOT NULL PRIMARY KEY,
    PersonnelNo nvarchar(10) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    LastName nvarchar(50) NOT NULL,
    City int NOT NULL,
    BirthDate datetime NOT NULL,
    Salary int NOT NULL)
GO
INSERT INTO tblCity (Id, Description, FarsiDescription) VALUES (1, N'Tehran', N'تهران')
INSERT INTO tblCity (Id, Description, FarsiDescription) VALUES (2, N'Shiraz', N'شیراز')
INSERT INTO tblCity (Id, Description, FarsiDescription) VALUES (3, N'Tabriz', N'تبریز')
INSERT INTO tblEmployee VALUES (1, N'101', N'Ali', N'Karimi', 1, '1980-03-21', 52000)
INSERT INTO tblEmployee VALUES (2, N'102', N'Sara', N'Ahmadi', 2, '1985-07-02', 61000)
INSERT INTO tblEmployee VALUES (3, N'103', N'Reza', N'Moradi', 1, '1990-11-15', 47000)
INSERT INTO tblEmployee VALUES (4, N'104', N'Maryam', N'Karimi', 3, '1978-01-30', 70000)
GO
INSERT INTO dbCalviTro.dbo.tblFilterFields VALUES (1, 1, N'PersonnelNo', NULL, 1, 0, N'Personnel number', N'شماره پرسنلی')
INSERT INTO dbCalviTro.dbo.tblFilterFields VALUES (2, 1, N'FirstName', NULL, 1, 0, N'First name', N'نام')
INSERT INTO dbCalviTro.dbo.tblFilterFields VALUES (3, 1, N'LastName', NULL, 1, 0, N'Last name', N'نام خانوادگی')
INSERT INTO dbCalviTro.dbo.tblFilterFields VALUES (4, 1, N'City', N'dbCalviTroExample.dbo.tblCity', 2, 1, N'City', N'شهر')
INSERT INTO dbCalviTro.dbo.tblFilterFields VALUES (5, 1, N'BirthDate', NULL, 3, 0, N'Birth date', N'تاریخ تولد')
INSERT INTO dbCalviTro.dbo.tblFilterFields VALUES (6, 1, N'Salary', NULL, 4, 0, N'Salary', N'حقوق')
GO
