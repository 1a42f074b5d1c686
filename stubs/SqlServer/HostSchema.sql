-- Stand-in for SQL Server (stubs/SqlServer): the retail host database's schema, only the tables and columns the
-- project's code reads or writes, in T-SQL as the server takes it, then a few rows so the programs start on it.
-- Created by: SqlServer.exe --create-host <database>
CREATE TABLE Configuration (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, StoreID int NOT NULL DEFAULT 0,
  StoreName nvarchar(50) NULL, StoreAddress1 nvarchar(50) NULL, StoreAddress2 nvarchar(50) NULL, StoreCity nvarchar(50) NULL,
  StoreState nvarchar(20) NULL, StoreZip nvarchar(15) NULL, StoreCountry nvarchar(20) NULL, StorePhone nvarchar(30) NULL,
  StoreFax nvarchar(30) NULL, StoreEmail nvarchar(255) NULL, AccountDefaultID int NULL, AccountMonthlyClosingDay int NULL,
  CostUpdateMethod int NOT NULL DEFAULT 0, HQCreationDate datetime NULL, LastBackupMessage datetime NULL, LastUpdated datetime NULL,
  LayawayDeposit float NULL, LimitItem int NULL, LimitPurchase money NULL, LimitTimeFrame int NULL, LimitType int NULL,
  SerialNumber nvarchar(50) NULL, SyncID int NULL, TaxSystem int NOT NULL DEFAULT 0, VATRegistrationNumber nvarchar(50) NULL,
  QuoteExpirationDays int NULL, BackOrderExpirationDays int NULL, LayawayExpirationDays int NULL, WorkOrderDueDays int NULL,
  LayawayFee money NULL, ReceiptCount int NULL, ReceiptCount2 int NULL, EDCTimeout int NULL, WorkOrderDeposit float NULL,
  PriceCalculationRule int NULL, Options int NOT NULL DEFAULT 0, Options2 int NOT NULL DEFAULT 0, Options3 int NOT NULL DEFAULT 0,
  Options4 int NOT NULL DEFAULT 0, TaxBasis int NULL, TaxField int NULL, ItemTaxID int NULL, DBTimeStamp timestamp,
  DefaultTenderID int NULL, VoucherExpirationDays int NULL, EnableGlobalCustomers bit NULL, DefaultGlobalCustomer int NULL,
  SoftwareValidation1 nvarchar(50) NULL, SoftwareValidation2 nvarchar(50) NULL, SoftwareValidation3 nvarchar(50) NULL,
  SoftwareValidation4 nvarchar(50) NULL, SoftwareValidation5 nvarchar(50) NULL, VATDetailID int NULL, NextAutoAccountNumber int NULL,
  AccountingInterface int NULL, BillPostingAccount nvarchar(50) NULL, AccountingFilename nvarchar(255) NULL, AccountingCompany nvarchar(50) NULL,
  PasswordExpireCheck bit NULL, PasswordWillExpire int NULL, ReminderPeriod int NULL, KeepPasswordHistory int NULL,
  AccountLockedCheck bit NULL, LockOutAttempts int NULL, LockOutPeriod int NULL, ComplexityRequired bit NULL, PasswordLength int NULL,
  NoOfUpperCase int NULL, NoOfNumeric int NULL, NoOfSpecialChar int NULL)
GO
CREATE TABLE AccountType (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, Code nvarchar(17) NULL, Description nvarchar(30) NULL, DBTimeStamp timestamp)
CREATE TABLE AccountReceivable (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, StoreID int NOT NULL DEFAULT 0, CustomerID int NOT NULL,
  [Date] datetime NULL, DueDate datetime NULL, OriginalAmount money NOT NULL DEFAULT 0, TransactionNumber int NOT NULL DEFAULT 0,
  [Type] int NOT NULL DEFAULT 0, Balance money NOT NULL DEFAULT 0, DBTimeStamp timestamp)
CREATE TABLE Alias (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ItemID int NOT NULL, Alias nvarchar(25) NOT NULL)
CREATE TABLE Batch (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, BatchNumber int NOT NULL DEFAULT 0, RegisterID int NOT NULL DEFAULT 0)
CREATE TABLE Cashier (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number nvarchar(9) NOT NULL, Name nvarchar(50) NULL,
  Password nvarchar(50) NULL, StoreID int NOT NULL DEFAULT 0, Telephone nvarchar(30) NULL, EmailAddress nvarchar(255) NULL,
  ReturnLimit money NOT NULL DEFAULT 0)
