-- General data (base information) that the personnel database reads: the medical-history checklist and the
-- lookups its views show beside the codes they store.
CREATE DATABASE dbGeneralData
GO
USE dbGeneralData
GO
CREATE TABLE tblMedicalHistory (Id int NOT NULL PRIMARY KEY, Description nvarchar(100) NOT NULL)
GO
CREATE TABLE tblWorkshop (Id int NOT NULL PRIMARY KEY, Description nvarchar(50) NOT NULL, Company int NULL)
GO
CREATE TABLE tblDepartment (Id int NOT NULL PRIMARY KEY, Description nvarchar(50) NOT NULL, Workshop int NULL)
GO
CREATE TABLE tblBankBranch (Id int NOT NULL PRIMARY KEY, Description nvarchar(50) NOT NULL, Bank int NULL)
GO
CREATE TABLE tblTrainingCourse (Id int NOT NULL PRIMARY KEY, Description nvarchar(100) NOT NULL)
GO
CREATE TABLE tblPayItem (Id int NOT NULL PRIMARY KEY, Description nvarchar(50) NOT NULL)
GO
