-- The personnel database of 014 PersonnelManagementBll: employees, their statements (pay orders), insurance,
-- loans, training and time tables, and the groups that apply a statement, an insurance or a time-table setting to
-- the employees their filters choose. Codes (Sex, Department, PayItem, ...) are the ids of base information; the
-- texts of some of them are in dbGeneralData. Parameters the code may send without a value default to NULL.
CREATE DATABASE dbPersonnel
GO
USE dbPersonnel
GO

-- Employees -------------------------------------------------------------------------------------------------------
CREATE TABLE tblPersonnel (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Picture image NULL,
    PersonnelNumber bigint NULL,
    Name nvarchar(50) NULL,
    LastName nvarchar(50) NULL,
    IdentificationNumber nvarchar(15) NULL,
    FatherName nvarchar(15) NULL,
    BirthDate datetime NULL,
    BirthPlace int NULL,
    BirthDepartment nvarchar(50) NULL,
    IssuePlace int NULL,
    IssueDate datetime NULL,
    NationalNumber nvarchar(10) NULL,
    Sex int NULL,
    Religion int NULL,
    Nationality int NULL,
    Marriage int NULL,
    MarriageDate datetime NULL)
GO
CREATE TABLE tblPersonnelInterview (
    PersonnelId bigint NOT NULL,
    InterviewerName nvarchar(50) NULL,
    InterviewerLastName nvarchar(50) NULL,
    InterviewDate datetime NULL,
    Opinion nvarchar(500) NULL)
GO
CREATE TABLE tblPersonnelJobHistory (
    PersonnelId bigint NOT NULL,
    CompanyName nvarchar(50) NULL,
    CompanyAddress nvarchar(100) NULL,
    CompanyPhone nvarchar(15) NULL,
    Position int NULL,
    Employment int NULL,
    StartDate datetime NULL,
    EndDate datetime NULL,
    DayOfHistory int NULL,
    DayOfInsurance int NULL,
    LeaveReason nvarchar(100) NULL)
GO
CREATE TABLE tblPersonnelAdditional (
    PersonnelId bigint NOT NULL PRIMARY KEY,
    HairColor int NULL, EyeColor int NULL, SkinColor int NULL, Physical int NULL,
    ShoeSize int NULL, ClothingSize int NULL, TrousersSize int NULL, Bodily int NULL,
    Military int NULL, MilitaryPlace nvarchar(50) NULL, MilitaryDuration nvarchar(8) NULL,
    Prerogative int NULL, PrerogativeDuration nvarchar(8) NULL, PrerogativePercent int NULL, PrerogativeRelation int NULL,
    IntroductionName nvarchar(50) NULL, IntroductionLastName nvarchar(50) NULL,
    GuaranteeName nvarchar(50) NULL, GuaranteeLastName nvarchar(50) NULL, GuaranteeIdentificationNumber nvarchar(15) NULL,
    GuaranteeBirthPlace int NULL, GuaranteeIssuePlace int NULL, GuaranteeJob nvarchar(50) NULL,
    GuaranteeAddress nvarchar(100) NULL, GuaranteePhone nvarchar(15) NULL, GuaranteeNumber nvarchar(15) NULL,
    GuaranteeDate datetime NULL, Guarantee int NULL, GuaranteeValue decimal(18, 0) NULL,
    WorkCondition int NULL, Machine int NULL, Membership int NULL, Weight float NULL, Tall int NULL,
    DrivingCertificateNo nvarchar(15) NULL, PassPortNumber nvarchar(15) NULL, Language int NULL)
GO
CREATE TABLE tblPersonnelRelation (
    PersonnelId bigint NOT NULL,
    Relation int NULL,
    Name nvarchar(50) NULL,
    LastName nvarchar(50) NULL,
    FatherName nvarchar(50) NULL,
    IdentificationNumber nvarchar(15) NULL,
    NationalNumber nvarchar(10) NULL,
    BirthDate datetime NULL,
    BirthPlace int NULL,
    IssuePlace int NULL,
    Sex int NULL,
    Marriage int NULL,
    Military int NULL,
    Education int NULL,
    Course int NULL,
    Job nvarchar(50) NULL,
    Sponsor bit NOT NULL DEFAULT 0,
    Child bit NOT NULL DEFAULT 0)
GO
CREATE TABLE tblPersonnelAddress (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonnelId bigint NOT NULL,
    Housing int NULL,
    Address nvarchar(200) NULL,
    PostCode nvarchar(15) NULL,
    HomePhone nvarchar(15) NULL,
    WorkPhone nvarchar(15) NULL,
    Fax nvarchar(15) NULL,
    Mobile nvarchar(15) NULL,
    E_Mail nvarchar(50) NULL,
    WebPage nvarchar(50) NULL)
GO
CREATE TABLE tblPersonnelEducation (
    PersonnelId bigint NOT NULL,
    Institute int NULL,
    InstituteName nvarchar(50) NULL,
    InstitutePlace int NULL,
    InstituteAddress nvarchar(100) NULL,
    Certificate int NULL,
    Course int NULL,
    StartDate datetime NULL,
    EndDate datetime NULL,
    Average decimal(5, 2) NULL,
    Assessment bit NOT NULL DEFAULT 0)
GO
CREATE TABLE tblPersonnelMedicalHistory (
    PersonnelId bigint NOT NULL,
    MedicalHistory int NOT NULL,
    Comment nvarchar(200) NULL)
GO

-- Statements (pay orders) and their pay items; GroupId is the group statement that issued one ----------------------
CREATE TABLE tblPersonnelStatement (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonnelId bigint NOT NULL,
    StatementNumber nvarchar(15) NULL,
    IssueDate datetime NULL,
    StatementDescription nvarchar(50) NULL,
    Statement int NULL,
    Employment int NULL,
    EmploymentDate datetime NULL,
    ContractEndDate datetime NULL,
    Workshop int NULL,
    Department int NULL,
    Position int NULL,
    JobCategory int NULL,
    Job int NULL,
    [Group] int NULL,
    Base int NULL,
    ServiceYears smallint NULL,
    TaxExemption int NULL,
    CostCenter int NULL,
    Project int NULL,
    PayPlace int NULL,
    BankBranch int NULL,
    BankAccount int NULL,
    BankAccountNumber nvarchar(24) NULL,
    BankCardNumber nvarchar(16) NULL,
    PersonnelStatus int NULL,
    RunDate datetime NULL,
    AdjustDate datetime NULL,
    Calculation bit NOT NULL DEFAULT 0,
    GroupId bigint NULL)
GO
CREATE TABLE tblPersonnelStatementValues (
    Id bigint NOT NULL,
    PayItem int NOT NULL,
    Value bigint NULL)
GO

-- Groups: a title and the filters that choose its employees ----------------------------------------------------------
CREATE TABLE tblGroupTitle (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupType tinyint NOT NULL,
    Description nvarchar(50) NULL)
GO
CREATE TABLE tblGroupFilter (
    Id bigint NOT NULL,
    Seq int NOT NULL,
    FilterGroup tinyint NOT NULL,
    Field nvarchar(50) NOT NULL,
    Value nvarchar(50) NULL)
GO
CREATE TABLE tblGroupStatementTitle (
    Id bigint NOT NULL PRIMARY KEY,
    Statement int NULL,
    Employment int NULL,
    EmploymentDate datetime NULL,
    ContractEndDate datetime NULL,
    Workshop int NULL,
    Department int NULL,
    Position int NULL,
    JobCategory int NULL,
    Job int NULL,
    [Group] int NULL,
    Base int NULL,
    ServiceYears smallint NULL,
    TaxExemption int NULL,
    CostCenter int NULL,
    Project int NULL,
    PayPlace int NULL,
    BankBranch int NULL,
    BankAccount int NULL,
    PersonnelStatus int NULL,
    RunDate datetime NULL,
    AdjustDate datetime NULL)
GO
CREATE TABLE tblGroupStatementDetail (
    Id bigint NOT NULL,
    PayItem int NOT NULL,
    Value bigint NULL,
    AdditionPercent int NULL,
    AdditionValue bigint NULL)
GO

-- Insurance and loans -------------------------------------------------------------------------------------------------
CREATE TABLE tblPersonnelInsurance (
    PersonnelId bigint NOT NULL,
    Insurance int NOT NULL,
    RunDate datetime NOT NULL,
    InsuranceNumber nvarchar(15) NULL,
    Number int NULL,
    InsuranceStatus int NULL,
    MainInsurance bit NOT NULL DEFAULT 0,
    LeaveDate datetime NULL,
    Calculation bit NOT NULL DEFAULT 0,
    GroupId bigint NULL)
GO
CREATE TABLE tblGroupInsuranceDetail (
    Id bigint NOT NULL PRIMARY KEY,
    RunDate datetime NOT NULL,
    Insurance int NULL,
    Number int NULL,
    InsuranceStatus int NULL,
    MainInsurance bit NOT NULL DEFAULT 0)
GO
CREATE TABLE tblPersonnelLoan (
    PersonnelId bigint NOT NULL,
    Loan int NOT NULL,
    LoanAmount bigint NULL,
    LoanRemainder bigint NULL,
    PaymentValue bigint NULL,
    PaymentCount int NULL,
    LoanNumber nvarchar(15) NULL,
    ReceiptDate datetime NOT NULL,
    RunDate datetime NOT NULL,
    LoanStatus int NULL,
    GuaranteeName nvarchar(50) NULL,
    Guarantee int NULL,
    GuaranteeValue bigint NULL,
    Calculation bit NOT NULL DEFAULT 0)
GO

-- Training ------------------------------------------------------------------------------------------------------------
CREATE TABLE tblTraining (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TrainingCourse int NULL,
    Institute int NULL,
    InstituteName nvarchar(50) NULL,
    InstituteAddress nvarchar(100) NULL,
    StartDate datetime NOT NULL,
    EndDate datetime NULL,
    StartTime nvarchar(5) NULL,
    EndTime nvarchar(5) NULL,
    Teacher nvarchar(50) NULL,
    Diploma int NULL,
    Tuition bigint NULL,
    Contain nvarchar(200) NULL,
    Comment nvarchar(200) NULL)
GO
CREATE TABLE tblTrainingNeeds (Position int NOT NULL, TrainingCourse int NOT NULL)
GO
CREATE TABLE tblTrainingRequest (
    Department int NOT NULL,
    PersonnelId bigint NOT NULL,
    TrainingCourse int NOT NULL,
    RequestDate datetime NOT NULL,
    RequestNumber nvarchar(15) NULL)
