-- Back end: the tables of the Selnotec.XmlDll data layer and the paging procedure, for SQL Server.
-- Batches are separated by GO.

CREATE TABLE Bank (
    UserID INT NOT NULL PRIMARY KEY,
    UserMoney DECIMAL(18,2) NOT NULL,
    Points INT NOT NULL,
    ConsumeSum DECIMAL(18,2) NOT NULL,
    ConsumeTimes INT NOT NULL,
    GiftPoints INT NOT NULL
)
GO

CREATE TABLE BankIO (
    AutoID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID INT NOT NULL,
    FormCode BIGINT NULL,
    MoneySum DECIMAL(18,2) NULL,
    Direction BIT NOT NULL,
    OperTime DATETIME NOT NULL DEFAULT GETDATE(),
    PaymentTypeID CHAR(10) NULL,
    GiftSum DECIMAL(18,2) NULL,
    InputMan VARCHAR(50) NULL,
    ByPeople VARCHAR(50) NULL,
    Remark NVARCHAR(500) NULL,
    IP NVARCHAR(50) NULL
)
GO

CREATE TABLE CNCVIPCard (
    CardID NVARCHAR(50) NOT NULL PRIMARY KEY,
    IsUsed BIT NOT NULL,
    CreateTime DATETIME NOT NULL DEFAULT GETDATE(),
    UserID INT NOT NULL,
    ActiveTime DATETIME NULL,
    CsNo NVARCHAR(50) NULL
)
GO

CREATE TABLE GiftCard (
    CardID NVARCHAR(50) NOT NULL PRIMARY KEY,
    CardPass NVARCHAR(50) NOT NULL,
    CardSum DECIMAL(18,2) NOT NULL,
    UsedSum DECIMAL(18,2) NOT NULL,
    CardType INT NOT NULL,
    Status INT NOT NULL,
    IsRealThing BIT NOT NULL,
    UserID INT NULL,
    FormCode BIGINT NULL,
    CreateTime DATETIME NOT NULL,
    BeginTime DATETIME NOT NULL,
    EndTime DATETIME NOT NULL,
    UsedTime DATETIME NULL,
    SendTime DATETIME NULL,
    Underwrite NVARCHAR(50) NULL,
    NeedSum DECIMAL(18,2) NOT NULL DEFAULT 0
)
GO

CREATE TABLE GiftCardIO (
    AutoID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CardID NVARCHAR(50) NOT NULL,
    UserID INT NULL,
    FormCode BIGINT NULL,
    MoneySum DECIMAL(18,2) NOT NULL,
    Direction BIT NOT NULL,
    OperTime DATETIME NOT NULL DEFAULT GETDATE(),
    ByPeople NVARCHAR(50) NULL,
    Remark NVARCHAR(500) NULL,
    IP NVARCHAR(50) NULL
)
GO

CREATE TABLE UnionCardSource (
    CardID NVARCHAR(50) NOT NULL PRIMARY KEY,
    Source NVARCHAR(100) NOT NULL
)
GO

CREATE TABLE UserLevel (
    LevelID INT NOT NULL PRIMARY KEY,
    LevelName VARCHAR(50) NOT NULL,
    Discount DECIMAL(18,2) NOT NULL
)
GO

CREATE TABLE Users (
    UserID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserType INT NULL,
    LevelID INT NULL,
    UserName NVARCHAR(50) NOT NULL,
    UserPwd NVARCHAR(50) NOT NULL,
    TrueName NVARCHAR(50) NULL,
    Email NVARCHAR(100) NULL,
    Phone NVARCHAR(50) NULL,
    Mobile NVARCHAR(50) NULL,
    Address NVARCHAR(200) NULL,
    Postalcode NCHAR(6) NULL,
    Question NVARCHAR(100) NULL,
    Answer NVARCHAR(100) NULL,
    RegTime DATETIME NULL,
    LastLogin DATETIME NULL,
    LastIP NVARCHAR(50) NULL,
    Source TINYINT NULL,
    EduLevel NVARCHAR(50) NULL,
    Vocation NVARCHAR(50) NULL,
    CountryID CHAR(3) NULL,
    Province NVARCHAR(50) NULL,
    City NVARCHAR(50) NULL,
    Area NVARCHAR(50) NULL,
    SourceID VARCHAR(50) NULL,
    NewID INT NULL,
    NewUserName NVARCHAR(50) NULL,
    FirstShopping DATETIME NULL,
    IsOld BIT NULL,
    Sex INT NOT NULL
)
GO

-- One page of @TableName: the count of the rows matching @sqlWhere (all where it is empty) goes into @RecordCount;
-- page @IndexPage (the first page is 1) of @PageSize rows of @Fields, ordered by @sqlSort, or by @PKName where it is empty.
CREATE PROCEDURE Pagination_Currency
    @TableName NVARCHAR(200),
    @Fields NVARCHAR(2000),
    @PKName NVARCHAR(200),
    @sqlWhere NVARCHAR(4000),
    @sqlSort NVARCHAR(500),
    @IndexPage INT,
    @PageSize INT,
    @RecordCount INT OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @where NVARCHAR(4000) = CASE WHEN ISNULL(@sqlWhere, N'') = N'' THEN N'' ELSE N' WHERE ' + @sqlWhere END;
    DECLARE @order NVARCHAR(500) = CASE WHEN ISNULL(@sqlSort, N'') = N'' THEN @PKName ELSE @sqlSort END;
    DECLARE @sql NVARCHAR(MAX) = N'SELECT @count = COUNT(*) FROM ' + @TableName + @where;
    EXEC sp_executesql @sql, N'@count INT OUTPUT', @count = @RecordCount OUTPUT;
    SET @sql = N'SELECT ' + @Fields + N' FROM ' + @TableName + @where + N' ORDER BY ' + @order
        + N' OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY';
    DECLARE @skip INT = (@IndexPage - 1) * @PageSize;
    EXEC sp_executesql @sql, N'@skip INT, @take INT', @skip = @skip, @take = @PageSize;
END
GO
