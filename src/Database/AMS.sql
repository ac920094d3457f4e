-- AMS database schema for Microsoft SQL Server.

CREATE TABLE dbo.Status (
    StatusID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Status VARCHAR(15) NULL
);

CREATE TABLE dbo.Requestor (
    KlantID NVARCHAR(15) NULL,
    Naam NVARCHAR(100) NULL,
    Adres NVARCHAR(100) NULL,
    Adres2 NVARCHAR(100) NULL,
    Postnr INT NULL,
    PostnrA NVARCHAR(20) NULL,
    Woonplaats NVARCHAR(100) NULL,
    Land NVARCHAR(50) NULL
);

CREATE TABLE dbo.Request (
    RequestNumber INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RequestStatus_FK INT NOT NULL,
    RequestorID_FK NVARCHAR(15) NOT NULL,
    Product VARCHAR(50) NOT NULL,
    Reference VARCHAR(50) NOT NULL,
    Weight VARCHAR(50) NOT NULL,
    Seals VARCHAR(50) NOT NULL,
    DroppedOffBy VARCHAR(50) NOT NULL,
    SampleReceived SMALLDATETIME NULL,
    InstructionsReceived SMALLDATETIME NULL
);

CREATE TABLE dbo.Packaging (
    RequestNumber_FK INT NOT NULL,
    PackagingSettingID_FK INT NOT NULL,
    Amount INT NOT NULL,
    PRIMARY KEY (RequestNumber_FK, PackagingSettingID_FK)
);

CREATE TABLE dbo.AnalysisMethodGroup (
    AnalysisMethodGroupID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnalysisMethodGroupName VARCHAR(20) NOT NULL
);

CREATE TABLE dbo.AnalysisMethod (
    AnalysisMethodID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AnalysisMethodName VARCHAR(50) NOT NULL,
    AnalysisMethodNameFR VARCHAR(50) NULL,
    AnalysisMethodNameDE VARCHAR(50) NULL,
    AnalysisMethodNameEN VARCHAR(50) NULL,
    AnalysisMethodScientificVersion VARCHAR(50) NOT NULL,
    Active BIT NOT NULL,
    AnalysisMethodGroupID_FK INT NULL
);

CREATE TABLE dbo.Request_AnalysisMethod (
    RequestNumber_FK INT NOT NULL,
    AnalysisMethodID_FK INT NOT NULL,
    PRIMARY KEY (RequestNumber_FK, AnalysisMethodID_FK)
);

INSERT INTO dbo.Status (Status) VALUES ('Nieuw'), ('Bezig'), ('Klaar');
GO

CREATE PROCEDURE dbo.GetAnalysisMethodList
AS
SELECT AnalysisMethodID, AnalysisMethodName, AnalysisMethodNameFR, AnalysisMethodNameDE, AnalysisMethodNameEN,
       AnalysisMethodScientificVersion, Active, AnalysisMethodGroupID_FK
FROM dbo.AnalysisMethod
ORDER BY AnalysisMethodName, AnalysisMethodScientificVersion;
GO