GO
CREATE TABLE tblPersonnelTraining (
    PersonnelId bigint NOT NULL,
    Training bigint NOT NULL,
    Evaluation nvarchar(50) NULL,
    Mark decimal(5, 2) NULL,
    GraduationDate datetime NULL,
    Tuition bigint NULL,
    MissionValue bigint NULL,
    TransportValue bigint NULL,
    Report bit NOT NULL DEFAULT 0)
GO

-- Time tables: work-time norms, time sheets and their imports (times are text such as "08:00" or "01:002:30") ----------
CREATE TABLE tblPersonnelTimeTableSetting (
    PersonnelId bigint NOT NULL,
    RunDate datetime NOT NULL,
    AdjustDate datetime NULL,
    MonthlyWorkTimes nvarchar(10) NULL,
    DailyWorkTimes nvarchar(10) NULL,
    YearlyWorkMonths int NULL,
    YearlyWorkDays int NULL,
    YearlyWorkTimes nvarchar(10) NULL,
    YearlyWorkDeficitTimes nvarchar(10) NULL,
    Calculation bit NOT NULL DEFAULT 0,
    GroupId bigint NULL)
GO
CREATE TABLE tblGroupTimeTableSettingDetail (
    Id bigint NOT NULL PRIMARY KEY,
    RunDate datetime NOT NULL,
    AdjustDate datetime NULL,
    MonthlyWorkTimes nvarchar(10) NULL,
    DailyWorkTimes nvarchar(10) NULL)
GO
CREATE TABLE tblPersonnelTimeTable (
    PersonnelId bigint NOT NULL,
    RunDate datetime NOT NULL,
    AdjustDate datetime NOT NULL,
    PayItem int NOT NULL,
    Time nvarchar(10) NULL,
    Calculation bit NOT NULL DEFAULT 0,
    FilterId bigint NULL)
GO
CREATE TABLE tblImportTimeTableTitle (
    Id bigint NOT NULL PRIMARY KEY,
    RunDate datetime NOT NULL,
    ColumnSeparator nvarchar(5) NULL,
    LineSeparator nvarchar(5) NULL,
    FilePath nvarchar(260) NULL)
GO
CREATE TABLE tblImportTimeTableDetail (
    Id bigint NOT NULL,
    SubId int NOT NULL,
    Start int NULL,
    Length int NULL,
    Equal int NULL,
    Format nvarchar(20) NULL)
GO

-- Views -----------------------------------------------------------------------------------------------------------------
CREATE VIEW vwPersonnelTitle AS
SELECT Id, PersonnelNumber, Name, LastName, IdentificationNumber, NationalNumber, FatherName, BirthDate, BirthPlace,
       Marriage, Sex
FROM tblPersonnel
GO
CREATE VIEW vwPersonnelJobHistory AS
SELECT PersonnelId, CompanyName, CompanyAddress, CompanyPhone, Position, Employment, StartDate, EndDate, DayOfHistory,
       DayOfInsurance, LeaveReason
FROM tblPersonnelJobHistory
GO
CREATE VIEW vwPersonnelRelation AS
SELECT PersonnelId, Relation, Name, LastName, FatherName, IdentificationNumber, NationalNumber, BirthDate, BirthPlace,
       IssuePlace, Marriage, Sex, Military, Education AS Certificate, Course, Job, Sponsor, Child
FROM tblPersonnelRelation
GO
CREATE VIEW vwPersonnelAddress AS
SELECT Id, PersonnelId, Housing, Address, PostCode, HomePhone, WorkPhone, Fax, Mobile, E_Mail, WebPage
FROM tblPersonnelAddress
GO
CREATE VIEW vwPersonnelEducation AS
SELECT PersonnelId, Certificate, Course, StartDate, EndDate, Average, Assessment, Institute, InstituteName,
       InstitutePlace, InstituteAddress
FROM tblPersonnelEducation
GO
-- Pay place and personnel status are codes in both columns (the host shows their texts in either language).
CREATE VIEW vwPersonnelStatementTitle AS
SELECT s.Id, s.PersonnelId, s.StatementNumber, s.IssueDate, s.StatementDescription, s.Id AS StatementId, s.Statement,
       s.Employment, s.EmploymentDate, s.ContractEndDate, w.Company, s.Workshop, s.Department, s.Position,
       s.JobCategory, s.Job, s.[Group], s.Base, s.ServiceYears, s.TaxExemption, s.CostCenter, s.Project,
       s.PayPlace, s.PayPlace AS FarsiPayPlace, s.PersonnelStatus, s.PersonnelStatus AS FarsiPersonnelStatus,
       b.Bank, s.BankBranch, s.BankAccount, s.BankAccountNumber, s.BankCardNumber, s.RunDate, s.AdjustDate,
       s.Calculation
FROM tblPersonnelStatement s
LEFT OUTER JOIN dbGeneralData.dbo.tblWorkshop w ON w.Id = s.Workshop
LEFT OUTER JOIN dbGeneralData.dbo.tblBankBranch b ON b.Id = s.BankBranch
GO
CREATE VIEW vwGroupStatementTitle AS
SELECT g.Id, g.Statement, g.Employment, g.EmploymentDate, g.ContractEndDate, w.Company, g.Workshop, g.Department,
       g.Position, g.JobCategory, g.Job, g.[Group], g.Base, g.ServiceYears, g.TaxExemption, g.CostCenter, g.Project,
       g.PayPlace, g.PayPlace AS FarsiPayPlace, g.PersonnelStatus, g.PersonnelStatus AS FarsiPersonnelStatus,
       b.Bank, g.BankBranch, g.BankAccount, g.RunDate, g.AdjustDate
FROM tblGroupStatementTitle g
LEFT OUTER JOIN dbGeneralData.dbo.tblWorkshop w ON w.Id = g.Workshop
LEFT OUTER JOIN dbGeneralData.dbo.tblBankBranch b ON b.Id = g.BankBranch
GO
CREATE VIEW vwPersonnelInsuranceDetail AS
SELECT PersonnelId, Insurance, RunDate, InsuranceNumber, Number, InsuranceStatus, InsuranceStatus AS FarsiInsuranceStatus,
       MainInsurance, LeaveDate, Calculation
FROM tblPersonnelInsurance
GO
CREATE VIEW vwPersonnelInsuranceTitle AS
SELECT DISTINCT PersonnelId, Insurance AS InsuranceId
FROM tblPersonnelInsurance
GO
CREATE VIEW vwGroupInsuranceDetail AS
SELECT Id, RunDate, Insurance, Number, InsuranceStatus, InsuranceStatus AS FarsiInsuranceStatus, MainInsurance
FROM tblGroupInsuranceDetail
GO
CREATE VIEW vwPersonnelLoanDetail AS
SELECT PersonnelId, Loan, LoanAmount, ReceiptDate, RunDate, LoanRemainder, PaymentValue, PaymentCount, LoanStatus,
       LoanStatus AS FarsiLoanStatus, LoanNumber, GuaranteeName, Guarantee, GuaranteeValue, Calculation
FROM tblPersonnelLoan
GO
-- One title per loan (employee, loan, receipt date, run date), the key its detail rows relate to.
CREATE VIEW vwPersonnelLoanTitleCorrected AS
SELECT PersonnelId, Loan AS LoanId, ReceiptDate, RunDate, LoanAmount, LoanNumber
FROM tblPersonnelLoan
GO
CREATE VIEW vwTraining AS
SELECT t.Id, t.TrainingCourse, c.Description, t.Institute, t.InstituteName, t.InstituteAddress, t.StartDate, t.EndDate,
       t.StartTime, t.EndTime, t.Teacher, t.Diploma, t.Tuition, t.Contain, t.Comment
FROM tblTraining t
LEFT OUTER JOIN dbGeneralData.dbo.tblTrainingCourse c ON c.Id = t.TrainingCourse
GO
CREATE VIEW vwTrainingNeeds AS
SELECT Position, TrainingCourse FROM tblTrainingNeeds
GO
CREATE VIEW vwTrainingRequest AS
SELECT DISTINCT w.Company, d.Workshop, r.Department, r.TrainingCourse, r.RequestDate, r.RequestNumber
FROM tblTrainingRequest r
LEFT OUTER JOIN dbGeneralData.dbo.tblDepartment d ON d.Id = r.Department
LEFT OUTER JOIN dbGeneralData.dbo.tblWorkshop w ON w.Id = d.Workshop
GO
CREATE VIEW vwPersonnelTraining AS
SELECT p.PersonnelId, p.Training AS TrainingId, c.Description AS Training, p.Evaluation, p.Mark, p.GraduationDate,
       p.Tuition, p.MissionValue, p.TransportValue, p.Report
FROM tblPersonnelTraining p
LEFT OUTER JOIN tblTraining t ON t.Id = p.Training
LEFT OUTER JOIN dbGeneralData.dbo.tblTrainingCourse c ON c.Id = t.TrainingCourse
GO
CREATE VIEW vwImportTimeTableDetail AS
SELECT d.Id, d.SubId, d.Start, d.Length, d.Equal AS EqualId, i.Description AS Equal, d.Format
FROM tblImportTimeTableDetail d
LEFT OUTER JOIN dbGeneralData.dbo.tblPayItem i ON i.Id = d.Equal
GO
-- The fields of the personnel filter group: the employee's own and those of his latest statement.
CREATE VIEW vwPersonnelFilter AS
SELECT p.Id AS PersonnelId, p.PersonnelNumber, p.Sex, p.Marriage, s.Employment, s.Workshop, s.Department, s.Position,
       s.JobCategory, s.Job
FROM tblPersonnel p
LEFT OUTER JOIN tblPersonnelStatement s
    ON s.Id = (SELECT MAX(l.Id) FROM tblPersonnelStatement l WHERE l.PersonnelId = p.Id)
GO
-- The employees of each group and filter group: those for whom every filter's field holds its value.
CREATE VIEW vwGroupPersonnel AS
SELECT g.Id, g.FilterGroup, v.PersonnelId
FROM (SELECT DISTINCT Id, FilterGroup FROM tblGroupFilter) g, vwPersonnelFilter v
WHERE NOT EXISTS (SELECT * FROM tblGroupFilter f
                  WHERE f.Id = g.Id AND f.FilterGroup = g.FilterGroup
                    AND ISNULL(CASE f.Field
                                   WHEN 'PersonnelId' THEN CAST(v.PersonnelId AS nvarchar(50))
                                   WHEN 'PersonnelNumber' THEN CAST(v.PersonnelNumber AS nvarchar(50))
                                   WHEN 'Sex' THEN CAST(v.Sex AS nvarchar(50))
                                   WHEN 'Marriage' THEN CAST(v.Marriage AS nvarchar(50))
                                   WHEN 'Employment' THEN CAST(v.Employment AS nvarchar(50))
                                   WHEN 'Workshop' THEN CAST(v.Workshop AS nvarchar(50))
                                   WHEN 'Department' THEN CAST(v.Department AS nvarchar(50))
                                   WHEN 'Position' THEN CAST(v.Position AS nvarchar(50))
                                   WHEN 'JobCategory' THEN CAST(v.JobCategory AS nvarchar(50))
                                   WHEN 'Job' THEN CAST(v.Job AS nvarchar(50))
                               END, '') <> ISNULL(f.Value, ''))
