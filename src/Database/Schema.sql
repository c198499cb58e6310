-- The databases of the statistics module: the tables and columns its windows read.
CREATE DATABASE external_cdr
GO
USE external_cdr
GO
-- Call records; starttime and EndTime are seconds from 1970-01-01, local time once added to 08:00.
CREATE TABLE cdrmain (
    starttime int NOT NULL,
    EndTime int NULL,
    CallerNum varchar(32) NULL,
    TargetNum varchar(32) NULL,
    targetwgnum int NULL,
    abntargettype int NULL,
    exitstate int NULL,
    queueduration int NULL
)
GO
-- Work-group summaries, one row a work group and period.
CREATE TABLE WGSUMMARY (
    starttime int NOT NULL,
    wgnum int NOT NULL,
    numinwgcall int NULL,
    numinanswered int NULL,
    NumInAnsWithinSLT int NULL,
    numinabninq int NULL,
    DurInAbnQ int NULL,
    NumInAbnDuringRing int NULL,
    DurInAbnDuringRing int NULL,
    NumInAbnVmMsg int NULL,
    DurInAbnVmMsg int NULL,
    NumInAbnVmnoMsg int NULL,
    DurInAbnVmNoMsg int NULL,
    numinoverflow int NULL,
    DurInOverFlowQ int NULL
)
GO
CREATE DATABASE Card
GO
USE Card
GO
CREATE TABLE Orders (
    OrderNumber varchar(32) NOT NULL PRIMARY KEY,
    CreateTime datetime NOT NULL,
    CheckInDate datetime NULL,
    OrderStatus nvarchar(20) NULL,
    CancelTime datetime NULL
)
GO
CREATE DATABASE HotelMembers
GO
USE HotelMembers
GO
CREATE TABLE OrderOperationHistory (
    OrderNumber varchar(32) NOT NULL,
    OperationTime datetime NOT NULL,
    OperationTypeName nvarchar(50) NULL,
    OperatorName nvarchar(50) NULL
)
GO
CREATE DATABASE Hotels
GO
USE Hotels
GO
CREATE TABLE Hotel (
    ID int NOT NULL PRIMARY KEY,
    NameCN nvarchar(200) NULL,
    NameEN nvarchar(200) NULL,
    ChineseSpell nvarchar(200) NULL,
    ProvinceID int NULL,
    ProvinceName nvarchar(200) NULL,
    CityID int NULL,
    CityName nvarchar(200) NULL,
    SectionID int NULL,
    SectionName nvarchar(200) NULL,
    ZoneID int NULL,
    ZoneName nvarchar(200) NULL,
    CategoryID int NULL,
    OpenYear nvarchar(200) NULL,
    FitmentYear nvarchar(200) NULL,
    Address nvarchar(200) NULL,
    Rank int NULL,
    RoomCount int NULL,
    Phone nvarchar(200) NULL,
    Fax nvarchar(200) NULL,
    Email nvarchar(200) NULL,
    WebSite nvarchar(200) NULL,
    ExtraField5 nvarchar(200) NULL
)
GO
CREATE TABLE Province (
    ID int NOT NULL PRIMARY KEY,
    Code nvarchar(200) NULL,
    Name nvarchar(200) NULL,
    CountryID int NULL
)
GO
CREATE TABLE City (
    ID int NOT NULL PRIMARY KEY,
    Code nvarchar(200) NULL,
    Name nvarchar(200) NULL,
    CountryID int NULL
)
GO
CREATE TABLE Section (
    ID int NOT NULL PRIMARY KEY,
    Name nvarchar(200) NULL,
    CityID int NULL
)
GO
CREATE TABLE Zone (
    ID int NOT NULL PRIMARY KEY,
    Name nvarchar(200) NULL,
    CityID int NULL
)
GO
CREATE TABLE Code (
    ID int NOT NULL PRIMARY KEY,
    AssistantCode nvarchar(200) NULL,
    Name nvarchar(200) NULL,
    CategoryID int NULL
)
GO
