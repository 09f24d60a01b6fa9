-- The database the DAL expects (SQL Server T-SQL). Batches are separated by GO.

CREATE TABLE CompanyName (
	ID int identity(1,1) primary key,
	GSName varchar(250),
	BusinessLicense varchar(250),
	Authentication int,
	SNumber varchar(250),
	Oname varchar(150),
	Pwd varchar(150),
	Name varchar(250),
	Pname varchar(150),
	Address varchar(250),
	ZipCode varchar(150),
	DistricNumber varchar(50),
	DQ varchar(150),
	Email varchar(150),
	Tel varchar(150),
	Tel2 varchar(150),
	YearValue varchar(150),
	CompanyPopulation int,
	Product varchar(50),
	Service varchar(50),
	StartingYear varchar(50),
	City varchar(250),
	CreateTime datetime,
	UpdateTime datetime,
	CreateMenber varchar(50),
	UpdateMenber varchar(50),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 money,
	QY varchar(150),
	DeteleTime datetime,
	DomainName varchar(250)
)
GO
CREATE TABLE CompanyName_Staff (
	ID int identity(1,1) primary key,
	Oname varchar(150),
	Pwd varchar(150),
	Name varchar(250),
	Pname varchar(150),
	Address varchar(250),
	ZipCode varchar(150),
	DistricNumber varchar(50),
	DQ varchar(150),
	Email varchar(150),
	Tel varchar(150),
	YearValue varchar(150),
	CompanyPopulation int,
	Product varchar(50),
	Service varchar(50),
	StartingYear varchar(50),
	City varchar(250),
	CreateTime datetime,
	UpdateTime datetime,
	CreateMenber varchar(50),
	UpdateMenber varchar(50),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 money,
	QY varchar(50),
	SNumber varchar(250),
	ShorNote varchar(150)
)
GO
CREATE TABLE CompangyName_Department (
	ID int identity(1,1) primary key,
	Name varchar(150),
	CreateTime datetime,
	UserID varchar(150)
)
GO
CREATE TABLE User_Customer (
	ID int identity(1,1) primary key,
	CustomerID varchar(250),
	CustomerName varchar(150),
	CustomerContact varchar(150),
	EName varchar(250),
	GSAddress nvarchar(150),
	Address nvarchar(250),
	ZipCode varchar(150),
	Url varchar(150),
	Fax varchar(150),
	Tel varchar(150),
	Email varchar(150),
	HandSet varchar(150),
	YearValue varchar(150),
	Product varchar(250),
	Service varchar(250),
	StartingYear varchar(150),
	Other1 varchar(50),
	Other2 varchar(50),
	Other3 varchar(50),
	Other4 varchar(50),
	Province varchar(50),
	City varchar(50),
	Area varchar(50),
	Customer_Type varchar(50),
	Customer_BFLX varchar(50),
	Customer_CLFS varchar(50),
	Customer_YWGX varchar(50),
	Customer_SJLX varchar(50),
	Customer_GJMC varchar(50),
	Customer_GSGM varchar(50),
	Customer_GJPL varchar(50),
	Customer_XYDJ varchar(50),
	Customer_RWJB varchar(50),
	Customer_XYED varchar(50),
	Customer_JJCD varchar(50),
	Customer_YHMC varchar(50),
	BankNumber varchar(250),
	TicketAccount varchar(250),
	TicketBankAddress varchar(250),
	TicketYH varchar(250),
	TicketTel varchar(150),
	TicketName varchar(150),
	OrganizationCode varchar(150),
	LegalRepresentative varchar(150),
	RegisteredCapital varchar(150),
	AssignsUser varchar(150),
	AssignsTime datetime,
	Explanation nvarchar(250),
	UpdateTime datetime,
	UpdateUserID varchar(150),
	CreateTime datetime,
	CreateUserID varchar(150),
	User_Customer_Admin varchar(150)
)
GO
CREATE TABLE User_JC_HYLX (
	ID int identity(1,1) primary key,
	Name varchar(150),
	CreateUserID varchar(150),
	UserID_Admin varchar(150),
	Type varchar(150),
	Sort int,
	MainID varchar(150),
	CreateTime datetime,
	UpdateTime datetime,
	UpdateUserID varchar(150),
	Explanation nvarchar(250),
	QF varchar(150),
	User_Table varchar(150),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150)
)
GO
CREATE TABLE User_Customer_Host (
	ID int identity(1,1) primary key,
	HostID varchar(150),
	HostName varchar(150),
	HostSex varchar(50),
	HostDuty varchar(150),
	HostTel varchar(50),
	HostHandset varchar(150),
	HostFacsimile varchar(150),
	HostEmail varchar(150),
	HostDate datetime,
	HostJRLX varchar(50),
	HostJRLXTime datetime,
	HostNote varchar(3000),
	HostHobby varchar(50),
	HostMarriage varchar(50),
	HostLeadership varchar(50),
	HostUnitTel varchar(50),
	UpdateTime datetime,
	UpdateUserID varchar(150),
	CreateTime datetime,
	CreateUserID varchar(150),
	HostDepartment varchar(50),
	HostWT varchar(150),
	HostAddTel varchar(150),
	HostZipCode varchar(150),
	HostAddress varchar(150),
	HostIDCard varchar(100),
	HostBloodGroup varchar(50),
	HostQQ varchar(100),
	HostMSN varchar(100),
	HostIDCardAddress varchar(255),
	HostHandset2 varchar(150),
	HostTelExtension varchar(50),
	HostStraightLine varchar(50),
	HostImgs varchar(150),
	HostNameCard varchar(150)
)
GO
CREATE TABLE ContactPerson (
	ID int identity(1,1) primary key,
	HostID varchar(150),
	Name varchar(150),
	Gender varchar(50),
	Tel varchar(150),
	Position varchar(150),
	Department varchar(150),
	Email varchar(150),
	QQ varchar(50),
	MSN varchar(150),
	Imgs varchar(250),
	Explanation nvarchar(250),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150),
	UpdateTime datetime,
	CreateTime datetime,
	UpdateUser varchar(150),
	CreateUser varchar(150)
)
GO
CREATE TABLE User_KHGJ (
	ID int identity(1,1) primary key,
	Admin_ID varchar(150),
	CustomerID varchar(150),
	HostID varchar(150),
	call_time datetime,
	GJLX varchar(150),
	Goal nvarchar(250),
	Explain nvarchar(250),
	Conclusion nvarchar(250),
	CreateTime datetime,
	CreateUserID varchar(150)
)
GO
CREATE TABLE GB_Area (
	Area_ID int primary key,
	Area_Name varchar(150),
	Area_Code varchar(50),
	Area_Father int,
	DelFlag int
)
GO
CREATE TABLE User_Tree (
	ID int identity(1,1) primary key,
	Name varchar(150),
	ParentID int
)
GO
CREATE TABLE Admin_Tree (
	ID int identity(1,1) primary key,
	Name varchar(150)
)
GO
CREATE TABLE Admin (
	ID int identity(1,1) primary key,
	Oname varchar(150),
	UserID varchar(150),
	Name varchar(150),
	Boss int,
	Pwd varchar(150),
	Control varchar(250),
	CreateTime datetime,
	CreateUser varchar(150),
	UpdateTime datetime,
	UpdateUser varchar(150),
	Organization varchar(250),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150)
)
GO
CREATE TABLE Admin_Column (
	ID int identity(1,1) primary key,
	Name varchar(150),
	CreateTime datetime,
	UpdateTime datetime,
	AdminID varchar(150),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150)
)
GO
CREATE TABLE Admin_Colunm_WZ (
	ID int identity(1,1) primary key,
	ColumnID int,
	Name varchar(250),
	TXT nvarchar(4000),
	AdminID varchar(150),
	UpdateTime datetime,
	CreateTime datetime,
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150)
)
GO
CREATE TABLE Admin_Filters (
	ID int identity(1,1) primary key,
	Name varchar(150)
)
GO
CREATE TABLE User_My_WD (
	ID int identity(1,1) primary key,
	Txt nvarchar(4000),
	CreateTime datetime,
	CreateUserID varchar(150),
	Admin_ID varchar(150),
	TxtName varchar(250),
	PD int
)
GO
CREATE TABLE MemberHY (
	ID int identity(1,1) primary key,
	Oname varchar(150),
	Pwd varchar(150),
	Name varchar(150),
	Pname varchar(150),
	EnterpriseType varchar(150),
	Address varchar(150),
	ZipCode varchar(150),
	DistricNumber varchar(150),
	DQ varchar(150),
	Email varchar(150),
	Handset varchar(150),
	Tel varchar(150),
	Url varchar(150),
	Fax varchar(150),
	YearValue varchar(150),
	CompanyPopulation varchar(150),
	Product varchar(150),
	Service varchar(150),
	StartingYear varchar(150),
	City varchar(150),
	CreateTime datetime,
	UpdateTime datetime,
	CreateMenber varchar(150),
	UpdateMenber varchar(150),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150),
	QY varchar(150),
	RegisteredCapital varchar(150),
	Position varchar(150)
)
GO
CREATE TABLE User_Tel (
	ID int identity(1,1) primary key,
	MenberID varchar(150),
	Money money,
	ShorNote varchar(150),
	CreateTime datetime,
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150)
)
GO
CREATE TABLE User_ShortNote (
	ID int identity(1,1) primary key,
	MenberID varchar(150),
	Money money,
	ShorNote varchar(150),
	CreateTime datetime,
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150)
)
GO
CREATE TABLE User_CW (
	ID int identity(1,1) primary key,
	UserID int,
	CW_Type varchar(150),
	CW_XFMoney money,
	CW_XFType varchar(150),
	CW_XFObj varchar(150),
	CW_CRObj varchar(150),
	CW_YE money,
	CW_XFTable varchar(150),
	CW_Model varchar(150),
	CW_AddTime datetime,
	CW_XFTime datetime,
	CW_Admin varchar(150),
	CW_XFTC money,
	CW_DL varchar(150),
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150)
)
GO
CREATE TABLE User_Tel_Record (
	ID int identity(1,1) primary key,
	Money money,
	Time varchar(150),
	Ye money,
	CreateUserID varchar(150),
	CreateTime datetime,
	Other1 varchar(150),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150),
	Tel varchar(250),
	EndTime datetime,
	Admin varchar(250)
)
GO
CREATE TABLE User_ShortNote_Record (
	ID int identity(1,1) primary key,
	Money money,
	Time varchar(150),
	Ye money,
	CreateUserID varchar(150),
	CreateTime datetime,
	Other1 nvarchar(255),
	Other2 varchar(150),
	Other3 varchar(150),
	Other4 varchar(150),
	Tel varchar(250),
	EndTime datetime,
	Other5 varchar(150),
	Other6 varchar(150),
	Other7 varchar(150)
)
GO
CREATE TABLE User_PaysRecord (
	ID int identity(1,1) primary key,
	Name varchar(150),
	par_result varchar(150),
	pay_info varchar(150),
	date varchar(150),
	bargainor_id varchar(250),
	transaction_id varchar(250),
	sp_billno varchar(250),
	total_fee varchar(250),
	fee_type varchar(250),
	attach varchar(250),
	sign varchar(250),
	CreateUser varchar(150),
	CreateTime datetime,
	Money money,
	Other1 varchar(150),
	Other2 varchar(150),
	Explantion varchar(250)
)
GO
-- proc_ShowPage: page @PageIndex (from 1) of @PageSize rows of @strGetFields from @tblName where @strWhere (empty: every row), ordered by @strOrder @strOrderType.
CREATE PROCEDURE proc_ShowPage
	@tblName varchar(255),
	@strGetFields varchar(1000) = '*',
	@strOrder varchar(255) = 'ID',
	@PageSize int = 10,
	@PageIndex int = 1,
	@strOrderType varchar(10) = 'desc',
	@strWhere varchar(1500) = ''