GO
-- The tables that still use an employee (spDelete lists them instead of deleting him).
CREATE VIEW vwPersonnelReference AS
SELECT PersonnelId, N'احکام پرسنل' AS TablePersianName, 'Personnel statements' AS TableEnglishName FROM tblPersonnelStatement
UNION SELECT PersonnelId, N'آدرس پرسنل', 'Personnel addresses' FROM tblPersonnelAddress
UNION SELECT PersonnelId, N'تحصیلات پرسنل', 'Personnel education' FROM tblPersonnelEducation
UNION SELECT PersonnelId, N'بستگان پرسنل', 'Personnel relations' FROM tblPersonnelRelation
UNION SELECT PersonnelId, N'بیمه پرسنل', 'Personnel insurance' FROM tblPersonnelInsurance
UNION SELECT PersonnelId, N'وام پرسنل', 'Personnel loans' FROM tblPersonnelLoan
UNION SELECT PersonnelId, N'آموزش پرسنل', 'Personnel training' FROM tblPersonnelTraining
UNION SELECT PersonnelId, N'کارکرد پرسنل', 'Personnel time tables' FROM tblPersonnelTimeTable
GO
-- The latest statement (by id) of each employee whose run date is not after @Date.
CREATE FUNCTION udf_MaxPersonnelStatement (@Date datetime)
RETURNS TABLE
AS
RETURN (SELECT s.Id, s.Department
        FROM tblPersonnelStatement s
        WHERE s.Id = (SELECT MAX(m.Id) FROM tblPersonnelStatement m
                      WHERE m.PersonnelId = s.PersonnelId AND m.RunDate <= @Date))
GO

-- Employees: procedures -----------------------------------------------------------------------------------------------
CREATE PROCEDURE spPersonnelInsert @Picture image = NULL, @PersonnelNumber bigint = NULL, @Name nvarchar(50) = NULL,
    @LastName nvarchar(50) = NULL, @IdentificationNumber nvarchar(15) = NULL, @FatherName nvarchar(15) = NULL,
    @BirthDate datetime = NULL, @BirthPlace int = NULL, @BirthDepartment nvarchar(50) = NULL, @IssuePlace int = NULL,
    @IssueDate datetime = NULL, @NationalNumber nvarchar(10) = NULL, @Sex int = NULL, @Religion int = NULL,
    @Nationality int = NULL, @Marriage int = NULL, @MarriageDate datetime = NULL
AS
INSERT INTO tblPersonnel (Picture, PersonnelNumber, Name, LastName, IdentificationNumber, FatherName, BirthDate,
    BirthPlace, BirthDepartment, IssuePlace, IssueDate, NationalNumber, Sex, Religion, Nationality, Marriage, MarriageDate)
VALUES (@Picture, @PersonnelNumber, @Name, @LastName, @IdentificationNumber, @FatherName, @BirthDate,
    @BirthPlace, @BirthDepartment, @IssuePlace, @IssueDate, @NationalNumber, @Sex, @Religion, @Nationality, @Marriage, @MarriageDate)
GO
CREATE PROCEDURE spPersonnelUpdate @Picture image = NULL, @PersonnelNumber bigint = NULL, @Name nvarchar(50) = NULL,
    @LastName nvarchar(50) = NULL, @IdentificationNumber nvarchar(15) = NULL, @FatherName nvarchar(15) = NULL,
    @BirthDate datetime = NULL, @BirthPlace int = NULL, @BirthDepartment nvarchar(50) = NULL, @IssuePlace int = NULL,
    @IssueDate datetime = NULL, @NationalNumber nvarchar(10) = NULL, @Sex int = NULL, @Religion int = NULL,
    @Nationality int = NULL, @Marriage int = NULL, @MarriageDate datetime = NULL, @Criteria bigint
AS
UPDATE tblPersonnel SET Picture = @Picture, PersonnelNumber = @PersonnelNumber, Name = @Name, LastName = @LastName,
    IdentificationNumber = @IdentificationNumber, FatherName = @FatherName, BirthDate = @BirthDate,
    BirthPlace = @BirthPlace, BirthDepartment = @BirthDepartment, IssuePlace = @IssuePlace, IssueDate = @IssueDate,
    NationalNumber = @NationalNumber, Sex = @Sex, Religion = @Religion, Nationality = @Nationality,
    Marriage = @Marriage, MarriageDate = @MarriageDate
WHERE Id = @Criteria
GO
-- Deletes row Id = @Criteria of the named table. An employee or a training course still used elsewhere is not
-- deleted: the tables that use it are returned instead (one row each).
CREATE PROCEDURE spDelete @TableName nvarchar(50), @Criteria bigint
AS
IF @TableName = 'tblPersonnel'
BEGIN
    IF EXISTS (SELECT * FROM vwPersonnelReference WHERE PersonnelId = @Criteria)
    BEGIN
        SELECT TablePersianName, TableEnglishName FROM vwPersonnelReference WHERE PersonnelId = @Criteria
        RETURN
    END
    DELETE FROM tblPersonnelAdditional WHERE PersonnelId = @Criteria
    DELETE FROM tblPersonnelMedicalHistory WHERE PersonnelId = @Criteria
    DELETE FROM tblPersonnel WHERE Id = @Criteria
END
ELSE IF @TableName = 'tblTraining'
BEGIN
    IF EXISTS (SELECT * FROM tblPersonnelTraining WHERE Training = @Criteria)
    BEGIN
        SELECT N'آموزش پرسنل' AS TablePersianName, 'Personnel training' AS TableEnglishName
        RETURN
    END
    DELETE FROM tblTraining WHERE Id = @Criteria
END
ELSE IF @TableName = 'tblPersonnelAddress'
    DELETE FROM tblPersonnelAddress WHERE Id = @Criteria
ELSE IF @TableName = 'tblPersonnelStatement'
    DELETE FROM tblPersonnelStatement WHERE Id = @Criteria
ELSE IF @TableName = 'tblPersonnelStatementValues'
    DELETE FROM tblPersonnelStatementValues WHERE Id = @Criteria
ELSE IF @TableName = 'tblGroupStatementTitle'
    DELETE FROM tblGroupStatementTitle WHERE Id = @Criteria
ELSE IF @TableName = 'tblGroupStatementDetail'
    DELETE FROM tblGroupStatementDetail WHERE Id = @Criteria
ELSE IF @TableName = 'tblGroupInsuranceDetail'
    DELETE FROM tblGroupInsuranceDetail WHERE Id = @Criteria
ELSE IF @TableName = 'tblImportTimeTableTitle'
    DELETE FROM tblImportTimeTableTitle WHERE Id = @Criteria
ELSE IF @TableName = 'tblImportTimeTableDetail'
    DELETE FROM tblImportTimeTableDetail WHERE Id = @Criteria
GO
-- Interviews: Criteria1..3 are the interviewer's name and last name and the date of the interview edited.
CREATE PROCEDURE spPersonnelInterviewInsert @PersonnelId bigint, @InterviewerName nvarchar(50) = NULL,
    @InterviewerLastName nvarchar(50) = NULL, @InterviewDate datetime = NULL, @Opinion nvarchar(500) = NULL
AS
INSERT INTO tblPersonnelInterview (PersonnelId, InterviewerName, InterviewerLastName, InterviewDate, Opinion)
VALUES (@PersonnelId, @InterviewerName, @InterviewerLastName, @InterviewDate, @Opinion)
GO
CREATE PROCEDURE spPersonnelInterviewUpdate @PersonnelId bigint, @InterviewerName nvarchar(50) = NULL,
    @InterviewerLastName nvarchar(50) = NULL, @InterviewDate datetime = NULL, @Opinion nvarchar(500) = NULL,
    @Criteria1 nvarchar(50) = NULL, @Criteria2 nvarchar(50) = NULL, @Criteria3 datetime = NULL
AS
UPDATE tblPersonnelInterview SET InterviewerName = @InterviewerName, InterviewerLastName = @InterviewerLastName,
    InterviewDate = @InterviewDate, Opinion = @Opinion
WHERE PersonnelId = @PersonnelId AND InterviewerName = @Criteria1 AND InterviewerLastName = @Criteria2
    AND InterviewDate = @Criteria3
GO
CREATE PROCEDURE spPersonnelInterviewDelete @PersonnelId bigint, @Criteria1 nvarchar(50) = NULL,
    @Criteria2 nvarchar(50) = NULL, @Criteria3 datetime = NULL
AS
DELETE FROM tblPersonnelInterview
WHERE PersonnelId = @PersonnelId AND InterviewerName = @Criteria1 AND InterviewerLastName = @Criteria2
    AND InterviewDate = @Criteria3
GO
-- Job history: Criteria1, Criteria2 are the company name and start date of the row edited.
CREATE PROCEDURE spPersonnelJobHistoryInsert @PersonnelId bigint, @CompanyName nvarchar(50) = NULL,
    @CompanyAddress nvarchar(100) = NULL, @CompanyPhone nvarchar(15) = NULL, @Position int = NULL, @Employment int = NULL,
    @StartDate datetime = NULL, @EndDate datetime = NULL, @DayOfHistory int = 0, @DayOfInsurance int = 0,
    @LeaveReason nvarchar(100) = NULL
AS
INSERT INTO tblPersonnelJobHistory (PersonnelId, CompanyName, CompanyAddress, CompanyPhone, Position, Employment,
    StartDate, EndDate, DayOfHistory, DayOfInsurance, LeaveReason)
VALUES (@PersonnelId, @CompanyName, @CompanyAddress, @CompanyPhone, @Position, @Employment,
    @StartDate, @EndDate, @DayOfHistory, @DayOfInsurance, @LeaveReason)
