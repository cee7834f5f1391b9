-- VelteNia's database: every table and column that the program's SQL names. The program opens it
-- as an Access file; here it is an SQLite file (see stubs/OleDb). Tables only, no rows.
CREATE TABLE [tblApplicationSettings] ([ID] INTEGER PRIMARY KEY, [KeyName] TEXT COLLATE NOCASE, [KeyValue] TEXT COLLATE NOCASE);
CREATE TABLE [tblUserGroup] ([ID] INTEGER PRIMARY KEY, [UserGroup] TEXT);
CREATE TABLE [tblPermission] ([ID] INTEGER PRIMARY KEY, [UserGroupId] INTEGER, [Permission] TEXT,
  [CREATE] BOOLEAN, [VIEW] BOOLEAN, [UPDATE] BOOLEAN, [DELETE] BOOLEAN, [PRINT] BOOLEAN, [CANCEL] BOOLEAN);
CREATE TABLE [tblAccount] ([ID] INTEGER PRIMARY KEY, [SubId] INTEGER, [TrId] INTEGER, [TrNo] TEXT, [TrDate] TEXT,
  [TrType] TEXT, [DrLId] INTEGER, [CrLId] INTEGER, [Particulars] TEXT, [CrDr] INTEGER, [AmountD] DOUBLE,
  [AmountC] DOUBLE, [Narration] TEXT, [UserNarration] TEXT, [UserId] INTEGER);
CREATE TABLE [tblCategory] ([ID] INTEGER PRIMARY KEY, [Category] TEXT, [SalesItem] TEXT, [Active] TEXT);
CREATE TABLE [tblSubCategory] ([ID] INTEGER PRIMARY KEY, [SubCategory] TEXT, [Category] TEXT, [Active] TEXT);
CREATE TABLE [tblItem] ([ID] INTEGER PRIMARY KEY, [ItemId] INTEGER, [ItemCode] TEXT, [ItemName] TEXT,
  [CategoryId] INTEGER, [Category] TEXT, [SubCategory] INTEGER, [PRate] DOUBLE, [SRate] DOUBLE, [MRP] DOUBLE,
  [ParcelRate] DOUBLE, [ACRate] DOUBLE, [PriceListId] INTEGER, [InputTax] DOUBLE, [OutPutTax] DOUBLE,
  [CST] DOUBLE, [SalesInc] TEXT, [PurchaseInc] TEXT, [Description] TEXT, [Active] TEXT, [Barcode] TEXT,
  [Class] TEXT);
CREATE TABLE [tblTable] ([ID] INTEGER PRIMARY KEY, [TableId] INTEGER, [Table] TEXT, [Active] TEXT);
CREATE TABLE [tblWaiter] ([ID] INTEGER PRIMARY KEY, [WaiterId] INTEGER, [WaiterName] TEXT, [Status] TEXT);
CREATE TABLE [tblCustomer] ([ID] INTEGER PRIMARY KEY, [CustomerName] TEXT);
CREATE TABLE [tblOrder] ([OrderId] INTEGER PRIMARY KEY, [OrderNo] INTEGER, [Table] TEXT, [TableID] INTEGER,
  [WaiterId] INTEGER, [Processed] TEXT);
CREATE TABLE [tblOrderDetail] ([ID] INTEGER PRIMARY KEY, [OrderId] INTEGER, [ItemId] INTEGER, [Qty] DOUBLE,
  [Rate] DOUBLE);
CREATE TABLE [tblSales] ([ID] INTEGER PRIMARY KEY, [SalesNo] INTEGER, [AutoNumber] INTEGER, [SalesDate] DATETIME,
  [SalesType] TEXT, [WaiterName] TEXT, [CustomerName] TEXT, [MOP] TEXT, [Charge] TEXT, [Type] TEXT,
  [OrderId] INTEGER, [OrderNo] TEXT, [TableId] INTEGER, [Table] TEXT, [PAX] TEXT, [GrossAmount] DOUBLE,
  [Discount] DOUBLE, [NetAmount] DOUBLE, [TaxAmount] DOUBLE, [ServiceTax] DOUBLE, [Amount] DOUBLE,
  [OtherExpense] DOUBLE, [BillDiscount] DOUBLE, [TotalAmount] DOUBLE, [Narration] TEXT, [UserId] INTEGER,
  [Date] DATETIME, [Cancelled] TEXT, [Ready] TEXT, [Processed] TEXT, [CustomerId] INTEGER);
CREATE TABLE [tblSalesDetail] ([ID] INTEGER PRIMARY KEY, [SalesId] INTEGER, [CategoryId] INTEGER, [Category] TEXT,
  [ItemId] INTEGER, [ItemCode] TEXT, [ItemName] TEXT, [Qty] DOUBLE, [Rate] DOUBLE, [PRate] DOUBLE,
  [GrossAmount] DOUBLE, [Discount] DOUBLE, [NetAmount] DOUBLE, [TaxPer] DOUBLE, [TaxAmount] DOUBLE,
  [Amount] DOUBLE, [Order] INTEGER);
CREATE TABLE [tblRestaurantSettings] ([RestaurantId] INTEGER PRIMARY KEY, [RestaurantCode] TEXT,
  [RestaurantName] TEXT, [Address] TEXT, [ContactNo] TEXT, [MobileNo] TEXT, [Header] TEXT, [Footer] TEXT,
  [Tax] TEXT, [DiscountType] TEXT);
CREATE TABLE [tblPurchase] ([ID] INTEGER PRIMARY KEY, [Cancelled] TEXT);