CREATE TABLE Category (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, DepartmentID int NOT NULL DEFAULT 0,
  Code nvarchar(17) NULL, Name nvarchar(30) NULL, DBTimeStamp timestamp)
CREATE TABLE Currency (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Code nvarchar(3) NULL, Description nvarchar(30) NULL, ExchangeRate float NOT NULL DEFAULT 1)
CREATE TABLE Customer (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, LastUpdated datetime NULL,
  AccountNumber nvarchar(20) NOT NULL, AccountTypeID int NOT NULL DEFAULT 0, CreditLimit money NOT NULL DEFAULT 0,
  AccountBalance money NOT NULL DEFAULT 0, Company nvarchar(50) NULL, Title nvarchar(20) NULL, FirstName nvarchar(30) NULL,
  LastName nvarchar(50) NULL, Address nvarchar(50) NULL, Address2 nvarchar(50) NULL, City nvarchar(50) NULL, State nvarchar(20) NULL,
  Zip nvarchar(15) NULL, Country nvarchar(20) NULL, PhoneNumber nvarchar(30) NULL, FaxNumber nvarchar(30) NULL,
  EmailAddress nvarchar(255) NULL, PriceLevel smallint NOT NULL DEFAULT 0, CurrentDiscount float NOT NULL DEFAULT 0,
  PrimaryShipToID int NOT NULL DEFAULT 0, ShippingServiceID int NOT NULL DEFAULT 0, CashierID int NOT NULL DEFAULT 0,
  SalesRepID int NOT NULL DEFAULT 0, GlobalCustomer bit NOT NULL DEFAULT 0, AssessFinanceCharges bit NOT NULL DEFAULT 0,
  LimitPurchase bit NOT NULL DEFAULT 0, LayawayCustomer bit NOT NULL DEFAULT 0, Employee bit NOT NULL DEFAULT 0,
  TaxExempt bit NOT NULL DEFAULT 0, TaxNumber nvarchar(20) NULL, Notes ntext NULL, AccountOpened datetime NULL,
  LastClosingBalance money NOT NULL DEFAULT 0, TotalSales money NOT NULL DEFAULT 0, TotalSavings money NOT NULL DEFAULT 0,
  TotalVisits int NOT NULL DEFAULT 0, LastVisit datetime NULL, LastStartingDate datetime NULL, LastClosingDate datetime NULL,
  CustomText1 nvarchar(30) NULL, CustomText2 nvarchar(30) NULL, CustomText3 nvarchar(30) NULL, CustomText4 nvarchar(30) NULL,
  CustomText5 nvarchar(30) NULL, CustomNumber1 float NOT NULL DEFAULT 0, CustomNumber2 float NOT NULL DEFAULT 0,
  CustomNumber3 float NOT NULL DEFAULT 0, CustomNumber4 float NOT NULL DEFAULT 0, CustomNumber5 float NOT NULL DEFAULT 0,
  CustomDate1 datetime NULL, CustomDate2 datetime NULL, CustomDate3 datetime NULL, CustomDate4 datetime NULL, CustomDate5 datetime NULL,
  DBTimeStamp timestamp)
CREATE TABLE CustomButtons (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number int NOT NULL, Style int NOT NULL DEFAULT 0,
  Command nvarchar(255) NULL, Caption nvarchar(50) NULL, Picture image NULL)