GO
CREATE PROCEDURE spPersonnelJobHistoryUpdate @PersonnelId bigint, @CompanyName nvarchar(50) = NULL,
    @CompanyAddress nvarchar(100) = NULL, @CompanyPhone nvarchar(15) = NULL, @Position int = NULL, @Employment int = NULL,
    @StartDate datetime = NULL, @EndDate datetime = NULL, @DayOfHistory int = 0, @DayOfInsurance int = 0,
    @LeaveReason nvarchar(100) = NULL, @Criteria1 nvarchar(50) = NULL, @Criteria2 datetime = NULL
AS
UPDATE tblPersonnelJobHistory SET CompanyName = @CompanyName, CompanyAddress = @CompanyAddress,
    CompanyPhone = @CompanyPhone, Position = @Position, Employment = @Employment, StartDate = @StartDate,
    EndDate = @EndDate, DayOfHistory = @DayOfHistory, DayOfInsurance = @DayOfInsurance, LeaveReason = @LeaveReason
WHERE PersonnelId = @PersonnelId AND CompanyName = @Criteria1 AND StartDate = @Criteria2
GO
CREATE PROCEDURE spPersonnelJobHistoryDelete @PersonnelId bigint, @Criteria1 nvarchar(50) = NULL, @Criteria2 datetime = NULL
AS
DELETE FROM tblPersonnelJobHistory WHERE PersonnelId = @PersonnelId AND CompanyName = @Criteria1 AND StartDate = @Criteria2
GO
CREATE PROCEDURE spPersonnelAdditionalInsert @PersonnelId bigint, @HairColor int = NULL, @EyeColor int = NULL,
    @SkinColor int = NULL, @Physical int = NULL, @ShoeSize int = NULL, @ClothingSize int = NULL, @TrousersSize int = NULL,
    @Bodily int = NULL, @Military int = NULL, @MilitaryPlace nvarchar(50) = NULL, @MilitaryDuration nvarchar(8) = NULL,
    @Prerogative int = NULL, @PrerogativeDuration nvarchar(8) = NULL, @PrerogativePercent int = 0,
    @PrerogativeRelation int = NULL, @IntroductionName nvarchar(50) = NULL, @IntroductionLastName nvarchar(50) = NULL,
    @GuaranteeName nvarchar(50) = NULL, @GuaranteeLastName nvarchar(50) = NULL,
    @GuaranteeIdentificationNumber nvarchar(15) = NULL, @GuaranteeBirthPlace int = NULL, @GuaranteeIssuePlace int = NULL,
    @GuaranteeJob nvarchar(50) = NULL, @GuaranteeAddress nvarchar(100) = NULL, @GuaranteePhone nvarchar(15) = NULL,
    @GuaranteeNumber nvarchar(15) = NULL, @GuaranteeDate datetime = NULL, @Guarantee int = NULL,
    @GuaranteeValue decimal(18, 0) = 0, @WorkCondition int = NULL, @Machine int = NULL, @Membership int = NULL,
    @Weight float = 0, @Tall int = 0, @PassPortNumber nvarchar(15) = NULL, @DrivingCertificateNo nvarchar(15) = NULL,
    @Language int = NULL
AS
INSERT INTO tblPersonnelAdditional (PersonnelId, HairColor, EyeColor, SkinColor, Physical, ShoeSize, ClothingSize,
    TrousersSize, Bodily, Military, MilitaryPlace, MilitaryDuration, Prerogative, PrerogativeDuration, PrerogativePercent,
    PrerogativeRelation, IntroductionName, IntroductionLastName, GuaranteeName, GuaranteeLastName,
    GuaranteeIdentificationNumber, GuaranteeBirthPlace, GuaranteeIssuePlace, GuaranteeJob, GuaranteeAddress,
    GuaranteePhone, GuaranteeNumber, GuaranteeDate, Guarantee, GuaranteeValue, WorkCondition, Machine, Membership,
    Weight, Tall, DrivingCertificateNo, PassPortNumber, Language)
VALUES (@PersonnelId, @HairColor, @EyeColor, @SkinColor, @Physical, @ShoeSize, @ClothingSize,
    @TrousersSize, @Bodily, @Military, @MilitaryPlace, @MilitaryDuration, @Prerogative, @PrerogativeDuration, @PrerogativePercent,
    @PrerogativeRelation, @IntroductionName, @IntroductionLastName, @GuaranteeName, @GuaranteeLastName,
    @GuaranteeIdentificationNumber, @GuaranteeBirthPlace, @GuaranteeIssuePlace, @GuaranteeJob, @GuaranteeAddress,
    @GuaranteePhone, @GuaranteeNumber, @GuaranteeDate, @Guarantee, @GuaranteeValue, @WorkCondition, @Machine, @Membership,
    @Weight, @Tall, @DrivingCertificateNo, @PassPortNumber, @Language)
GO
CREATE PROCEDURE spPersonnelAdditionalUpdate @HairColor int = NULL, @EyeColor int = NULL,
    @SkinColor int = NULL, @Physical int = NULL, @ShoeSize int = NULL, @ClothingSize int = NULL, @TrousersSize int = NULL,
    @Bodily int = NULL, @Military int = NULL, @MilitaryPlace nvarchar(50) = NULL, @MilitaryDuration nvarchar(8) = NULL,
    @Prerogative int = NULL, @PrerogativeDuration nvarchar(8) = NULL, @PrerogativePercent int = 0,
    @PrerogativeRelation int = NULL, @IntroductionName nvarchar(50) = NULL, @IntroductionLastName nvarchar(50) = NULL,
    @GuaranteeName nvarchar(50) = NULL, @GuaranteeLastName nvarchar(50) = NULL,
    @GuaranteeIdentificationNumber nvarchar(15) = NULL, @GuaranteeBirthPlace int = NULL, @GuaranteeIssuePlace int = NULL,
    @GuaranteeJob nvarchar(50) = NULL, @GuaranteeAddress nvarchar(100) = NULL, @GuaranteePhone nvarchar(15) = NULL,
    @GuaranteeNumber nvarchar(15) = NULL, @GuaranteeDate datetime = NULL, @Guarantee int = NULL,
    @GuaranteeValue decimal(18, 0) = 0, @WorkCondition int = NULL, @Machine int = NULL, @Membership int = NULL,
    @Weight float = 0, @Tall int = 0, @PassPortNumber nvarchar(15) = NULL, @DrivingCertificateNo nvarchar(15) = NULL,
    @Language int = NULL, @Criteria bigint
AS
UPDATE tblPersonnelAdditional SET HairColor = @HairColor, EyeColor = @EyeColor, SkinColor = @SkinColor,
    Physical = @Physical, ShoeSize = @ShoeSize, ClothingSize = @ClothingSize, TrousersSize = @TrousersSize,
    Bodily = @Bodily, Military = @Military, MilitaryPlace = @MilitaryPlace, MilitaryDuration = @MilitaryDuration,
    Prerogative = @Prerogative, PrerogativeDuration = @PrerogativeDuration, PrerogativePercent = @PrerogativePercent,
    PrerogativeRelation = @PrerogativeRelation, IntroductionName = @IntroductionName,
    IntroductionLastName = @IntroductionLastName, GuaranteeName = @GuaranteeName, GuaranteeLastName = @GuaranteeLastName,
    GuaranteeIdentificationNumber = @GuaranteeIdentificationNumber, GuaranteeBirthPlace = @GuaranteeBirthPlace,
    GuaranteeIssuePlace = @GuaranteeIssuePlace, GuaranteeJob = @GuaranteeJob, GuaranteeAddress = @GuaranteeAddress,
    GuaranteePhone = @GuaranteePhone, GuaranteeNumber = @GuaranteeNumber, GuaranteeDate = @GuaranteeDate,
    Guarantee = @Guarantee, GuaranteeValue = @GuaranteeValue, WorkCondition = @WorkCondition, Machine = @Machine,
    Membership = @Membership, Weight = @Weight, Tall = @Tall, DrivingCertificateNo = @DrivingCertificateNo,
    PassPortNumber = @PassPortNumber, Language = @Language
WHERE PersonnelId = @Criteria
GO
CREATE PROCEDURE spPersonnelAdditionalDelete @Criteria bigint
AS
DELETE FROM tblPersonnelAdditional WHERE PersonnelId = @Criteria
GO
-- Relatives: Criteria1..3 are the relation, name and last name of the relative edited.
CREATE PROCEDURE spPersonnelRelationInsert @PersonnelId bigint, @Relation int = NULL, @Name nvarchar(50) = NULL,
    @LastName nvarchar(50) = NULL, @FatherName nvarchar(50) = NULL, @IdentificationNumber nvarchar(15) = NULL,
    @NationalNumber nvarchar(10) = NULL, @BirthDate datetime = NULL, @BirthPlace int = NULL, @IssuePlace int = NULL,
    @Sex int = NULL, @Marriage int = NULL, @Military int = NULL, @Education int = NULL, @Course int = NULL,
    @Job nvarchar(50) = NULL, @Sponsor bit = 0, @Child bit = 0
AS
INSERT INTO tblPersonnelRelation (PersonnelId, Relation, Name, LastName, FatherName, IdentificationNumber, NationalNumber,
    BirthDate, BirthPlace, IssuePlace, Sex, Marriage, Military, Education, Course, Job, Sponsor, Child)
VALUES (@PersonnelId, @Relation, @Name, @LastName, @FatherName, @IdentificationNumber, @NationalNumber,
    @BirthDate, @BirthPlace, @IssuePlace, @Sex, @Marriage, @Military, @Education, @Course, @Job, @Sponsor, @Child)
GO
CREATE PROCEDURE spPersonnelRelationUpdate @PersonnelId bigint, @Relation int = NULL, @Name nvarchar(50) = NULL,
    @LastName nvarchar(50) = NULL, @FatherName nvarchar(50) = NULL, @IdentificationNumber nvarchar(15) = NULL,
    @NationalNumber nvarchar(10) = NULL, @BirthDate datetime = NULL, @BirthPlace int = NULL, @IssuePlace int = NULL,
    @Sex int = NULL, @Marriage int = NULL, @Military int = NULL, @Education int = NULL, @Course int = NULL,
    @Job nvarchar(50) = NULL, @Sponsor bit = 0, @Child bit = 0,
    @Criteria1 int = NULL, @Criteria2 nvarchar(50) = NULL, @Criteria3 nvarchar(50) = NULL
AS
UPDATE tblPersonnelRelation SET Relation = @Relation, Name = @Name, LastName = @LastName, FatherName = @FatherName,
    IdentificationNumber = @IdentificationNumber, NationalNumber = @NationalNumber, BirthDate = @BirthDate,
    BirthPlace = @BirthPlace, IssuePlace = @IssuePlace, Sex = @Sex, Marriage = @Marriage, Military = @Military,
    Education = @Education, Course = @Course, Job = @Job, Sponsor = @Sponsor, Child = @Child
