/*
 * Builds T-SQL command text as plain strings for a user, role and privilege store kept in RR_User,
 * RR_Role, RR_Privileges and RR_LoginAlias, with lookups against Cashier, HQUser, PosUser and
 * Configuration. Most methods return fixed text that names @ parameters, so the caller must bind
 * every parameter a string mentions before running it. Only CheckTable, Enclose, ADF, DoQuotes,
 * GetCashier and DropTable put caller values into the text itself. The delete statements here set
 * Deleted = 1 instead of removing rows, and reads filter on Deleted = 0.
 * Insert_FirstUserPrivileges links existing users and roles, so it needs the user and role seeds
 * to have run first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace CYVANO.User.Rules
{
    public class SQL
    {
        #region Variable Declaration Section

        private const string cLeftBracket ="[";
        private const string cRightBracket = "]";
        private const string cstrWhere = " Where ";
        private const string cstrAnd = " And ";
        private const string cstrOr = " Or ";
        private const string cstrLike = " Like ";
        private const string cstrLeft = "%";
        private const string cstrRight = "%";
        private const string cQuote = "'";
        private const string cDoubleQuote = "''";
        private const string cNotDeleted = " Deleted = 0 ";
        private const string cDateformat = "yyyy-mm-dd HH:MM:SS";
        private const string cItemLookupCode = "Item Lookup Code";
        private const string cNonInventory = "NonInventory";
        private const string cAccountNumber = "Account #";
        private const string cItemtype = "Item Type";
        private const string cFirstName = "First Name";
        private const string cLastName = "Last Name";
        private const string cCompany = "Company";
        private const string cPhoneNumber = "Phone Number";
        private const string cEmailAddress = "Email Address";
        private const string cShipToName = "Ship To Name";
        private const string cShipToCompany = "Ship To Company";
        private const string cShipToCity = "Ship To City";
        private const string cShipToPhoneNumber = "Ship To Phone Number";
        private const int cExists = 1;
        private const int cNotExists = 2;
        private Session m_objSession;
        private static string strExecute;
        /// <summary>
        /// A SQL CASE fragment that turns the numeric ItemType column into a label column aliased
        /// [Item Type], made by joining several string pieces.
        /// </summary>
        private static string m_strItemType = " Case ItemType WHEN 3 THEN 'K//" + " " + "WHEN 1 THEN 'S/N//" + " " + "WHEN 5 THEN 'G//" + " " + "WHEN 6 THEN 'W//" + " " + "WHEN 7 THEN 'NI//" + " " + "WHEN 9 THEN 'V//" + " " + "ELSE '//" +
          "END as [Item Type] ";
        
        #endregion

        #region Constructor
        public SQL()
        {
            // The session object is created once per SQL instance and held for the life of the
            // instance.
            m_objSession = Session.Create();
        }
        #endregion        

        #region SQl String functions
        /// <summary>
        /// Returns one of three statements that test for a user table in the dbo schema, chosen by
        /// Mode; any mode other than IfExists or NotExists gets the plain SELECT form.
        /// </summary>
        public string CheckTable(string strTableName, ProgReference.enCheckTableMode Mode)
        {
            // A null name becomes empty, and each single quote is doubled so the name stays inside
            // the N'...' literal, e.g. O'Brien becomes O''Brien.
            strTableName = (strTableName ?? string.Empty).Replace(cQuote, cDoubleQuote);
            if (Mode == ProgReference.enCheckTableMode.IfExists)
            {
                // This and the NotExists text end with a space and no statement, so the caller
                // appends the statement that the IF should guard.
                return "IF EXISTS (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[" + strTableName + "]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1) ";
            }
            else if (Mode == ProgReference.enCheckTableMode.NotExists)
            {
                return "IF NOT EXISTS (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[" + strTableName + "]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1) ";
            }
            return "SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[dbo].[" + strTableName + "]') AND OBJECTPROPERTY(id, N'IsUserTable') = 1 ";
        }

        public string GetStoreHQControlledStatus()
        {
            return "Select SyncID From Configuration";
        }

        public string GetCashierInfo()
        {
             // Both @Number and @Password must be bound; a row comes back only when both match.
             return "Select ID,Name,Number,Privileges,SecurityLevel From Cashier WHERE Number= @Number AND " +
                    " Password=@Password";
        }

        public string GetAllCashiers()
        {
            return "Select ID,Number,Name,Telephone From Cashier";
        }

        /// <summary>
        /// Wraps a name in square brackets so names with spaces work as identifiers, e.g. Item
        /// Lookup Code becomes [Item Lookup Code]; a ] inside the name is left as it is.
        /// </summary>
        public string Enclose(string strFieldName)
        {
            return cLeftBracket + strFieldName + cRightBracket;
        }

        public string ADF(string strDate)
        {
            // strDate is used as the composite format string and the date format constant is its
            // argument {0}, so the constant appears in the result only where strDate contains {0}.
            return String.Format(strDate, cDateformat);
        }

        public string GetTodaysDate()
        {
            return "SELECT GetDate() as Today"; 
        }

        /// <summary>
        /// Makes a SQL string literal: trims the input, doubles each single quote, then wraps it in
        /// quotes, e.g. " a'b " becomes 'a''b'. A null input throws NullReferenceException at Trim.
        /// </summary>
        public string DoQuotes(String strIn)
        {
            strIn = strIn.Trim();
            strIn = strIn.Replace(cQuote, cDoubleQuote);
            return cQuote + strIn + cQuote; 
        }

        public string GetStores()
        {
            return "Select S.ID,StoreCode , Name ,PhoneNumber From Store S";
        }
        public string GetCashier(int lngID)
        {
            // The ID is an int and is written straight into the text, so no parameter needs
            // binding.
            return "Select ID,Name,Number,Privileges,SecurityLevel From Cashier WHERE ID ="+lngID;
        }

        public string GetStoreSerialNumber()
        {
            return "Select SerialNumber From Configuration";
        }

        public string GetHQSerialNumber()
        {
            return "Select SerialNumber From Configuration Where StoreID = 0";
        }

        public string DropTable(string strTableName)
        {
            // The name is appended without brackets or quoting, so the caller must pass a valid
            // table identifier.
            return "Drop Table " + strTableName;
        }

        public string GetStoreId()
        {
            // isNull turns a null StoreId into 0, so the caller always gets a number back.
            return " Select isNull(StoreId,0) as StoreID From Configuration ";
         }

        public string GetRMSScaleName()
        {
            return "select scalename from register";
        }
        #endregion

        #region SQL Methods

        public string CreateTableRR_User()
        {
            // The if not exists guard makes this a no-op when RR_User is already there, so it can
            // run at every start. Each column except the timestamp is NOT NULL with a default, so
            // inserts may leave them out.
            return "if not exists (select * from dbo.sysobjects where id = object_id(N'[RR_User]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
            " CREATE TABLE [dbo].[RR_User]( " +
            " [ID] [int] IDENTITY(1,1) NOT NULL, " +
            " [HQID] [int] NOT NULL DEFAULT ((0)), " +
            " [Number] [nvarchar](50) NOT NULL DEFAULT (''), " +
            " [StoreID] [int] NOT NULL DEFAULT ((0)), " +
            " [Password] [nvarchar](200) NOT NULL DEFAULT (''), " +
            " [Name] [nvarchar](50) NOT NULL DEFAULT (''), " +
            " [Telephone] [nvarchar](50) NOT NULL DEFAULT (''), " +
            " [EmailID] [nvarchar](50) NOT NULL DEFAULT (''), " +
            " [Deleted] [smallint] NOT NULL DEFAULT ((0)), " +
            " [LastUpdated] [datetime] NOT NULL DEFAULT (getdate()), " +
            " [DBTimeStamp] [timestamp] NULL, " +
            " [Privileges] [int] NOT NULL DEFAULT ((0)), " +
            " [Inactive] [int] NOT NULL DEFAULT ((0)), " +
            " CONSTRAINT [PK_RR_User] PRIMARY KEY CLUSTERED " +
            " ( " +
            "  [ID]  " +
            " ) ON [PRIMARY]  " +
            " ) ON [PRIMARY]";
        }
              
        public string Insert_FirstUser()
        {
            // Seeds a user only when no active (Deleted = 0) user exists, using a fixed Number,
            // the bound @Password and Privileges 1. Once any active user exists, running it again
            // inserts nothing.
            return " Declare @Rowcount int " +
                 " Select @Rowcount = Count(*) from RR_User Where Deleted=0 " +
                 " if @Rowcount =0 " +
                 " Insert into RR_User ( Number , Password,Privileges ) values(12345,@Password,1)";
        }

        public string GetCashierInfoNew()
        {
            // Inactive users are returned too, along with the Inactive column, so the caller
            // decides what to do with them.
            return " Select A.ID,A.Name,A.Number,A.Inactive,A.Password,A.Privileges,A.Telephone,A.EmailID From RR_User As A " +
                  "  WHERE A.Number= @Number And A.Deleted=0 ";
        }

        public string GetCashierPassword()
        {
            // Unlike GetCashierInfoNew, inactive users give no row here.
            return " Select A.Password From RR_User As A " +
                     "  WHERE A.Number=@Number And A.Deleted=0 And A.Inactive=0  ";
        }

        public string UpdateUserPassword()
        {
            // Every active row with that Number is updated, so duplicate numbers would all get the
            // new password.
            return "Update RR_User Set Password =@Password Where Number=@Number And Deleted=0";

        }
        public string CreateTableRR_Role()
        {
            // Roles carry a ProductNumber, and the role queries below filter on it, so each
            // product keeps its own set of roles.
            return " if not exists (select * from dbo.sysobjects where id = object_id(N'[RR_Role]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
            " CREATE TABLE [dbo].[RR_Role]( " +
            " [ID] [int] IDENTITY(1,1) NOT NULL, " +
            " [HQID] [int] NOT NULL DEFAULT ((0)), " +
            " [ProductNumber] [int] NOT NULL DEFAULT ((0)), " +
            " [RoleName] [nvarchar](50) NOT NULL DEFAULT (''), " +
            " [Privileges] [int] NOT NULL DEFAULT ((0)), " +
            " [Deleted] [smallint] NOT NULL DEFAULT ((0)), " +
            " [LastUpdated] [datetime] NOT NULL DEFAULT (getdate()), " +
            " [DBTimeStamp] [timestamp] NULL, " +
            " CONSTRAINT [PK_RR_Role] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [ID] " +
            " ) ON [PRIMARY] " +
            " ) ON [PRIMARY]";
        }

        public string CreateTableRR_Privileges()
        {
            // Links users to roles: each row pairs a UserID with a RoleID and has its own Deleted
            // flag.
            return "if not exists (select * from dbo.sysobjects where id = object_id(N'[RR_Privileges]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
            " CREATE TABLE [dbo].[RR_Privileges]( " +
            " [ID] [int] IDENTITY(1,1) NOT NULL, " +
            " [HQID] [int] NOT NULL DEFAULT ((0)),  "+
            " [UserID] [int] NOT NULL DEFAULT ((0)), " +
            " [RoleID] [int] NOT NULL DEFAULT ((0)), " +
             " [Deleted] [smallint] NOT NULL DEFAULT ((0)), " +
            " [LastUpdated] [datetime] NOT NULL DEFAULT (getdate()), " +
            " [DBTimeStamp] [timestamp] NULL,  "+
            " CONSTRAINT [PK_RR_Privileges] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [ID] " +
            " ) ON [PRIMARY] " +
            " ) ON [PRIMARY] ";
        }

        public string SelectAllUserRole()
        {
            return "SELECT  ID, RoleName FROM RR_Role WHERE Deleted = 0  And ProductNumber=@ProductNumber";
        }

        public string SelectUserRole()
        {
            return "SELECT ID, HQID, RoleName, Privileges FROM RR_Role WHERE ID =@ID AND Deleted = 0  And ProductNumber=@ProductNumber";
        }

        public string InsertUserRole()
        {
            return "INSERT INTO RR_Role (RoleName, Privileges,ProductNumber) VALUES (@RoleName, @Privileges,@ProductNumber)";
        }

        public string UpdateUserRole()
        {
            return "UPDATE RR_Role SET RoleName = @RoleName, Privileges = @Privileges WHERE  ID =@ID And ProductNumber=@ProductNumber ";
        }

        public string DeleteUserRole()
        {
            // The ID alone is enough here, with no product filter. The role's RR_Privileges links
            // are not touched; DeleteRoleFromPriv soft-deletes those for the same id.
            return "UPDATE RR_Role SET Deleted = 1 WHERE   ID = @ID  ";
        }

        public string DeleteRoleFromPriv()
        {
            return " UPDATE RR_Privileges SET Deleted = 1 WHERE   RoleID = @RoleID  ";
        }

        public string ValidateRole()
        {
            // Returns a row when another active role of the same product already uses the name. ID
            // <> @ID leaves out the role being edited; for a new role, an ID that matches no row
            // (such as 0, since IDENTITY starts at 1) checks against all of them.
            return "Select RoleName FROM RR_Role WHERE RoleName=@RoleName And ID <>@ID AND Deleted = 0 And ProductNumber =@ProductNumber";
        }

        public string SelectUser()
        {
           // Copies @UserId into a local and gathers the user's rows from active role links within
           // the product, then keeps the single row with the highest RoleId through the descending
           // order and Top 1.
           return   " Declare @UsId Int " +
                    " Set @UsId =@UserId " +
                    " Select Top 1 T.* From(" +
                    " SELECT distinct A.ID, A.HQID, A.Number, A.StoreID, A.Password, A.Name, isnull(C1.ID,0)  As RoleId,A.Privileges, A.Telephone, A.EmailID,A.Inactive" +
                    " FROM RR_User  As A " +
                    " Inner Join RR_Privileges B On A.Id=B.UserID AND " +
                    " A.Deleted = 0  And B.Deleted=0 " +
                    " inner Join RR_Role  As C1 on B.RoleId=C1.Id And " +
                    " C1.Deleted = 0  And C1.ID IS NOT NULL " +
                    " WHERE A.ID = @UsId And ProductNumber =@ProductNumber" +
                    " Union " +
                    " SELECT ID, HQID, Number, StoreID, Password, Name,0  As RoleId, Privileges,Telephone, EmailID,Inactive " +
                    " FROM RR_User Where Number=0 And Id=@UsId And Deleted=0 " +
                     " )As T Where T.RoleId>0 " +
                     " Order by T.RoleId desc"; 
        }
        
        public  string SelectRoleOfUser()
        {
            // Returns one row per active link from the user to a non-deleted role of the given
            // product.
            return " SELECT  isnull(C1.ID,0) " +
                    " FROM RR_User  As A " +
                    " Inner Join RR_Privileges B On A.Id=B.UserID AND " +
                    " A.Deleted = 0  And B.Deleted=0  " +
                    " inner Join RR_Role  As C1 on B.RoleId=C1.Id And " +
                    " C1.Deleted = 0  And C1.ID IS NOT NULL  " +
                    " WHERE A.ID =@UserId And C1.ProductNumber =@ProductNumber";
        }

        public  string SelectAllUser ()
        {
            // Joins three result sets: users with a common role (Flag = 0) and a module role (Flag
            // = 1) for the product, where the first set also needs Inactive = 0; users with a
            // common role but no matching module role; and active users with no live common-role
            // link, shown with empty role names. UNION also drops duplicate rows.
            return " Declare @ProductNumber nvarchar(100)  "+
                    " Set @ProductNumber =@PrdNumber " +
                    " SELECT distinct A.ID, A.HQID, A.Number, A.StoreID, A.Password, A.Name, isnull(C1.RoleName,'') As 'Common Role', " +
                    " isnull(C2.RoleName,'') As 'Module Role', A.Telephone, A.EmailID" +
                    " FROM RR_User  As A " +
                    " Inner Join RR_Privileges B On A.Id=B.UserID AND " +
                    " A.Deleted = 0 And A.Inactive=0 And B.Deleted=0 " +
                    " inner Join RR_Role  As C1 on B.CmRoleId=C1.Id And C1.Deleted = 0 And C1.Flag=0 " +
                    " And C1.ID IS NOT NULL " +
                    " left Join RR_Role  As C2 on B.MdRoleId=C2.Id And C2.ProductNumber=@ProductNumber AND " +
                    " C2.Deleted = 0 And C2.Flag=1 And C2.ID IS NOT NULL" +
                    " Union " +
                    " SELECT distinct A.ID, A.HQID, A.Number, A.StoreID, A.Password, A.Name, isnull(C1.RoleName,'') As 'Common Role',  " +
                    " isnull(C2.RoleName,'') As 'Module Role', A.Telephone, A.EmailID" +
                    " FROM RR_User  As A " +
                    " Inner Join RR_Privileges B On A.Id=B.UserID AND " +
                    " A.Deleted = 0 And B.Deleted=0 " +
                    " inner Join RR_Role  As C1 on B.CmRoleId=C1.Id And C1.Deleted = 0 And C1.Flag=0 " +
                    " And C1.ID IS NOT NULL   "+
                    " left outer Join RR_Role  As C2 on B.MdRoleId=C2.Id And C2.ProductNumber=@ProductNumber AND " +
                    " C2.Deleted = 0 And C2.Flag=1 Where C2.ID IS NULL" +
                    " Union " +
                    " SELECT distinct A.ID, A.HQID, A.Number, A.StoreID, A.Password, A.Name, ''As 'Common Role', ''As 'Module Role',A.Telephone, A.EmailID" +
                    " FROM RR_User  As A " +
                    " Where A.Id  Not In ( Select B.UserID " +
                    " From RR_Privileges B " +
                    " Inner Join RR_Role  As C on B.CmRoleId=C.Id " +
                    " And  C.Deleted = 0 And C.Flag=0 And B.Deleted=0)And A.Deleted=0"; 
        }

        public string InsertUser()
        {
            // Inserts the user and then returns its identity in a second result set named ID;
            // Ident_Current reads the table's last identity value.
            return "Insert Into RR_User (Number , StoreID , Password, Name , Privileges, Telephone, EmailID, Inactive)Values " +
                  "(@Number , @StoreID , @Password, @Name , @Privileges, @Telephone, @EmailID,@Inactive)" +
                  "  Select Ident_Current('RR_User') As ID";
        }

        public string UpdateUser()
        {
            // Every listed column is overwritten, Password included, so the caller must bind
            // current values for any field it does not mean to change.
            return "UPDATE RR_User SET  " +
                    " Number =@Number, StoreID=@StoreID , Password =@Password , Name =@Name " +
                    " ,Privileges=@Privileges , Telephone=@Telephone, EmailID=@EmailID , Inactive=@Inactive" +
                    " WHERE ID =@ID";
        }

        public string DeleteUser()
        {
            return "UPDATE RR_User SET Deleted = 1 WHERE ID = @ID";
        }

        public string ValidateUser()
        {
            // Same pattern as ValidateRole: any row means the Number is already used by another
            // active user.
            return " SELECT Number FROM RR_User  WHERE Number=@Number And ID <>@ID  AND Deleted = 0 ";
        }

        public string InsertUserPrivilege()
        {
            return "Insert Into RR_Privileges (UserId,RoleID)Values (@UserId,@RoleID)";
        }

        public string UpdateUserPrivilege()
        {
            // The link is found by user and old role, so the caller must bind @OldRoleId as well
            // as the new @RoleId.
            return "Update RR_Privileges Set RoleId=@RoleId " + "" +
                " Where UserId=@UserId And RoleId=@OldRoleId  And Deleted=0";
        }

        public string GetUserPrivilege()
        {
            return "Select Privileges from RR_Role Where Id=@Id and Deleted=0  ";
        }
        public string SelectRMSCashiers()
        {
            // Picks Cashier rows whose Name is not yet used by an active RR_User. A Number that an
            // active user already holds comes back as '0', and role and privilege columns are
            // fixed at 0.
            return "Select  Case When Number Not In (Select C.Number From RR_User C Where C.Deleted=0 ) Then Number else '0' End As Number , " +
                    " A.StoreId, A.Password,A.Name,0 As RoleId , 0 As Privileges, A.Telephone,A.EmailAddress From Cashier A " +
                    "  Where A.Name Not In (Select B. Name From RR_User B Where B.Deleted=0 )";
        }

        public string SelectHQUsers()
        {
            // The same import shape for HQUser: Account maps to Number, StoreId is 0, and
            // Telephone is empty.
            return " Select  Case When Account Not In (Select C.Number From RR_User C Where C.Deleted=0 ) Then Account else '0' End As Number , " +
                    " 0 As StoreId, A.Password,A.UserName,0 As RoleId , 0 As Privileges, '' As Telephone,A.EmailAddress From HQUser A " +
                    "  Where A.UserName Not In (Select B.Name From RR_User B Where B.Deleted=0 )";
        }

        public string SelectPOS2009Users()
        {
            // Names are compared without spaces: first and last name are trimmed and joined, and
            // every space is removed from RR_User.Name. For example, FirstName 'Ann ' and LastName
            // 'Lee' give AnnLee, which matches a user named 'Ann Lee', so that row is left out.
            // The password column is returned empty.
            return " SELECT Case When Number Not In (Select C.Number From RR_User C Where C.Deleted=0 ) Then Number else '0' End As Number , " +
                    " dbo.fnGetStoreID() As StoreId, '' [Password], A.FirstName + ' ' + A.LastName As Name,0 As RoleId , 0 As Privileges, A.Telephone,A.EmailAddress " +
                    " From PosUser A Inner Join [Employee] E on A.ID = E.ID " +
                    " Where ltrim(rtrim(A.FirstName)) + ltrim(rtrim(A.LastName)) Not In (Select Replace(ltrim(rtrim(B.Name)),' ','') As Name From RR_User B Where B.Deleted=0 )";
        }

        public string CheckUsersForImport()
        {
            // Counts the same candidate rows that SelectRMSCashiers returns, using the same name
            // test.
            return " Select Count(A.Name) From Cashier A  Where A.Name Not In (Select B. Name From RR_User B Where B.Deleted=0 )";
        }

        public string CheckHQUsersForImport()
        {
            return " Select Count(A.UserName) From HQUser A  Where A.UserName Not In (Select B. Name From RR_User B Where B.Deleted=0 )";
        }

        public string CheckPos2009UsersForImport()
        {
            // Uses the same space-free name test as SelectPOS2009Users, so the count matches the
            // rows that query would return.
            return " Select Count(A.FirstName+A.LastName) From PosUser A  Where ltrim(rtrim(A.FirstName)) + ltrim(rtrim(A.LastName))" +
                    " Not In (Select Replace(ltrim(rtrim(B.Name)),' ','') As Name From RR_User B Where B.Deleted=0)";
        }
          
        public string Insert_FirstUserRole()
        {
            // Seeds an Administrator role for the product only when it has no active role. The ID
            // select is inside the Begin/End block, so no result set comes back when a role
            // already exists.
            return " Declare @Rowcount int " +
                  " Select @Rowcount = Count(*) from RR_Role Where Deleted=0 And  ProductNumber =@ProductNumber " +
                  " if @Rowcount =0 " +
                  " Begin " +
                  " Insert into RR_Role ( RoleName, Privileges,ProductNumber) values('Administrator', @Privileges,@ProductNumber) " +
                  "  Select Ident_Current('RR_Role') As ID " +
                  " End ";
        }
        
        public string Insert_FirstUser_vb()
        {
            // The text is identical to Insert_FirstUser.
            return " Declare @Rowcount int " +
                  " Select @Rowcount = Count(*) from RR_User Where Deleted=0 " +
                  " if @Rowcount =0 " +
                  " Insert into RR_User ( Number , Password,Privileges ) values(12345,@Password,1)";
        }

        public string CheckAdminUser()
        { 
            // Returns the Privileges value of an active, non-inactive user. Privileges = 1 is the
            // value the admin queries below filter on.
            return " SELECT A.Privileges FROM RR_User  As A " +
                  " Where  A.Id=@Id And A.Deleted = 0 And A.Inactive=0";
        }

        public string DeleteUserFromPrivilege()
        {
            return "UPDATE RR_Privileges SET Deleted = 1 WHERE   UserID = @UserID";
        }

        public string Insert_FirstUserPrivileges()
        {
            // When no active link exists, links the lowest active user ID to the highest active
            // role ID; for example, users 1 and 2 with roles 1 and 3 give the link (1, 3). The
            // final Ident_Current select runs whether or not the insert happened.
            return "  Declare @Rowcount int " +
                    "  Declare @MaxRoleID Int " +
                    "  Declare @MaxUserID Int " +
                    "  Select @Rowcount = Count(*) from RR_Privileges " +
                    "  Where Deleted= 0  " +
                    "  Select @MaxRoleID = Max(ID) From RR_Role Where Deleted=0  " +
                    "  Select @MaxUserID = Min(ID) From RR_User Where Deleted=0  " +
                    "  if @Rowcount =0 " +
                    "  Insert into RR_Privileges ( UserId , RoleID) values(@MaxUserID,  @MaxRoleID) " +
                    "  Select Ident_Current('RR_Privileges') As ID";
        }
               
        public string SelectAdmin_New()
        {
                // Active users with Privileges = 1, ordered by ID.
                return " Select ID FROM RR_User Where Privileges=1 And Id IS NOT NULL And Deleted=0  Order by Id " ;
        }
               
        public string GetCashierInfoNew_Vb()
        {
            // The user's Deleted and Inactive tests sit in the join condition, so a deleted or
            // inactive user gets no B or C row. The WHERE test on C.Deleted then drops it, so only
            // active users with a live role link come back.
            return " Select A.ID,A.Name,A.Number,A.Password, C.ID As RoleID , A.Privileges " +
                    " From RR_User As A  " +
                    " left Join RR_Privileges B On A.Id =B.UserID  And A.Deleted=0 And A.Inactive=0" +
                     "  And B.Deleted=0" +
                     " left Join RR_Role C on B.RoleId=C.ID " +
                     " WHERE A .Number= @Number  And C.Deleted=0 ";
        }
               
        public string GetCashierPassword_Vb()
        {
            // Inner joins mean a password comes back only for an active user with a live link to a
            // non-deleted role.
            return "    Select A.Password From RR_User As A " +
                     " inner Join RR_Privileges B On A.Id =B.UserID  And A.Deleted=0 And A.Inactive=0" +
                     "  And B.Deleted=0" +
                     " inner Join RR_Role C on B.RoleId=C.ID " +
                     " WHERE A.Number=@Number And C.Deleted=0";
        }
               
        public string UpdateUserPassword_vb()
        {
            // Unlike UpdateUserPassword, there is no Deleted filter, so deleted rows with the same
            // Number change too.
            return "Update RR_User Set Password =@Password Where Number=@Number";
        }
               
        public string SelAdminUsers()
        {
            return "SELECT Count(distinct A.ID) FROM RR_User As A Where A.Privileges=1 And A.Deleted=0 And A.Inactive=0";
        }
               
        public string GetAdminUserId()
        {
            return "SELECT Id FROM RR_User Where Privileges=1 And Deleted=0 And Inactive=0";
        }

        public string SelImprtUser()
        {
            // Needs both @Number and @ID to match an active user; RoleId is fixed at 0.
            return " SELECT ID, HQID, Number, StoreID, Password, Name,0  As RoleId,  Privileges, Telephone, EmailID,Inactive" +
                  " FROM RR_User   Where Number =@Number  And ID = @ID And Deleted=0 ";
        }

        public string CheckRoleExists()
        {
            return "Select ID from RR_Role where Id=@Id And Deleted=0";
        }

        public string GetRoleDesc()
        {
            return "Select RoleName from RR_Role where Id=@Id And Deleted=0";
        }

        public string GetRoleNameFromId()
        {
            // Unlike GetRoleDesc, there is no Deleted filter, so names of soft-deleted roles are
            // returned too.
            return " Select RoleName from RR_Role Where Id= @Id"; 
        }

        public string SelectAllRRUser()
        {
            // The first set lists each user with every live role link in the product, so a user
            // with two such roles appears twice. The second set lists active users with no such
            // link, with RoleId 0 and an empty Role. Privileges is reduced to 1 or 0, e.g. 5
            // becomes 0.
            return " SELECT distinct A.ID, A.HQID, A.Number, A.StoreID, A.Password, A.Name, isnull(C.Id,0) As 'RoleId',isnull(C.RoleName,'') As 'Role',  " +
                        " case A.Privileges When 1 Then 1 Else 0 End as Privileges, A.Telephone, A.EmailID,A.Inactive" +
                        " FROM RR_User  As A " +
                        " Inner Join RR_Privileges B On A.Id=B.UserID AND " +
                        " A.Deleted = 0 And B.Deleted=0 " +
                        " inner Join RR_Role  As C on B.RoleId=C.Id And C.ProductNumber=@ProductNumber AND " +
                        " C.Deleted = 0 And C.ID IS NOT NULL" +
                        " Union " +
                        " SELECT distinct A.ID, A.HQID, A.Number, A.StoreID, A.Password, A.Name,0 As 'RoleId', '' As 'Role',case A.Privileges When 1 Then 1 Else 0 End as Privileges,  A.Telephone, A.EmailID,A.Inactive" +
                        " FROM RR_User  As A " +
                        " Where A.Id  Not In ( Select B.UserID " + 
                        " From RR_Privileges B " +
                        " Inner Join RR_Role  As C on B.RoleId=C.Id " +
                        " And  C.Deleted = 0 And B.Deleted=0 And C.ProductNumber=@ProductNumber)And A.Deleted=0";


        }

        public string SelIsPrvExiste()
        {
            // A count above 0 means the user already has a live link to that role.
            return "Select count(*) from RR_Privileges Where UserId=@UserId And RoleId=@RoleId And " +
                   "  Deleted=0";
        }

        public string CheckColum_RRUSer_Privileges()
        {
            // This runs only when the Privileges column exists; AlterRRUSer_Privileges adds it.
            return "Select Privileges From RR_User";
        }

        public string CheckColum_InActive()
        {
            return "Select InActive From RR_User";
        }

        public string AlterRRUSer_Privileges()
        {
            // In SQL Server, adding a NOT NULL column with a default fills the existing rows with
            // that default, here 0.
            return "ALTER TABLE [dbo].[RR_User] ADD " +
                   " [Privileges] [int] NOT NULL  DEFAULT (0) ";
        }

        public string AlterRRUSer_Inactive()
        {
            return "ALTER TABLE [dbo].[RR_User] ADD " +
                  " [Inactive] [int] NOT NULL  DEFAULT (0) ";
        }
        
        public string UpdateRRUser_Privileges()
        {
            return " Update [dbo].[RR_User] Set [Privileges] = 0 where IsNull([Privileges],0) = 0 ";
        }

        public string UpdateRRUser_Inactive()
        {
            return " Update [dbo].[RR_User] Set [Inactive] = 0 where IsNull([Inactive],0) = 0 ";
        }

        public string GetOldUserPrivilege()
        {
            // Reads RR_UserPrivileges and RR_UserRole, not the tables created above, joining the
            // links on CmRoleId; returns each user ID with its role's Privileges.
            return " SELECT distinct A.Id as USerID, C.Privileges " +
                    " FROM RR_User  As A " +
                    " Inner Join RR_UserPrivileges B On A.Id=B.UserID AND " +
                    " A.Deleted = 0 And B.Deleted=0 " +
                    " Inner Join RR_UserRole  As C on B.CmRoleId=C.Id And C.Deleted = 0 And C.ID IS NOT NULL" ;
        
        }
        
        public string UpdateOldRRUser_Prv()
        {
            return " Update [dbo].[RR_User] Set [Privileges] = 1 where Id=@Id ";
        }

        public string GetOldMdRoles()
        {
            // Returns Flag = 1 roles of the product in RR_UserRole whose names do not yet exist in
            // RR_Role for that product.
            return " Select Id, RoleName, Privileges" + " " +
                  " from RR_UserRole" + " " +
                  " Where ProductNumber=@ProductNumber " + " " +
                          " And Flag=1 And Deleted=0" + " " +
                              " And RoleName Not In (Select RoleName from RR_Role Where ProductNumber=@ProductNumber " + " " +
                                                          " )";
        }

        public string GetNewMDRoleID()
        {
            // The subquery is compared with =, so it must give at most one distinct role name for
            // the user; more than one makes SQL Server raise an error.
            return "Select Id " + " " +
                " From  RR_Role Where RoleName=(" + " " +
                                " Select Distinct (A.RoleName) from RR_UserRole A " + " " +
                                 " Inner Join RR_USerPrivileges B On A.Id=B.MdRoleId" + " " +
                                 " And A.ProductNumber=@ProductNumber" + " " +
                                 " And A.Flag=1 And A.Deleted=0" + " " +
                                 " And B.Deleted=0 And B.Userid=@Userid)And Deleted=0 " + " " +
                                 " And ProductNumber=@ProductNumber ";
        }

        public string ChkNewMdIsPresentInPrv()
        {
            return "Select  count(*) From RR_Privileges Where Userid= @Userid and Roleid=@Roleid And Deleted=0";
        }

        public string GetIdFromNumber()
        {
            return "Select Id from RR_User Where number=@number And Deleted=0 ";
        }

        public string SelectTotalroles()
        {
            return " Select Count(*) from RR_Role Where Deleted=0"+
                 " And  ProductNumber =@ProductNumber";
        }
        
        public string CheckCountOfUser()
        {
            return "Select Count(*) from RR_User Where Deleted=0 And Inactive=0";
        }

        public string CreateTableRR_LoginAlias()
        {
            // The key spans Type, ID and SID, so one external ID can have rows for different types
            // or SIDs. LoginID points at the RR_User row it maps to.
            return "if not exists (select * from dbo.sysobjects where id = object_id(N'[RR_LoginAlias]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
            " CREATE TABLE [dbo].[RR_LoginAlias]( " +
            " [Type] [tinyint] NOT NULL, " +
            " [ID] [int] NOT NULL, " +
            " [SID] [varchar](255) NOT NULL, " +
            " [LoginID] [int] NOT NULL, " +
            " CONSTRAINT [PK_RR_LoginAlias] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [Type] ASC, " +
             " [ID] ASC, " +
             " [SID] ASC " +
             " )" + 
             " ON [PRIMARY]" + 
             " ) ON [PRIMARY]";
        }

        public string SelectRMSCashier()
        {
            // Lists every cashier. When no alias exists, the '' in isnull converts to int 0, so
            // RRUserID comes back as 0, and Login is null when the linked user is missing or
            // deleted.
            return "Select C.ID,C.Number,C.Name, isnull(L.LoginID,'') as [RRUserID],R.Number as [Login] from Cashier C left Join RR_LoginAlias L on C.ID=L.ID " +
                   " Left Join RR_User R on R.ID = L.LoginID and deleted=0";
        }

        public string SelectRRUser()
        {
            // Adds a placeholder row (ID 0, empty Number and Name) to the active users. UNION
            // removes duplicates and sets no order.
            return "Select 0 as ID, '' as Number ,'' as Name " +
                  " Union Select ID, Number as Number,Name From RR_User where deleted=0";
        }

        public string InsertRR_LoginAlias()
        {
            return "Insert Into RR_LoginAlias(ID,Type,SID,LoginID) Values(@ID,@Type,@SID,@LoginID)";
        }

        public string UpdateRR_LoginAlias()
        {
            // Matches on ID only, so every alias row with that ID gets the new LoginID, whatever
            // its Type or SID.
            return "Update RR_LoginAlias Set LoginID=@LoginID Where ID=@ID";
        }

        public string SelectCashierID()
        {
            // The WHERE test on R.Number keeps only aliases whose linked user has that Number,
            // despite the left join.
            return "Select L.ID from RR_LoginAlias L " +
                   " Left Join RR_User R on R.ID = L.LoginID " +
                   " Where R.Number = @Number ";
        }
        #endregion


    }
}
