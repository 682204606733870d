-- The host's tables that 013 Selection reads on the connection it is given: the fields each filter group offers
-- (tblFilterFields), and, for the Selection(connectionString) constructor, the operators, sorts and conditions, here
-- views of dbGeneralData's tables (013_CalviTro/Database/dbGeneralData.sql), which FillCombo reads directly.
-- FieldType: 1, 4 and 5 text (4 a number in the Excel export), 2 an Id looked up in TableName (Id, Description and,
-- with HasFarsiField, FarsiDescription), 3 a date.
CREATE DATABASE dbCalviTro
GO
USE dbCalviTro
GO
CREATE TABLE tblFilterFields (
    Id int NOT NULL PRIMARY KEY,
    FilterGroup smallint NOT NULL,
    Field nvarchar(50) NOT NULL,
    TableName nvarchar(100) NULL,
    FieldType tinyint NOT NULL,
    HasFarsiField bit NOT NULL DEFAULT 0,
    Description nvarchar(50) NOT NULL,
    FarsiDescription nvarchar(50) NOT NULL)
GO
CREATE VIEW tblOperator AS SELECT Id, Description, FarsiDescription FROM dbGeneralData.dbo.tblOperator
GO
CREATE VIEW tblSort AS SELECT Id, Description, FarsiDescription FROM dbGeneralData.dbo.tblSort
GO
CREATE VIEW tblCondition AS SELECT Id, Description FROM dbGeneralData.dbo.tblCondition
GO