WHERE PersonnelId = @PersonnelId AND Relation = @Criteria1 AND Name = @Criteria2 AND LastName = @Criteria3
GO
CREATE PROCEDURE spPersonnelRelationDelete @PersonnelId bigint, @Criteria1 int = NULL, @Criteria2 nvarchar(50) = NULL,
    @Criteria3 nvarchar(50) = NULL
AS
DELETE FROM tblPersonnelRelation
WHERE PersonnelId = @PersonnelId AND Relation = @Criteria1 AND Name = @Criteria2 AND LastName = @Criteria3
GO
CREATE PROCEDURE spPersonnelAddressInsert @PersonnelId bigint, @Housing int = NULL, @Address nvarchar(200) = NULL,
    @PostCode nvarchar(15) = NULL, @HomePhone nvarchar(15) = NULL, @WorkPhone nvarchar(15) = NULL, @Fax nvarchar(15) = NULL,
    @Mobile nvarchar(15) = NULL, @E_Mail nvarchar(50) = NULL, @WebPage nvarchar(50) = NULL
AS
INSERT INTO tblPersonnelAddress (PersonnelId, Housing, Address, PostCode, HomePhone, WorkPhone, Fax, Mobile, E_Mail, WebPage)
VALUES (@PersonnelId, @Housing, @Address, @PostCode, @HomePhone, @WorkPhone, @Fax, @Mobile, @E_Mail, @WebPage)
GO
CREATE PROCEDURE spPersonnelAddressUpdate @Housing int = NULL, @Address nvarchar(200) = NULL, @PostCode nvarchar(15) = NULL,
    @HomePhone nvarchar(15) = NULL, @WorkPhone nvarchar(15) = NULL, @Fax nvarchar(15) = NULL, @Mobile nvarchar(15) = NULL,
    @E_Mail nvarchar(50) = NULL, @WebPage nvarchar(50) = NULL, @Criteria bigint
AS
UPDATE tblPersonnelAddress SET Housing = @Housing, Address = @Address, PostCode = @PostCode, HomePhone = @HomePhone,
    WorkPhone = @WorkPhone, Fax = @Fax, Mobile = @Mobile, E_Mail = @E_Mail, WebPage = @WebPage
WHERE Id = @Criteria
GO
-- Education: Criteria1, Criteria2 are the certificate and course of the row edited.
CREATE PROCEDURE spPersonnelEducationInsert @PersonnelId bigint, @Institute int = NULL, @InstituteName nvarchar(50) = NULL,
    @InstitutePlace int = NULL, @InstituteAddress nvarchar(100) = NULL, @Certificate int = NULL, @Course int = NULL,
    @StartDate datetime = NULL, @EndDate datetime = NULL, @Average decimal(5, 2) = 0, @Assessment bit = 0
AS
INSERT INTO tblPersonnelEducation (PersonnelId, Institute, InstituteName, InstitutePlace, InstituteAddress, Certificate,
    Course, StartDate, EndDate, Average, Assessment)
VALUES (@PersonnelId, @Institute, @InstituteName, @InstitutePlace, @InstituteAddress, @Certificate,
    @Course, @StartDate, @EndDate, @Average, @Assessment)
GO
CREATE PROCEDURE spPersonnelEducationUpdate @PersonnelId bigint, @Institute int = NULL, @InstituteName nvarchar(50) = NULL,
    @InstitutePlace int = NULL, @InstituteAddress nvarchar(100) = NULL, @Certificate int = NULL, @Course int = NULL,
    @StartDate datetime = NULL, @EndDate datetime = NULL, @Average decimal(5, 2) = 0, @Assessment bit = 0,
    @Criteria1 int = NULL, @Criteria2 int = NULL
AS
UPDATE tblPersonnelEducation SET Institute = @Institute, InstituteName = @InstituteName, InstitutePlace = @InstitutePlace,
    InstituteAddress = @InstituteAddress, Certificate = @Certificate, Course = @Course, StartDate = @StartDate,
    EndDate = @EndDate, Average = @Average, Assessment = @Assessment
WHERE PersonnelId = @PersonnelId AND Certificate = @Criteria1 AND Course = @Criteria2
GO
CREATE PROCEDURE spPersonnelEducationDelete @PersonnelId bigint, @Criteria1 int = NULL, @Criteria2 int = NULL
AS
DELETE FROM tblPersonnelEducation WHERE PersonnelId = @PersonnelId AND Certificate = @Criteria1 AND Course = @Criteria2
GO
-- @Count: the employee's other rows marked for assessment (on an update, the row edited is not counted).
CREATE PROCEDURE spPersonnelEducationAssessment @Count int OUTPUT, @PersonnelId bigint, @Certificate int = NULL,
    @Course int = NULL, @Operation int = 0
AS
IF @Operation = 0
    SELECT @Count = COUNT(*) FROM tblPersonnelEducation WHERE PersonnelId = @PersonnelId AND Assessment = 1
ELSE
    SELECT @Count = COUNT(*) FROM tblPersonnelEducation
    WHERE PersonnelId = @PersonnelId AND Assessment = 1 AND NOT (Certificate = @Certificate AND Course = @Course)
GO
CREATE PROCEDURE spPersonnelMedicalHistoryDelete @Criteria bigint = NULL
AS
DELETE FROM tblPersonnelMedicalHistory WHERE PersonnelId = @Criteria
GO
CREATE PROCEDURE spPersonnelMedicalHistoryInsert @PersonnelId bigint, @MedicalHistory int, @Comment nvarchar(200) = NULL
AS
INSERT INTO tblPersonnelMedicalHistory (PersonnelId, MedicalHistory, Comment) VALUES (@PersonnelId, @MedicalHistory, @Comment)
GO

-- Statements: procedures ------------------------------------------------------------------------------------------------
CREATE PROCEDURE spPersonnelStatementInsert @Id bigint OUTPUT, @PersonnelId bigint, @StatementNumber nvarchar(15) = NULL,
    @IssueDate datetime = NULL, @StatementDescription nvarchar(50) = NULL, @Statement int = NULL, @Employment int = NULL,
    @EmploymentDate datetime = NULL, @ContractEndDate datetime = NULL, @Workshop int = NULL, @Department int = NULL,
    @Position int = NULL, @JobCategory int = NULL, @Job int = NULL, @Group int = NULL, @Base int = NULL,
    @ServiceYears smallint = NULL, @TaxExemption int = NULL, @CostCenter int = NULL, @Project int = NULL,
    @PayPlace int = NULL, @BankBranch int = NULL, @BankAccount int = NULL, @BankAccountNumber nvarchar(24) = NULL,
    @BankCardNumber nvarchar(16) = NULL, @PersonnelStatus int = 1, @RunDate datetime = NULL, @AdjustDate datetime = NULL
AS
INSERT INTO tblPersonnelStatement (PersonnelId, StatementNumber, IssueDate, StatementDescription, Statement, Employment,
    EmploymentDate, ContractEndDate, Workshop, Department, Position, JobCategory, Job, [Group], Base, ServiceYears,
    TaxExemption, CostCenter, Project, PayPlace, BankBranch, BankAccount, BankAccountNumber, BankCardNumber,
    PersonnelStatus, RunDate, AdjustDate)
VALUES (@PersonnelId, @StatementNumber, @IssueDate, @StatementDescription, @Statement, @Employment,
    @EmploymentDate, @ContractEndDate, @Workshop, @Department, @Position, @JobCategory, @Job, @Group, @Base, @ServiceYears,
    @TaxExemption, @CostCenter, @Project, @PayPlace, @BankBranch, @BankAccount, @BankAccountNumber, @BankCardNumber,
    @PersonnelStatus, @RunDate, @AdjustDate)
SET @Id = SCOPE_IDENTITY()
GO
CREATE PROCEDURE spPersonnelStatementUpdate @PersonnelId bigint, @StatementNumber nvarchar(15) = NULL,
    @IssueDate datetime = NULL, @StatementDescription nvarchar(50) = NULL, @Statement int = NULL, @Employment int = NULL,
    @EmploymentDate datetime = NULL, @ContractEndDate datetime = NULL, @Workshop int = NULL, @Department int = NULL,
    @Position int = NULL, @JobCategory int = NULL, @Job int = NULL, @Group int = NULL, @Base int = NULL,
    @ServiceYears smallint = NULL, @TaxExemption int = NULL, @CostCenter int = NULL, @Project int = NULL,
    @PayPlace int = NULL, @BankBranch int = NULL, @BankAccount int = NULL, @BankAccountNumber nvarchar(24) = NULL,
    @BankCardNumber nvarchar(16) = NULL, @PersonnelStatus int = NULL, @RunDate datetime = NULL, @AdjustDate datetime = NULL,
    @Criteria bigint
AS
UPDATE tblPersonnelStatement SET PersonnelId = @PersonnelId, StatementNumber = @StatementNumber, IssueDate = @IssueDate,
    StatementDescription = @StatementDescription, Statement = @Statement, Employment = @Employment,
    EmploymentDate = @EmploymentDate, ContractEndDate = @ContractEndDate, Workshop = @Workshop,
    Department = @Department, Position = @Position, JobCategory = @JobCategory, Job = @Job, [Group] = @Group,
    Base = @Base, ServiceYears = @ServiceYears, TaxExemption = @TaxExemption, CostCenter = @CostCenter,
    Project = @Project, PayPlace = @PayPlace, BankBranch = @BankBranch, BankAccount = @BankAccount,
    BankAccountNumber = @BankAccountNumber, BankCardNumber = @BankCardNumber, PersonnelStatus = @PersonnelStatus,
    RunDate = @RunDate, AdjustDate = @AdjustDate
WHERE Id = @Criteria
GO
CREATE PROCEDURE spPersonnelStatementValuesInsert @Id bigint, @PayItem int, @Value bigint = NULL
AS
INSERT INTO tblPersonnelStatementValues (Id, PayItem, Value) VALUES (@Id, @PayItem, @Value)
GO
CREATE PROCEDURE spPersonnelStatementValuesUpdate @Id bigint, @PayItem int, @Value bigint = NULL
AS
UPDATE tblPersonnelStatementValues SET Value = @Value WHERE Id = @Id AND PayItem = @PayItem
GO

