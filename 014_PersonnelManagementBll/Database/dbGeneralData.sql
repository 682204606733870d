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
-- Read by 013 Selection.FillCombo as dbGeneralData.dbo.<table>: the operators that join filter rows, the sort
-- directions and the conditions (operator 1 is And, sort 1 ascending and 2 descending; a condition's Description is
-- the SQL operator it puts between field and value).
CREATE TABLE tblOperator (
    Id int NOT NULL PRIMARY KEY,
    Description nvarchar(50) NOT NULL,
    FarsiDescription nvarchar(50) NOT NULL)
GO
CREATE TABLE tblSort (
    Id int NOT NULL PRIMARY KEY,
    Description nvarchar(50) NOT NULL,
    FarsiDescription nvarchar(50) NOT NULL)
GO
CREATE TABLE tblCondition (
    Id int NOT NULL PRIMARY KEY,
    Description nvarchar(20) NOT NULL)
GO
INSERT INTO tblOperator (Id, Description, FarsiDescription) VALUES (1, N'And', N'و')
INSERT INTO tblOperator (Id, Description, FarsiDescription) VALUES (2, N'Or', N'یا')
INSERT INTO tblSort (Id, Description, FarsiDescription) VALUES (1, N'Ascending', N'صعودی')
INSERT INTO tblSort (Id, Description, FarsiDescription) VALUES (2, N'Descending', N'نزولی')
INSERT INTO tblCondition (Id, Description) VALUES (1, N'=')
INSERT INTO tblCondition (Id, Description) VALUES (2, N'<>')
INSERT INTO tblCondition (Id, Description) VALUES (3, N'>')
INSERT INTO tblCondition (Id, Description) VALUES (4, N'<')
INSERT INTO tblCondition (Id, Description) VALUES (5, N'>=')
INSERT INTO tblCondition (Id, Description) VALUES (6, N'<=')
INSERT INTO tblCondition (Id, Description) VALUES (7, N'Like')
INSERT INTO tblCondition (Id, Description) VALUES (8, N'Not Like')
GO