CREATE TABLE Department (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, code nvarchar(17) NULL, Name nvarchar(30) NULL, DBTimeStamp timestamp)
CREATE TABLE Employee (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number nvarchar(9) NOT NULL)
CREATE TABLE Item (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, LastUpdated datetime NULL,
  ItemLookupCode nvarchar(25) NOT NULL, Description nvarchar(30) NULL, BinLocation nvarchar(20) NULL,
  SubDescription1 nvarchar(30) NULL, SubDescription2 nvarchar(30) NULL, SubDescription3 nvarchar(30) NULL,
  ItemType smallint NOT NULL DEFAULT 0, Price money NOT NULL DEFAULT 0, Cost money NOT NULL DEFAULT 0,
  Quantity float NOT NULL DEFAULT 0, QuantityCommitted float NOT NULL DEFAULT 0, DepartmentID int NOT NULL DEFAULT 0,
  CategoryID int NOT NULL DEFAULT 0, Inactive bit NOT NULL DEFAULT 0, ExtendedDescription nvarchar(max) NULL,
  UnitOfMeasure nvarchar(4) NULL, MessageID int NOT NULL DEFAULT 0, SubCategoryID int NOT NULL DEFAULT 0,
  SupplierID int NOT NULL DEFAULT 0, TaxID int NOT NULL DEFAULT 0, QuantityDiscountID int NOT NULL DEFAULT 0,
  PriceA money NOT NULL DEFAULT 0, PriceB money NOT NULL DEFAULT 0, PriceC money NOT NULL DEFAULT 0,
  PriceLowerBound money NOT NULL DEFAULT 0, PriceUpperBound money NOT NULL DEFAULT 0, MSRP money NOT NULL DEFAULT 0,
  BuydownPrice money NOT NULL DEFAULT 0, BuydownQuantity float NOT NULL DEFAULT 0, LastCost money NOT NULL DEFAULT 0,
  ReplacementCost money NOT NULL DEFAULT 0, ReorderPoint float NOT NULL DEFAULT 0, RestockLevel float NOT NULL DEFAULT 0,
  Weight float NOT NULL DEFAULT 0, TareWeight float NOT NULL DEFAULT 0, TareWeightPercent float NOT NULL DEFAULT 0,
  TagAlongItem int NOT NULL DEFAULT 0, TagAlongQuantity float NOT NULL DEFAULT 0, ParentItem int NOT NULL DEFAULT 0,
  ParentQuantity float NOT NULL DEFAULT 0, BarcodeFormat tinyint NOT NULL DEFAULT 0, SaleType smallint NOT NULL DEFAULT 0,
  SalePrice money NOT NULL DEFAULT 0, SaleStartDate datetime NULL, SaleEndDate datetime NULL, SaleScheduleID int NOT NULL DEFAULT 0,
  BlockSalesType smallint NOT NULL DEFAULT 0, BlockSalesScheduleID int NOT NULL DEFAULT 0, BlockSalesReason nvarchar(30) NULL,
  BlockSalesAfterDate datetime NULL, BlockSalesBeforeDate datetime NULL, CommissionMode smallint NOT NULL DEFAULT 0,
  CommissionAmount money NOT NULL DEFAULT 0, CommissionMaximum money NOT NULL DEFAULT 0, CommissionPercentProfit real NOT NULL DEFAULT 0,
  CommissionPercentSale real NOT NULL DEFAULT 0, SerialNumberCount tinyint NOT NULL DEFAULT 0, Taxable bit NOT NULL DEFAULT 1,
  PriceMustBeEntered bit NOT NULL DEFAULT 0, QuantityEntryNotAllowed bit NOT NULL DEFAULT 0, FoodStampable bit NOT NULL DEFAULT 0,
  ItemNotDiscountable bit NOT NULL DEFAULT 0, WebItem bit NOT NULL DEFAULT 0, DoNotOrder bit NOT NULL DEFAULT 0,
  Consignment bit NOT NULL DEFAULT 0, UsuallyShip nvarchar(255) NULL, Notes nvarchar(max) NULL, PictureName nvarchar(50) NULL,
  DateCreated datetime NULL, LastSold datetime NULL, LastReceived datetime NULL, LastCounted datetime NULL, DBTimeStamp timestamp)
CREATE TABLE ItemClass (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, ItemLookupCode nvarchar(25) NOT NULL,
  Description nvarchar(30) NULL, ClassType smallint NOT NULL DEFAULT 0, Dimensions smallint NOT NULL DEFAULT 0,
  Title1 nvarchar(20) NULL, Title2 nvarchar(20) NULL, Title3 nvarchar(20) NULL, UseComponentPrice bit NOT NULL DEFAULT 0,
  SubDescription1 nvarchar(30) NULL, SubDescription2 nvarchar(30) NULL, SubDescription3 nvarchar(30) NULL,
  Price money NOT NULL DEFAULT 0, Cost money NOT NULL DEFAULT 0, DepartmentID int NOT NULL DEFAULT 0, CategoryID int NOT NULL DEFAULT 0,
  SupplierID int NOT NULL DEFAULT 0, TaxID int NOT NULL DEFAULT 0, BarcodeFormat tinyint NOT NULL DEFAULT 0, Notes nvarchar(max) NULL,
  DBTimeStamp timestamp)
CREATE TABLE ItemClassComponent (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ItemClassID int NOT NULL, ItemID int NOT NULL,
  Quantity float NOT NULL DEFAULT 0, Price money NOT NULL DEFAULT 0, Detail1 nvarchar(30) NULL, Detail2 nvarchar(30) NULL,
  Detail3 nvarchar(30) NULL, LastUpdated datetime NULL, DBTimeStamp timestamp)