-- Groups: procedures ----------------------------------------------------------------------------------------------------
CREATE PROCEDURE spGroupTitleInsert @Id bigint OUTPUT, @GroupType tinyint, @Description nvarchar(50) = NULL
AS
INSERT INTO tblGroupTitle (GroupType, Description) VALUES (@GroupType, @Description)
SET @Id = SCOPE_IDENTITY()
GO
CREATE PROCEDURE spGroupTitleUpdate @Description nvarchar(50) = NULL, @Criteria bigint
AS
UPDATE tblGroupTitle SET Description = @Description WHERE Id = @Criteria
GO
CREATE PROCEDURE spGroupFilterInsert @Id bigint, @Seq int, @FilterGroup tinyint, @Field nvarchar(50), @Value nvarchar(50) = NULL
AS
INSERT INTO tblGroupFilter (Id, Seq, FilterGroup, Field, Value) VALUES (@Id, @Seq, @FilterGroup, @Field, @Value)
GO
CREATE PROCEDURE spGroupFilterDelete @Criteria bigint
AS
DELETE FROM tblGroupFilter WHERE Id = @Criteria
GO
CREATE PROCEDURE spGroupStatementTitleInsert @Id bigint, @Statement int = NULL, @Employment int = NULL,
    @EmploymentDate datetime = NULL, @ContractEndDate datetime = NULL, @Workshop int = NULL, @Department int = NULL,
    @Position int = NULL, @JobCategory int = NULL, @Job int = NULL, @Group int = NULL, @Base int = NULL,
    @ServiceYears smallint = NULL, @TaxExemption int = NULL, @CostCenter int = NULL, @Project int = NULL,
    @PayPlace int = NULL, @BankBranch int = NULL, @BankAccount int = NULL, @PersonnelStatus int = 1,
    @RunDate datetime = NULL, @AdjustDate datetime = NULL
AS
INSERT INTO tblGroupStatementTitle (Id, Statement, Employment, EmploymentDate, ContractEndDate, Workshop, Department,
    Position, JobCategory, Job, [Group], Base, ServiceYears, TaxExemption, CostCenter, Project, PayPlace, BankBranch,
    BankAccount, PersonnelStatus, RunDate, AdjustDate)
VALUES (@Id, @Statement, @Employment, @EmploymentDate, @ContractEndDate, @Workshop, @Department,
    @Position, @JobCategory, @Job, @Group, @Base, @ServiceYears, @TaxExemption, @CostCenter, @Project, @PayPlace, @BankBranch,
    @BankAccount, @PersonnelStatus, @RunDate, @AdjustDate)
GO
CREATE PROCEDURE spGroupStatementTitleUpdate @Statement int = NULL, @Employment int = NULL,
    @EmploymentDate datetime = NULL, @ContractEndDate datetime = NULL, @Workshop int = NULL, @Department int = NULL,
    @Position int = NULL, @JobCategory int = NULL, @Job int = NULL, @Group int = NULL, @Base int = NULL,
    @ServiceYears smallint = NULL, @TaxExemption int = NULL, @CostCenter int = NULL, @Project int = NULL,
    @PayPlace int = NULL, @BankBranch int = NULL, @BankAccount int = NULL, @PersonnelStatus int = NULL,
    @RunDate datetime = NULL, @AdjustDate datetime = NULL, @Criteria bigint
AS
UPDATE tblGroupStatementTitle SET Statement = @Statement, Employment = @Employment, EmploymentDate = @EmploymentDate,
    ContractEndDate = @ContractEndDate, Workshop = @Workshop, Department = @Department, Position = @Position,
    JobCategory = @JobCategory, Job = @Job, [Group] = @Group, Base = @Base, ServiceYears = @ServiceYears,
    TaxExemption = @TaxExemption, CostCenter = @CostCenter, Project = @Project, PayPlace = @PayPlace,
    BankBranch = @BankBranch, BankAccount = @BankAccount, PersonnelStatus = @PersonnelStatus, RunDate = @RunDate,
    AdjustDate = @AdjustDate
WHERE Id = @Criteria
GO
-- Issues the group's statement to every employee its filters choose, in place of those it issued before.
CREATE PROCEDURE spGroupPersonnelStatementInsert @FilterGroup smallint, @Id bigint, @StatementNumber nvarchar(15) = NULL,
    @IssueDate datetime = NULL, @StatementDescription nvarchar(50) = NULL, @Statement int = NULL, @Employment int = NULL,
    @EmploymentDate datetime = NULL, @ContractEndDate datetime = NULL, @Workshop int = NULL, @Department int = NULL,
    @Position int = NULL, @JobCategory int = NULL, @Job int = NULL, @Group int = NULL, @Base int = NULL,
    @ServiceYears smallint = NULL, @TaxExemption int = NULL, @CostCenter int = NULL, @Project int = NULL,
    @PayPlace int = NULL, @BankBranch int = NULL, @BankAccount int = NULL, @PersonnelStatus int = 1,
    @RunDate datetime = NULL, @AdjustDate datetime = NULL
AS
DELETE FROM tblPersonnelStatementValues WHERE Id IN (SELECT Id FROM tblPersonnelStatement WHERE GroupId = @Id)
DELETE FROM tblPersonnelStatement WHERE GroupId = @Id
INSERT INTO tblPersonnelStatement (PersonnelId, StatementNumber, IssueDate, StatementDescription, Statement, Employment,
    EmploymentDate, ContractEndDate, Workshop, Department, Position, JobCategory, Job, [Group], Base, ServiceYears,
    TaxExemption, CostCenter, Project, PayPlace, BankBranch, BankAccount, PersonnelStatus, RunDate, AdjustDate, GroupId)
SELECT PersonnelId, @StatementNumber, @IssueDate, @StatementDescription, @Statement, @Employment,
    @EmploymentDate, @ContractEndDate, @Workshop, @Department, @Position, @JobCategory, @Job, @Group, @Base, @ServiceYears,
    @TaxExemption, @CostCenter, @Project, @PayPlace, @BankBranch, @BankAccount, @PersonnelStatus, @RunDate, @AdjustDate, @Id
FROM vwGroupPersonnel
WHERE Id = @Id AND FilterGroup = @FilterGroup
GO
CREATE PROCEDURE spGroupStatementDetailInsert @Id bigint, @PayItem int, @Value bigint = 0, @AdditionPercent int = 0,
    @AdditionValue bigint = 0
AS
INSERT INTO tblGroupStatementDetail (Id, PayItem, Value, AdditionPercent, AdditionValue)
VALUES (@Id, @PayItem, @Value, @AdditionPercent, @AdditionValue)
GO
-- Adds the pay item to the statements the group issued: the value given, or else the employee's value of the item
-- in his statement before, raised by AdditionPercent percent and AdditionValue.
CREATE PROCEDURE spGroupPersonnelStatementValuesInsert @Id bigint, @PayItem int, @Value bigint = 0,
    @AdditionPercent int = 0, @AdditionValue bigint = 0
AS
INSERT INTO tblPersonnelStatementValues (Id, PayItem, Value)
SELECT s.Id, @PayItem,
    CASE WHEN @Value <> 0 THEN @Value
         ELSE ISNULL((SELECT v.Value FROM tblPersonnelStatementValues v
                      WHERE v.PayItem = @PayItem
                        AND v.Id = (SELECT MAX(p.Id) FROM tblPersonnelStatement p
                                    WHERE p.PersonnelId = s.PersonnelId AND p.Id < s.Id)), 0)
              * (100 + @AdditionPercent) / 100 + @AdditionValue
    END
FROM tblPersonnelStatement s
WHERE s.GroupId = @Id
GO
CREATE PROCEDURE spGroupStatementDelete @Criteria bigint
AS
DELETE FROM tblPersonnelStatementValues WHERE Id IN (SELECT Id FROM tblPersonnelStatement WHERE GroupId = @Criteria)
DELETE FROM tblPersonnelStatement WHERE GroupId = @Criteria
DELETE FROM tblGroupStatementDetail WHERE Id = @Criteria
DELETE FROM tblGroupStatementTitle WHERE Id = @Criteria
DELETE FROM tblGroupFilter WHERE Id = @Criteria
DELETE FROM tblGroupTitle WHERE Id = @Criteria
GO

-- Insurance: procedures (Criteria1, Criteria2 are the insurance and run date of the row edited) ---------------------------
-- The insert and the update return the names of the other employees who already hold the insurance number, and then
-- save nothing.
CREATE PROCEDURE spPersonnelInsuranceInsert @PersonnelId bigint, @RunDate datetime, @Insurance int,
    @InsuranceNumber nvarchar(15) = NULL, @Number int = NULL, @InsuranceStatus int = NULL, @MainInsurance bit = 0,
    @LeaveDate datetime = NULL
AS
IF EXISTS (SELECT * FROM tblPersonnelInsurance WHERE Insurance = @Insurance AND InsuranceNumber = @InsuranceNumber
           AND PersonnelId <> @PersonnelId)
BEGIN
    SELECT DISTINCT p.Name, p.LastName FROM tblPersonnelInsurance i INNER JOIN tblPersonnel p ON p.Id = i.PersonnelId
    WHERE i.Insurance = @Insurance AND i.InsuranceNumber = @InsuranceNumber AND i.PersonnelId <> @PersonnelId
    RETURN
END
INSERT INTO tblPersonnelInsurance (PersonnelId, Insurance, RunDate, InsuranceNumber, Number, InsuranceStatus,
    MainInsurance, LeaveDate)
VALUES (@PersonnelId, @Insurance, @RunDate, @InsuranceNumber, @Number, @InsuranceStatus, @MainInsurance, @LeaveDate)
GO
CREATE PROCEDURE spPersonnelInsuranceUpdate @PersonnelId bigint, @Insurance int, @RunDate datetime,
    @InsuranceNumber nvarchar(15) = NULL, @Number int = NULL, @InsuranceStatus int = NULL, @MainInsurance bit = 0,
    @LeaveDate datetime = NULL, @Criteria1 int = NULL, @Criteria2 datetime = NULL
AS
IF EXISTS (SELECT * FROM tblPersonnelInsurance WHERE Insurance = @Insurance AND InsuranceNumber = @InsuranceNumber
           AND PersonnelId <> @PersonnelId)
BEGIN
    SELECT DISTINCT p.Name, p.LastName FROM tblPersonnelInsurance i INNER JOIN tblPersonnel p ON p.Id = i.PersonnelId
    WHERE i.Insurance = @Insurance AND i.InsuranceNumber = @InsuranceNumber AND i.PersonnelId <> @PersonnelId
    RETURN
END
UPDATE tblPersonnelInsurance SET Insurance = @Insurance, RunDate = @RunDate, InsuranceNumber = @InsuranceNumber,
    Number = @Number, InsuranceStatus = @InsuranceStatus, MainInsurance = @MainInsurance, LeaveDate = @LeaveDate
