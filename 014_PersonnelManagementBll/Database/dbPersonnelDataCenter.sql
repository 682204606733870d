-- The central (data centre) database to which PersonnelDataCenter copies each employee's basic fields.
CREATE DATABASE dbPersonnelDataCenter
GO
USE dbPersonnelDataCenter
GO
CREATE TABLE tblPersonnel (
    PersonnelId bigint NOT NULL PRIMARY KEY,
    PersonnelNumber bigint NULL,
    Name nvarchar(50) NULL,
    LastName nvarchar(50) NULL,
    IdentificationNumber nvarchar(15) NULL,
    FatherName nvarchar(15) NULL)
GO
CREATE PROCEDURE pr_InsertPersonnel @PersonnelId bigint, @PersonnelNumber bigint = NULL, @Name nvarchar(50) = NULL,
    @LastName nvarchar(50) = NULL, @IdentificationNumber nvarchar(15) = NULL, @FatherName nvarchar(15) = NULL
AS
INSERT INTO tblPersonnel (PersonnelId, PersonnelNumber, Name, LastName, IdentificationNumber, FatherName)
VALUES (@PersonnelId, @PersonnelNumber, @Name, @LastName, @IdentificationNumber, @FatherName)
GO
CREATE PROCEDURE pr_UpdatePersonnel @PersonnelNumber bigint = NULL, @Name nvarchar(50) = NULL, @LastName nvarchar(50) = NULL,
    @IdentificationNumber nvarchar(15) = NULL, @FatherName nvarchar(15) = NULL, @PersonnelId bigint
AS
UPDATE tblPersonnel SET PersonnelNumber = @PersonnelNumber, Name = @Name, LastName = @LastName,
    IdentificationNumber = @IdentificationNumber, FatherName = @FatherName
WHERE PersonnelId = @PersonnelId
GO
CREATE PROCEDURE pr_DeletePersonnel @PersonnelId bigint
AS
DELETE FROM tblPersonnel WHERE PersonnelId = @PersonnelId
GO