AS
DECLARE @strSQL varchar(5000);
SET @strSQL = 'select ' + @strGetFields + ' from ' + @tblName
	+ CASE WHEN @strWhere = '' THEN '' ELSE ' where ' + @strWhere END
	+ ' order by ' + @strOrder + ' ' + @strOrderType
	+ ' OFFSET ' + CAST((@PageIndex - 1) * @PageSize AS varchar(20)) + ' ROWS FETCH NEXT ' + CAST(@PageSize AS varchar(20)) + ' ROWS ONLY';
EXEC (@strSQL);
GO
-- UP_CompanyName_Update: adds @Other4 to the company's balance Other4 (BLL AddOther4; UpdateOther4 sets it).
CREATE PROCEDURE UP_CompanyName_Update
	@ID int,
	@Other4 money
AS
UPDATE CompanyName SET Other4 = COALESCE(Other4, 0) + @Other4 WHERE ID = @ID;
GO
-- UP_User_Tel_Record_ADD: inserts the User_Tel_Record row, the operator in Admin, and returns its ID in @ID.
CREATE PROCEDURE UP_User_Tel_Record_ADD
	@ID int OUTPUT,
	@Money money,
	@Time varchar(150),
	@Ye money,
	@CreateUserID varchar(150),
	@CreateTime datetime,
	@Other1 varchar(150),
	@Other2 varchar(150),
	@Other3 varchar(150),
	@Other4 varchar(150),
	@Tel varchar(250),
	@EndTime datetime,
	@Admin varchar(250)
AS
INSERT INTO User_Tel_Record(Money,Time,Ye,CreateUserID,CreateTime,Other1,Other2,Other3,Other4,Tel,EndTime,Admin)
	VALUES (@Money,@Time,@Ye,@CreateUserID,@CreateTime,@Other1,@Other2,@Other3,@Other4,@Tel,@EndTime,@Admin);
SET @ID = @@IDENTITY;
GO
-- UP_User_ShortNote_Update: after a short-note send by member @MenberID, that member's short-note account (User_ShortNote) keeps the balance left, @Ye.
CREATE PROCEDURE UP_User_ShortNote_Update
	@Money money,
	@Ye money,
	@CreateUserID varchar(150),
	@CreateTime datetime,
	@Other1 varchar(150),
	@Other2 varchar(150),
	@Other3 varchar(150),
	@Other4 varchar(150),
	@Tel varchar(250),
	@MenberID varchar(250),
	@AdminID varchar(250)
AS
UPDATE User_ShortNote SET Money = @Ye WHERE MenberID = @MenberID;
GO