WHERE PersonnelId = @PersonnelId AND Insurance = @Criteria1 AND RunDate = @Criteria2
GO
CREATE PROCEDURE spPersonnelInsuranceDelete @PersonnelId bigint, @Criteria1 int = NULL, @Criteria2 datetime = NULL
AS
DELETE FROM tblPersonnelInsurance WHERE PersonnelId = @PersonnelId AND Insurance = @Criteria1 AND RunDate = @Criteria2
GO
-- @Count: the employee's main insurances, other than @Insurance, still in force at @RunDate.
CREATE PROCEDURE spMainInsurance @Count int OUTPUT, @PersonnelId bigint, @Insurance int, @RunDate datetime
AS
SELECT @Count = COUNT(*) FROM tblPersonnelInsurance
WHERE PersonnelId = @PersonnelId AND MainInsurance = 1 AND Insurance <> @Insurance
    AND (LeaveDate IS NULL OR LeaveDate > @RunDate)
GO
CREATE PROCEDURE spGroupInsuranceDetailInsert @Id bigint, @RunDate datetime, @Insurance int = NULL, @Number int = NULL,
    @InsuranceStatus int = NULL, @MainInsurance bit = 0
AS
INSERT INTO tblGroupInsuranceDetail (Id, RunDate, Insurance, Number, InsuranceStatus, MainInsurance)
VALUES (@Id, @RunDate, @Insurance, @Number, @InsuranceStatus, @MainInsurance)
GO
CREATE PROCEDURE spGroupInsuranceDetailUpdate @RunDate datetime, @Insurance int = NULL, @Number int = NULL,
    @InsuranceStatus int = NULL, @Criteria bigint, @MainInsurance bit = 0
AS
UPDATE tblGroupInsuranceDetail SET RunDate = @RunDate, Insurance = @Insurance, Number = @Number,
    InsuranceStatus = @InsuranceStatus, MainInsurance = @MainInsurance
WHERE Id = @Criteria
GO
-- Gives the insurance to every employee the group's filters choose.
CREATE PROCEDURE spGroupPersonnelInsuranceInsert @Id bigint, @FilterGroup smallint, @RunDate datetime, @Insurance int,
    @Number int = NULL, @InsuranceStatus int = NULL, @MainInsurance bit = 0
AS
INSERT INTO tblPersonnelInsurance (PersonnelId, Insurance, RunDate, Number, InsuranceStatus, MainInsurance, GroupId)
SELECT PersonnelId, @Insurance, @RunDate, @Number, @InsuranceStatus, @MainInsurance, @Id
FROM vwGroupPersonnel
WHERE Id = @Id AND FilterGroup = @FilterGroup
GO
CREATE PROCEDURE spGroupPersonnelInsuranceDelete @Criteria bigint
AS
DELETE FROM tblPersonnelInsurance WHERE GroupId = @Criteria
GO
CREATE PROCEDURE spGroupInsuranceDelete @Criteria bigint
AS
DELETE FROM tblPersonnelInsurance WHERE GroupId = @Criteria
DELETE FROM tblGroupInsuranceDetail WHERE Id = @Criteria
DELETE FROM tblGroupFilter WHERE Id = @Criteria
DELETE FROM tblGroupTitle WHERE Id = @Criteria
GO

-- Loans: procedures (Criteria1..3 are the loan, receipt date and run date of the loan edited) ---------------------------
CREATE PROCEDURE spPersonnelLoanInsert @PersonnelId bigint, @Loan int, @LoanAmount bigint = NULL,
    @LoanRemainder bigint = NULL, @PaymentValue bigint = NULL, @PaymentCount int = NULL, @LoanNumber nvarchar(15) = NULL,
    @ReceiptDate datetime, @RunDate datetime, @LoanStatus int = 0, @GuaranteeName nvarchar(50) = NULL,
    @Guarantee int = NULL, @GuaranteeValue bigint = NULL
AS
INSERT INTO tblPersonnelLoan (PersonnelId, Loan, LoanAmount, LoanRemainder, PaymentValue, PaymentCount, LoanNumber,
    ReceiptDate, RunDate, LoanStatus, GuaranteeName, Guarantee, GuaranteeValue)
VALUES (@PersonnelId, @Loan, @LoanAmount, @LoanRemainder, @PaymentValue, @PaymentCount, @LoanNumber,
    @ReceiptDate, @RunDate, @LoanStatus, @GuaranteeName, @Guarantee, @GuaranteeValue)
GO
CREATE PROCEDURE spPersonnelLoanUpdate @PersonnelId bigint, @Loan int, @LoanAmount bigint = NULL,
    @LoanRemainder bigint = NULL, @PaymentValue bigint = NULL, @PaymentCount int = NULL, @LoanNumber nvarchar(15) = NULL,
    @ReceiptDate datetime, @RunDate datetime, @LoanStatus int = 0, @GuaranteeName nvarchar(50) = NULL,
    @Guarantee int = NULL, @GuaranteeValue bigint = NULL, @Criteria1 int = NULL, @Criteria2 datetime = NULL,
    @Criteria3 datetime = NULL
AS
UPDATE tblPersonnelLoan SET Loan = @Loan, LoanAmount = @LoanAmount, LoanRemainder = @LoanRemainder,
    PaymentValue = @PaymentValue, PaymentCount = @PaymentCount, LoanNumber = @LoanNumber, ReceiptDate = @ReceiptDate,
    RunDate = @RunDate, LoanStatus = @LoanStatus, GuaranteeName = @GuaranteeName, Guarantee = @Guarantee,
    GuaranteeValue = @GuaranteeValue
WHERE PersonnelId = @PersonnelId AND Loan = @Criteria1 AND ReceiptDate = @Criteria2 AND RunDate = @Criteria3
GO
CREATE PROCEDURE spPersonnelLoanDelete @PersonnelId bigint, @Criteria1 int = NULL, @Criteria2 datetime = NULL,
    @Criteria3 datetime = NULL
AS
DELETE FROM tblPersonnelLoan
WHERE PersonnelId = @PersonnelId AND Loan = @Criteria1 AND ReceiptDate = @Criteria2 AND RunDate = @Criteria3
GO
-- @Count: the employee's loans of the same kind, amount and receipt date (on an update, the loan edited is not
-- counted).
CREATE PROCEDURE spPersonnelLoanDuplicate @Count int OUTPUT, @PersonnelId bigint, @Loan int, @LoanAmount bigint = NULL,
    @ReceiptDate datetime, @Criteria1 int = NULL, @Criteria2 datetime = NULL, @Criteria3 datetime = NULL,
    @Operation int = 0
AS
IF @Operation = 0
    SELECT @Count = COUNT(*) FROM tblPersonnelLoan
    WHERE PersonnelId = @PersonnelId AND Loan = @Loan AND LoanAmount = @LoanAmount AND ReceiptDate = @ReceiptDate
ELSE
    SELECT @Count = COUNT(*) FROM tblPersonnelLoan
    WHERE PersonnelId = @PersonnelId AND Loan = @Loan AND LoanAmount = @LoanAmount AND ReceiptDate = @ReceiptDate
        AND NOT (Loan = @Criteria1 AND ReceiptDate = @Criteria2 AND RunDate = @Criteria3)
GO

-- Training: procedures ----------------------------------------------------------------------------------------------------
CREATE PROCEDURE SpTrainingInsert @TrainingCourse int = NULL, @Institute int = NULL, @InstituteName nvarchar(50) = NULL,
    @InstituteAddress nvarchar(100) = NULL, @StartDate datetime = NULL, @EndDate datetime = NULL,
    @StartTime nvarchar(5) = NULL, @EndTime nvarchar(5) = NULL, @Teacher nvarchar(50) = NULL, @Diploma int = NULL,
    @Tuition bigint = 0, @Contain nvarchar(200) = NULL, @Comment nvarchar(200) = NULL
AS
INSERT INTO tblTraining (TrainingCourse, Institute, InstituteName, InstituteAddress, StartDate, EndDate, StartTime,
    EndTime, Teacher, Diploma, Tuition, Contain, Comment)
VALUES (@TrainingCourse, @Institute, @InstituteName, @InstituteAddress, @StartDate, @EndDate, @StartTime,
    @EndTime, @Teacher, @Diploma, @Tuition, @Contain, @Comment)
GO
CREATE PROCEDURE spTrainingUpdate @TrainingCourse int = NULL, @Institute int = NULL, @InstituteName nvarchar(50) = NULL,
    @InstituteAddress nvarchar(100) = NULL, @StartDate datetime = NULL, @EndDate datetime = NULL,
    @StartTime nvarchar(5) = NULL, @EndTime nvarchar(5) = NULL, @Teacher nvarchar(50) = NULL, @Diploma int = NULL,
    @Tuition bigint = 0, @Contain nvarchar(200) = NULL, @Comment nvarchar(200) = NULL, @Criteria bigint
AS
UPDATE tblTraining SET TrainingCourse = @TrainingCourse, Institute = @Institute, InstituteName = @InstituteName,
    InstituteAddress = @InstituteAddress, StartDate = @StartDate, EndDate = @EndDate, StartTime = @StartTime,
    EndTime = @EndTime, Teacher = @Teacher, Diploma = @Diploma, Tuition = @Tuition, Contain = @Contain,
    Comment = @Comment
WHERE Id = @Criteria
GO
-- Training needs: Criteria1, Criteria2 are the position and course of the row edited.
CREATE PROCEDURE spTrainingNeedsInsert @Position int, @TrainingCourse int
AS
INSERT INTO tblTrainingNeeds (Position, TrainingCourse) VALUES (@Position, @TrainingCourse)
GO
CREATE PROCEDURE spTrainingNeedsUpdate @Position int, @TrainingCourse int, @Criteria1 int, @Criteria2 int
AS
UPDATE tblTrainingNeeds SET Position = @Position, TrainingCourse = @TrainingCourse
WHERE Position = @Criteria1 AND TrainingCourse = @Criteria2
GO
CREATE PROCEDURE spTrainingNeedsDelete @Criteria1 int, @Criteria2 int
AS
DELETE FROM tblTrainingNeeds WHERE Position = @Criteria1 AND TrainingCourse = @Criteria2
GO
-- Training requests: one row per employee; Criteria1..3 are the department, request date and course of a request.
CREATE PROCEDURE spTrainingRequestInsert @Department int, @PersonnelId bigint, @TrainingCourse int,
    @RequestDate datetime, @RequestNumber nvarchar(15) = NULL