CREATE TABLE ItemMessage (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, Title nvarchar(30) NULL, Message ntext NULL, AgeLimit smallint NOT NULL DEFAULT 0, DBTimeStamp timestamp)
CREATE TABLE ItemTax (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, Code nvarchar(17) NULL, Description nvarchar(30) NULL, DBTimeStamp timestamp)
CREATE TABLE MatrixAttributeDisplayOrder (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, ItemClassID int NOT NULL,
  Dimension int NOT NULL DEFAULT 0, Attribute nvarchar(30) NULL, Code nvarchar(5) NULL, DisplayOrder int NULL, Inactive bit NOT NULL DEFAULT 0)
CREATE TABLE NetDisplayURL (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Url nvarchar(255) NULL, Seconds int NOT NULL DEFAULT 0, ChannelID int NOT NULL DEFAULT 0)
CREATE TABLE [Order] (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ReceiptNumber int NOT NULL DEFAULT 0, DepositOverride bit NOT NULL DEFAULT 0,
  Deposit money NOT NULL DEFAULT 0, Tax money NOT NULL DEFAULT 0, Total money NOT NULL DEFAULT 0, [Time] datetime NULL,
  CustomerID int NOT NULL DEFAULT 0, Closed bit NOT NULL DEFAULT 0, LastUpdated datetime NULL, ExpirationOrDueDate datetime NULL, SalesRepID int NOT NULL DEFAULT 0)
CREATE TABLE OrderEntry (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, OrderID int NOT NULL, ItemID int NOT NULL, TaxID int NOT NULL DEFAULT 0, FullPrice money NOT NULL DEFAULT 0,
  Price money NOT NULL DEFAULT 0, QuantityOnOrder float NOT NULL DEFAULT 0)
CREATE TABLE OrderHistory (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, OrderID int NOT NULL, BatchID int NOT NULL DEFAULT 0, CashierID int NOT NULL DEFAULT 0)
CREATE TABLE Payment (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, CustomerID int NOT NULL DEFAULT 0)
CREATE TABLE PosUser (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, FirstName nvarchar(30) NULL,
  LastName nvarchar(50) NULL, Telephone nvarchar(30) NULL, EmailAddress nvarchar(255) NULL)
CREATE TABLE PurchaseOrder (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY)
CREATE TABLE PurchaseOrderEntry (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, PurchaseOrderID int NOT NULL, ItemID int NOT NULL,
  QuantityOrdered float NOT NULL DEFAULT 0, QuantityReceived float NOT NULL DEFAULT 0)
CREATE TABLE QuantityDiscount (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, Description nvarchar(30) NULL, [Type] int NOT NULL DEFAULT 0, DBTimeStamp timestamp)
CREATE TABLE Register (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number int NOT NULL, Description nvarchar(30) NULL, ChannelID int NOT NULL DEFAULT 0)
CREATE TABLE SalesRep (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Number nvarchar(9) NOT NULL)
CREATE TABLE Schedule (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, Description nvarchar(30) NULL, DBTimeStamp timestamp)
CREATE TABLE Store (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, StoreCode nvarchar(17) NULL, Name nvarchar(50) NULL, Region nvarchar(20) NULL,
  Address1 nvarchar(50) NULL, Address2 nvarchar(50) NULL, City nvarchar(50) NULL, State nvarchar(20) NULL, Zip nvarchar(15) NULL,
  Country nvarchar(20) NULL, PhoneNumber nvarchar(30) NULL, FaxNumber nvarchar(30) NULL, IsLocalStore bit NOT NULL DEFAULT 0)
CREATE TABLE Supplier (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, HQID int NOT NULL DEFAULT 0, LastUpdated datetime NULL,
  Code nvarchar(17) NULL, SupplierName nvarchar(30) NULL, ContactName nvarchar(30) NULL, CurrencyID int NOT NULL DEFAULT 0,
  Address1 nvarchar(50) NULL, Address2 nvarchar(50) NULL, City nvarchar(50) NULL, State nvarchar(20) NULL, Zip nvarchar(15) NULL,
  Country nvarchar(20) NULL, PhoneNumber nvarchar(30) NULL, FaxNumber nvarchar(30) NULL, EmailAddress nvarchar(255) NULL)
CREATE TABLE SupplierList (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ItemID int NOT NULL, SupplierID int NOT NULL,
  ReorderNumber nvarchar(25) NULL, MasterPackQuantity int NOT NULL DEFAULT 0, MinimumOrder float NOT NULL DEFAULT 0,
  Cost money NOT NULL DEFAULT 0, TaxRate float NOT NULL DEFAULT 0, DBTimeStamp timestamp)