AS
INSERT INTO tblTrainingRequest (Department, PersonnelId, TrainingCourse, RequestDate, RequestNumber)
VALUES (@Department, @PersonnelId, @TrainingCourse, @RequestDate, @RequestNumber)
GO
CREATE PROCEDURE spTrainingRequestDelete @Criteria1 int, @Criteria2 datetime, @Criteria3 int
AS
DELETE FROM tblTrainingRequest WHERE Department = @Criteria1 AND RequestDate = @Criteria2 AND TrainingCourse = @Criteria3
GO
-- Courses attended: Criteria1, Criteria2 are the employee and the training of the row edited.
CREATE PROCEDURE spPersonnelTrainingInsert @PersonnelId bigint, @Training bigint, @Evaluation nvarchar(50) = NULL,
    @Mark decimal(5, 2) = 0, @GraduationDate datetime = NULL, @Tuition bigint = 0, @MissionValue bigint = 0,
    @TransportValue bigint = 0, @Report bit = 0
AS
INSERT INTO tblPersonnelTraining (PersonnelId, Training, Evaluation, Mark, GraduationDate, Tuition, MissionValue,
    TransportValue, Report)
VALUES (@PersonnelId, @Training, @Evaluation, @Mark, @GraduationDate, @Tuition, @MissionValue, @TransportValue, @Report)
GO
CREATE PROCEDURE spPersonnelTrainingUpdate @Training bigint, @Evaluation nvarchar(50) = NULL, @Mark decimal(5, 2) = 0,
    @GraduationDate datetime = NULL, @Tuition bigint = 0, @MissionValue bigint = 0, @TransportValue bigint = 0,
    @Report bit = 0, @Criteria1 bigint, @Criteria2 bigint
AS
UPDATE tblPersonnelTraining SET Training = @Training, Evaluation = @Evaluation, Mark = @Mark,
    GraduationDate = @GraduationDate, Tuition = @Tuition, MissionValue = @MissionValue,
    TransportValue = @TransportValue, Report = @Report
WHERE PersonnelId = @Criteria1 AND Training = @Criteria2
GO
CREATE PROCEDURE spPersonnelTrainingDelete @Criteria1 bigint, @Criteria2 bigint
AS
DELETE FROM tblPersonnelTraining WHERE PersonnelId = @Criteria1 AND Training = @Criteria2
GO

-- Time tables: procedures -------------------------------------------------------------------------------------------------
-- Work-time norms: Criteria1, Criteria2 are the employee and run date of the row edited.
CREATE PROCEDURE spPersonnelTimeTableSettingInsert @PersonnelId bigint, @RunDate datetime, @AdjustDate datetime = NULL,
    @MonthlyWorkTimes nvarchar(10) = NULL, @DailyWorkTimes nvarchar(10) = NULL, @YearlyWorkMonths int = NULL,
    @YearlyWorkDays int = NULL, @YearlyWorkTimes nvarchar(10) = NULL, @YearlyWorkDeficitTimes nvarchar(10) = NULL
AS
INSERT INTO tblPersonnelTimeTableSetting (PersonnelId, RunDate, AdjustDate, MonthlyWorkTimes, DailyWorkTimes,
    YearlyWorkMonths, YearlyWorkDays, YearlyWorkTimes, YearlyWorkDeficitTimes)
VALUES (@PersonnelId, @RunDate, @AdjustDate, @MonthlyWorkTimes, @DailyWorkTimes,
    @YearlyWorkMonths, @YearlyWorkDays, @YearlyWorkTimes, @YearlyWorkDeficitTimes)
GO
CREATE PROCEDURE spPersonnelTimeTableSettingUpdate @RunDate datetime, @AdjustDate datetime = NULL,
    @MonthlyWorkTimes nvarchar(10) = NULL, @DailyWorkTimes nvarchar(10) = NULL, @YearlyWorkMonths int = NULL,
    @YearlyWorkDays int = NULL, @YearlyWorkTimes nvarchar(10) = NULL, @YearlyWorkDeficitTimes nvarchar(10) = NULL,
    @Criteria1 bigint, @Criteria2 datetime
AS
UPDATE tblPersonnelTimeTableSetting SET RunDate = @RunDate, AdjustDate = @AdjustDate,
    MonthlyWorkTimes = @MonthlyWorkTimes, DailyWorkTimes = @DailyWorkTimes, YearlyWorkMonths = @YearlyWorkMonths,
    YearlyWorkDays = @YearlyWorkDays, YearlyWorkTimes = @YearlyWorkTimes, YearlyWorkDeficitTimes = @YearlyWorkDeficitTimes
WHERE PersonnelId = @Criteria1 AND RunDate = @Criteria2
GO
CREATE PROCEDURE spPersonnelTimeTableSettingDelete @Criteria1 bigint, @Criteria2 datetime
AS
DELETE FROM tblPersonnelTimeTableSetting WHERE PersonnelId = @Criteria1 AND RunDate = @Criteria2
GO
CREATE PROCEDURE spGroupTimeTableSettingDetailInsert @Id bigint, @RunDate datetime, @AdjustDate datetime = NULL,
    @MonthlyWorkTimes nvarchar(10) = NULL, @DailyWorkTimes nvarchar(10) = NULL
AS
INSERT INTO tblGroupTimeTableSettingDetail (Id, RunDate, AdjustDate, MonthlyWorkTimes, DailyWorkTimes)
VALUES (@Id, @RunDate, @AdjustDate, @MonthlyWorkTimes, @DailyWorkTimes)
GO
CREATE PROCEDURE spGroupTimeTableSettingDetailUpdate @RunDate datetime, @AdjustDate datetime = NULL,
    @MonthlyWorkTimes nvarchar(10) = NULL, @DailyWorkTimes nvarchar(10) = NULL, @Criteria bigint
AS
UPDATE tblGroupTimeTableSettingDetail SET RunDate = @RunDate, AdjustDate = @AdjustDate,
    MonthlyWorkTimes = @MonthlyWorkTimes, DailyWorkTimes = @DailyWorkTimes
WHERE Id = @Criteria
GO
-- Sets the norms of every employee the group's filters choose, in place of those the group set before.
CREATE PROCEDURE spGroupPersonnelTimeTableSettingInsert @FilterId bigint, @FilterGroup smallint, @RunDate datetime,
    @AdjustDate datetime = NULL, @MonthlyWorkTimes nvarchar(10) = NULL, @DailyWorkTimes nvarchar(10) = NULL
AS
DELETE FROM tblPersonnelTimeTableSetting WHERE GroupId = @FilterId
INSERT INTO tblPersonnelTimeTableSetting (PersonnelId, RunDate, AdjustDate, MonthlyWorkTimes, DailyWorkTimes, GroupId)
SELECT PersonnelId, @RunDate, @AdjustDate, @MonthlyWorkTimes, @DailyWorkTimes, @FilterId
FROM vwGroupPersonnel
WHERE Id = @FilterId AND FilterGroup = @FilterGroup
GO
CREATE PROCEDURE spGroupTimeTableSettingDelete @Criteria bigint
AS
DELETE FROM tblPersonnelTimeTableSetting WHERE GroupId = @Criteria
DELETE FROM tblGroupTimeTableSettingDetail WHERE Id = @Criteria
DELETE FROM tblGroupFilter WHERE Id = @Criteria
DELETE FROM tblGroupTitle WHERE Id = @Criteria
GO
-- Time sheets: one row per pay item; @Criteria is the run date of the sheet.
CREATE PROCEDURE spPersonnelTimeTableInsert @PersonnelId bigint, @RunDate datetime, @AdjustDate datetime, @PayItem int,
    @Time nvarchar(10) = NULL
AS
INSERT INTO tblPersonnelTimeTable (PersonnelId, RunDate, AdjustDate, PayItem, Time)
VALUES (@PersonnelId, @RunDate, @AdjustDate, @PayItem, @Time)
GO
CREATE PROCEDURE spPersonnelTimeTableDelete @PersonnelId bigint, @Criteria datetime
AS
DELETE FROM tblPersonnelTimeTable WHERE PersonnelId = @PersonnelId AND RunDate = @Criteria
GO
-- Imports of attendance files: the title and column layout under the import's group id, and the sheets read.
CREATE PROCEDURE spImportTimeTableTitleInsert @Id bigint, @RunDate datetime, @ColumnSeparator nvarchar(5) = NULL,
    @LineSeparator nvarchar(5) = NULL, @FilePath nvarchar(260) = NULL
AS
INSERT INTO tblImportTimeTableTitle (Id, RunDate, ColumnSeparator, LineSeparator, FilePath)
VALUES (@Id, @RunDate, @ColumnSeparator, @LineSeparator, @FilePath)
GO
CREATE PROCEDURE spImportTimeTableTitleUpdate @RunDate datetime, @ColumnSeparator nvarchar(5) = NULL,
    @LineSeparator nvarchar(5) = NULL, @FilePath nvarchar(260) = NULL, @Criteria bigint
AS
UPDATE tblImportTimeTableTitle SET RunDate = @RunDate, ColumnSeparator = @ColumnSeparator,
    LineSeparator = @LineSeparator, FilePath = @FilePath
WHERE Id = @Criteria
GO
CREATE PROCEDURE spImportTimeTableDetailInsert @Id bigint, @SubId int, @Start int = NULL, @Length int = NULL,
    @Equal int = NULL, @Format nvarchar(20) = NULL
AS
INSERT INTO tblImportTimeTableDetail (Id, SubId, Start, Length, Equal, Format)
VALUES (@Id, @SubId, @Start, @Length, @Equal, @Format)
GO
CREATE PROCEDURE spPersonnelImportTimeTableInsert @PersonnelId bigint, @RunDate datetime, @AdjustDate datetime,
    @PayItem int, @Time nvarchar(10) = NULL, @FilterId bigint
AS
INSERT INTO tblPersonnelTimeTable (PersonnelId, RunDate, AdjustDate, PayItem, Time, FilterId)
VALUES (@PersonnelId, @RunDate, @AdjustDate, @PayItem, @Time, @FilterId)
GO
CREATE PROCEDURE spPersonnelImportTimeTableDelete @FilterId bigint
AS
DELETE FROM tblPersonnelTimeTable WHERE FilterId = @FilterId
GO
CREATE PROCEDURE spImportTimeTableDelete @Criteria bigint
AS
DELETE FROM tblPersonnelTimeTable WHERE FilterId = @Criteria
DELETE FROM tblImportTimeTableDetail WHERE Id = @Criteria
DELETE FROM tblImportTimeTableTitle WHERE Id = @Criteria
DELETE FROM tblGroupTitle WHERE Id = @Criteria
GO