CREATE TABLE Tax (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Description nvarchar(30) NULL)
CREATE TABLE Tender (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Code nvarchar(17) NULL, Description nvarchar(25) NULL,
  AdditionalDetailType int NOT NULL DEFAULT 0, CurrencyID int NOT NULL DEFAULT 0, Inactive bit NOT NULL DEFAULT 0)
CREATE TABLE TenderEntry (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, OrderHistoryID int NOT NULL DEFAULT 0, Description nvarchar(25) NULL, Amount money NOT NULL DEFAULT 0)
CREATE TABLE [Transaction] (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, TransactionNumber int NOT NULL DEFAULT 0, ReceiptNumber int NOT NULL DEFAULT 0,
  BatchNumber int NOT NULL DEFAULT 0, BatchID int NOT NULL DEFAULT 0, RecallType int NOT NULL DEFAULT 0, RecallID int NOT NULL DEFAULT 0,
  CustomerID int NOT NULL DEFAULT 0, StoreID int NOT NULL DEFAULT 0, CashierID int NOT NULL DEFAULT 0)
CREATE TABLE TransactionHold (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, ReceiptNumber int NOT NULL DEFAULT 0, BatchNumber int NOT NULL DEFAULT 0, BatchID int NOT NULL DEFAULT 0,
  DepositOverride bit NOT NULL DEFAULT 0, DepositPrevious money NOT NULL DEFAULT 0, TransactionTime datetime NULL, ExpirationOrDueDate datetime NULL)
CREATE TABLE TransactionHoldEntry (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, TransactionHoldID int NOT NULL, ItemID int NOT NULL,
  Price money NOT NULL DEFAULT 0, QuantityPurchased float NOT NULL DEFAULT 0, FullPrice money NOT NULL DEFAULT 0,
  QuantityOnOrder float NOT NULL DEFAULT 0, QuantityReserved float NOT NULL DEFAULT 0)
CREATE TABLE Worksheet (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Style int NOT NULL DEFAULT 0, EffectiveDate datetime NULL,
  Status int NOT NULL DEFAULT 0, Notes nvarchar(255) NULL, Title nvarchar(50) NULL, FromDate datetime NULL, DBTimeStamp timestamp)
CREATE TABLE WorksheetStore (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, WorksheetID int NOT NULL, StoreID int NOT NULL)
CREATE TABLE Worksheet_ItemUpdate (ID int IDENTITY(1,1) NOT NULL PRIMARY KEY, WorksheetID int NOT NULL, ItemID int NOT NULL)
GO
-- The host's function for the local store's ID (the schema with Store.IsLocalStore), read by 022 SQL.cs.
CREATE FUNCTION dbo.fnGetStoreID() RETURNS int AS BEGIN RETURN (SELECT TOP 1 ID FROM Store WHERE IsLocalStore = 1) END
GO
-- A few rows: the store's configuration, one store, register, cashier, department, category, supplier, tender and item.
INSERT INTO Configuration (StoreID, StoreName, StoreAddress1, StoreAddress2, StoreCity, StoreState, StoreZip, StoreCountry, StorePhone, TaxSystem, LastUpdated)
  VALUES (1, N'Test Store', N'1 Main Street', N'', N'Springfield', N'IL', N'62701', N'USA', N'555-0100', 0, GETDATE())
INSERT INTO Store (StoreCode, Name, City, State, Country, IsLocalStore) VALUES (N'S1', N'Test Store', N'Springfield', N'IL', N'USA', 1)
INSERT INTO Register (Number, Description) VALUES (1, N'Register 1')
INSERT INTO Cashier (Number, Name, Password, StoreID) VALUES (N'1', N'Test Cashier', N'', 1)
INSERT INTO Department (code, Name) VALUES (N'GEN', N'General')
INSERT INTO Category (DepartmentID, Code, Name) VALUES (1, N'GEN', N'General')
INSERT INTO Supplier (Code, SupplierName, LastUpdated) VALUES (N'SUP1', N'Test Supplier', GETDATE())
INSERT INTO Tender (Code, Description, AdditionalDetailType) VALUES (N'CASH', N'Cash', 0)
INSERT INTO Tender (Code, Description, AdditionalDetailType) VALUES (N'CARD', N'Credit Card', 11)
INSERT INTO Item (ItemLookupCode, Description, Price, Cost, DepartmentID, CategoryID, SupplierID, LastUpdated, DateCreated)
  VALUES (N'1001', N'Test Item', 9.99, 5.00, 1, 1, 1, GETDATE(), GETDATE())
INSERT INTO Customer (AccountNumber, FirstName, LastName, LastUpdated) VALUES (N'C1', N'Test', N'Customer', GETDATE())
