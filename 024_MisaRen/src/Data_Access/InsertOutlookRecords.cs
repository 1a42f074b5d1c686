/*
 * Registers a new store in SQL Server as a single transaction. It first creates the RRKC_Store,
 * RRKC_Company, RRKC_Users, RRKC_UserEmail, RRKC_UserPhone and RRKC_UserAddress tables where they
 * are missing, then writes a company row, its user, that user's contact rows and finally a store
 * row. CreateStoreTables is the only public entry point: it passes its open transaction to SignUp,
 * which calls InsertRequest and then InsertUsers, so every statement commits or rolls back
 * together. The Company object carries state between the steps: SignUp copies its Id into the
 * nested user, and InsertUsers writes the new identity back into that user's UserId. Exceptions in
 * the chain are rethrown up to CreateStoreTables, which reports them as a false result.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MisaRen.KeyGenerator;

namespace MisaRen.Data_Access {
    /// <summary>
    /// Holds no fields; each call to CreateStoreTables opens and closes its own connection and
    /// transaction.
    /// </summary>
    public class InsertOutlookRecords {
        public InsertOutlookRecords() {
        }

        /// <summary>
        /// Returns true only when every insert succeeds and the transaction commits. A false result
        /// from the chain, or any exception, rolls back both the new rows and any tables created
        /// during this call. Emails, Phones and Addrs must hold ContactEmailDB, ContactPhoneDB and
        /// ContactAddressDB items respectively, because InsertUsers casts each element to that
        /// type.
        /// </summary>
        public bool CreateStoreTables(Company BOObjCompany, ArrayList Emails, ArrayList Phones, ArrayList Addrs) {
            SqlConnection Con = new SqlConnection(Connection.Con);
            // Open and BeginTransaction sit outside the try, so a failure here reaches the caller
            // as an exception rather than as a false result.
            Con.Open();
            SqlTransaction Trans = Con.BeginTransaction();
            try {
                string sql = "";
                // Each block checks sysobjects for a user table of that name and runs CREATE TABLE
                // only when none is found, so on a database that already has the schema these
                // statements do nothing and the method goes straight to the inserts.
                sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RRKC_Store]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                // The store insert below supplies only StoreId, StoreKey and DataBaseKey; every
                // other column here takes its default or stays NULL, for example RenewalPolicy 0
                // and LastUpdated set to the server's getdate().
                sql += "  CREATE TABLE [dbo].[RRKC_Store] ( ";
                sql += "  [Id] [int] IDENTITY(1,1) NOT NULL, ";
                sql += "  [DradeToKeyRef] [int] NULL, ";
                sql += "  [CustomerId] [int] NOT NULL CONSTRAINT [DF_RRKC_Store_CustomerId]  DEFAULT ((-99)), ";
                sql += "  [StoreId] [int] NULL, ";
                sql += "  [KeyOwnerId] [int] NULL, ";
                sql += "  [ProductId] [int] NULL, ";
                sql += "  [CreditKey] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,";
                sql += "  [StoreKey] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,";
                sql += "  [DataBaseKey] [nvarchar](50) COLLATE SQL_Latin1_General_CP1_CI_AS NULL,";
                sql += "  [RenewalPolicy] [bit] NOT NULL CONSTRAINT [DF_RRKC_Store_RenewalPolicy]  DEFAULT ((0)), ";
                sql += "  [LastUpdated] [datetime] NOT NULL CONSTRAINT [DF_RRKC_Store_LastUpdated]  DEFAULT (getdate()), ";
                // The server fills a timestamp column on every insert and update, which is why no
                // insert statement in this class lists DBTimeStamp.
                sql += "  [DBTimeStamp] [timestamp] NULL, ";
                sql += "  CONSTRAINT [PK_RRKC_Store] PRIMARY KEY CLUSTERED  ";
                sql += " ( ";
                sql += "     [Id] ASC ";
                sql += "  )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE=OFF, IGNORE_DUP_KEY=OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                sql += " ) ON [PRIMARY] ";
                SqlHelper.ExecuteNonQuery(Trans,CommandType.Text,sql);

                // InsertRequest always supplies RegistrationDt but never StatusChangedDt,
                // ApprovedBy or Deleted, so new company rows take the defaults declared here for
                // those columns.
                sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RRKC_Company]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                sql += "CREATE TABLE [dbo].[RRKC_Company]( ";
                sql += "[Id] [int] IDENTITY(1,1) NOT NULL, ";
                sql += "[Company] [nvarchar](50) NOT NULL, ";
                sql += "[CustomerTypeId] [int] NOT NULL, ";
                sql += "[CompanyRegId] [nvarchar](30) NOT NULL CONSTRAINT [DF_RRKC_Company_CompanyRegId]  DEFAULT (''), ";
                sql += "[CompanyVatId] [nvarchar](30) NOT NULL CONSTRAINT [DF_RRKC_Company_CompanyVatId]  DEFAULT (''), ";
                sql += "[CommentByAdmin] [nvarchar](max) NOT NULL CONSTRAINT [DF_RRKC_Company_CommentByAdmin]  DEFAULT (''), ";
                sql += "[RenewalPolicyType] [bit] NOT NULL CONSTRAINT [DF_RRKC_Company_RenewalPolicyType]  DEFAULT ((0)), ";
                sql += "[CreditKeyExt] [nchar](3) NULL CONSTRAINT [DF_RRKC_Company_CreditKeyExt]  DEFAULT (''), ";
                sql += "[RegistrationDt] [smalldatetime] NOT NULL CONSTRAINT [DF_RRKC_Company_RegistrationDt]  DEFAULT (''), ";
                sql += "[Status] [int] NOT NULL CONSTRAINT [DF_RRKC_Company_Status]  DEFAULT ((0)), ";
                sql += "[ForCompanyId] [int] NULL, ";
                sql += "[StoreOwnerId] [int] NULL, ";
                sql += "[StoreKey] [nvarchar](50) NULL, ";
                sql += "[DataBaseKey] [nvarchar](50) NULL, ";
                sql += "[FixRenewalDt] [smalldatetime] NULL, ";
                sql += "[StatusChangedDt] [smalldatetime] NOT NULL CONSTRAINT [DF_RRKC_Company_StatusChangedDt]  DEFAULT (''), ";
                sql += "[ApprovedBy] [int] NULL CONSTRAINT [DF_RRKC_Company_ApprovedBy]  DEFAULT ((1)), ";
                sql += "[StatusChangeBy] [int] NULL, ";
                sql += "[UpdatedBy] [int] NULL, ";
                sql += "[Deleted] [bit] NOT NULL CONSTRAINT [DF_RRKC_Company_Deleted]  DEFAULT ((0)), ";
                sql += "[LastUpdated] [datetime] NOT NULL CONSTRAINT [DF_Company_LastUpdated]  DEFAULT (getdate()), ";
                sql += "[DBTimeStamp] [timestamp] NULL, ";
                sql += " CONSTRAINT [PK_RRKC_Company] PRIMARY KEY CLUSTERED  ";
                sql += "( ";
                sql += "    [Id] ASC ";
                sql += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ";
                sql += "ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                sql += " ) ON [PRIMARY] ";
                SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, sql);

                // The ActivePhone1 to ActivePhone4, ActiveAddress and ActiveEmail columns default
                // to -1 and PrimaryEmailIs to 0. InsertUsers supplies all of these except
                // PrimaryEmailIs, so that column always starts at its default.
                sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RRKC_Users]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                sql += "CREATE TABLE [dbo].[RRKC_Users]( ";
                sql += "[Id] [int] IDENTITY(1,1) NOT NULL, ";
                sql += "[LoginId] [int] NOT NULL CONSTRAINT [DF_tbl_users_LoginId]  DEFAULT ((0)), ";
                sql += "[CompanyId] [int] NULL, ";
                sql += "[RoleId] [int] NOT NULL, ";
                sql += "[CustomerTypeId] [int] NOT NULL CONSTRAINT [DF_RRKC_Users_CustomerTypeId]  DEFAULT ((0)), ";
                sql += "[Title] [nvarchar](15) NOT NULL CONSTRAINT [DF_tbl_users_Title]  DEFAULT (''), ";
                sql += "[Fname] [nvarchar](30) NOT NULL CONSTRAINT [DF_tbl_users_Fname]  DEFAULT (''), ";
                sql += "[Mname] [nvarchar](30) NOT NULL CONSTRAINT [DF_tbl_users_Mname]  DEFAULT (''), ";
                sql += "[Lname] [nvarchar](30) NOT NULL CONSTRAINT [DF_tbl_users_Lname]  DEFAULT (''), ";
                sql += "[Suffix] [nvarchar](15) NOT NULL CONSTRAINT [DF_tbl_users_Suffix]  DEFAULT (''), ";
                sql += "[JobTitle] [nvarchar](50) NOT NULL CONSTRAINT [DF_tbl_users_JobTitle]  DEFAULT (''), ";
                sql += "[Enabled] [bit] NOT NULL CONSTRAINT [DF_tbl_users_Enabled]  DEFAULT ((0)), ";
                sql += "[CreatedOn] [datetime] NOT NULL CONSTRAINT [DF_tbl_users_CreatedOn]  DEFAULT (''), ";
                sql += "[Notes] [text] NOT NULL CONSTRAINT [DF_tbl_users_Notes]  DEFAULT (''), ";
                sql += "[ActivePhone1] [int] NOT NULL CONSTRAINT [DF_tbl_Users_ActivePhone1]  DEFAULT ((-1)), ";
                sql += "[ActivePhone2] [int] NOT NULL CONSTRAINT [DF_tbl_Users_ActivePhone2]  DEFAULT ((-1)), ";
                sql += "[ActivePhone3] [int] NOT NULL CONSTRAINT [DF_tbl_Users_ActivePhone3]  DEFAULT ((-1)), ";
                sql += "[ActivePhone4] [int] NOT NULL CONSTRAINT [DF_tbl_Users_ActivePhone4]  DEFAULT ((-1)), ";
                sql += "[ActiveAddress] [int] NOT NULL CONSTRAINT [DF_tbl_users_ActiveAddress]  DEFAULT ((-1)), ";
                sql += "[PrimaryAddressIs] [int] NOT NULL CONSTRAINT [DF_RRKC_Users_PrimaryAddressIs]  DEFAULT ((0)), ";
                sql += "[PrimaryEmailIs] [int] NOT NULL CONSTRAINT [DF_RRKC_Users_PrimaryEmailIs]  DEFAULT ((0)), ";
                sql += "[ActiveEmail] [int] NOT NULL CONSTRAINT [DF_tbl_users_ActiveEmail]  DEFAULT ((-1)), ";
                sql += "[WebAddr] [nvarchar](50) NOT NULL CONSTRAINT [DF_RRKC_Users_WebAddr]  DEFAULT (''), ";
                sql += "[IMAddr] [nvarchar](50) NOT NULL CONSTRAINT [DF_RRKC_Users_IMAddr]  DEFAULT (''), ";
                sql += "[Image] [image] NULL, ";
                sql += "[ContentType] [nvarchar](50) NOT NULL CONSTRAINT [DF_RRKC_Users_ContectType]  DEFAULT (''), ";
                sql += "[CreatedBy] [int] NOT NULL, ";
                sql += "[UpdatedBy] [int] NULL, ";
                sql += "[Deleted] [bit] NOT NULL CONSTRAINT [DF_tbl_users_Deleted]  DEFAULT ((0)), ";
                sql += "[LastUpdated] [datetime] NOT NULL CONSTRAINT [DF_tbl_users_LastUpdated]  DEFAULT (getdate()), ";
                sql += "[DBTimeStamp] [timestamp] NULL ";
                sql += ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] ";
                SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, sql);

                // EmailType has no default, so every insert must provide it; InsertUsers fills it
                // with the email's position in its list.
                sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RRKC_UserEmail]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                sql += "CREATE TABLE [dbo].[RRKC_UserEmail]( ";
                sql += "[Id] [int] IDENTITY(1,1) NOT NULL, ";
                sql += "[UserId] [int] NOT NULL, ";
                sql += "[Email] [nvarchar](50) NOT NULL CONSTRAINT [DF_tbl_UserEmail_Email]  DEFAULT (''), ";
                sql += "[DisplayAs] [nvarchar](100) NOT NULL, ";
                sql += "[EmailType] [int] NOT NULL, ";
                sql += "[Deleted] [bit] NOT NULL CONSTRAINT [DF_tbl_UserEmail_Deleted]  DEFAULT ((0)), ";
                sql += "[LastUpdated] [datetime] NOT NULL CONSTRAINT [DF_tbl_UserEmail_LastUpdated]  DEFAULT (getdate()), ";
                sql += "[DBTimeStamp] [timestamp] NULL, ";
                sql += "CONSTRAINT [PK_tbl_UserEmail] PRIMARY KEY CLUSTERED  ";
                sql += "( ";
                sql += "[Id] ASC ";
                sql += ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                sql += ") ON [PRIMARY] ";
                SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, sql);

                // PhType has a default, but InsertUsers always passes it explicitly, so the
                // default applies only to rows written by other code.
                sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RRKC_UserPhone]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                sql += "CREATE TABLE [dbo].[RRKC_UserPhone]( ";
                sql += "[Id] [int] IDENTITY(1,1) NOT NULL, ";
                sql += "[UserId] [int] NOT NULL, ";
                sql += "[Country] [nvarchar](20) NOT NULL CONSTRAINT [DF_tbl_UserPhone_Country]  DEFAULT (''), ";
                sql += "[AreaCode] [nvarchar](10) NOT NULL CONSTRAINT [DF_tbl_UserPhone_AreaCode]  DEFAULT (''), ";
                sql += "[LocalNumber] [nvarchar](15) NOT NULL CONSTRAINT [DF_tbl_UserPhone_LocalNumber]  DEFAULT (''), ";
                sql += "[Extension] [nvarchar](10) NOT NULL CONSTRAINT [DF_tbl_UserPhone_Extension]  DEFAULT (''), ";
                sql += "[PhType] [int] NOT NULL CONSTRAINT [DF_tbl_UserPhone_PhType]  DEFAULT ((-1)), ";
                sql += "[Deleted] [bit] NOT NULL CONSTRAINT [DF_tbl_UserPhone_Deleted]  DEFAULT ((0)), ";
                sql += "[LastUpdated] [datetime] NOT NULL CONSTRAINT [DF_tbl_UserPhone_LastUpdated]  DEFAULT (getdate()), ";
                sql += "[DBTimeStamp] [timestamp] NULL, ";
                sql += "CONSTRAINT [PK_tbl_UsersPhone] PRIMARY KEY CLUSTERED  ";
                sql += "( ";
                sql += "[Id] ASC ";
                sql += ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                sql += ") ON [PRIMARY] ";
                SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, sql);

                // AddressType is NOT NULL with no default, so every address insert must supply it.
                sql = "if not exists (select * from dbo.sysobjects where id = object_id('[dbo].[RRKC_UserAddress]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) ";
                sql += "CREATE TABLE [dbo].[RRKC_UserAddress]( ";
                sql += "[Id] [int] IDENTITY(1,1) NOT NULL, ";
                sql += "[UserId] [int] NOT NULL, ";
                sql += "[AddressType] [int] NOT NULL, ";
                sql += "[Address1] [nvarchar](50) NOT NULL CONSTRAINT [DF_tbl_UserAddress_Address1]  DEFAULT (''), ";
                sql += "[Address2] [nvarchar](50) NOT NULL CONSTRAINT [DF_tbl_UserAddress_Address2]  DEFAULT (''), ";
                sql += "[City] [nvarchar](40) NOT NULL CONSTRAINT [DF_tbl_UserAddress_City]  DEFAULT (''), ";
                sql += "[State] [nvarchar](20) NOT NULL CONSTRAINT [DF_tbl_UserAddress_State]  DEFAULT (''), ";
                sql += "[Zip] [nvarchar](15) NOT NULL CONSTRAINT [DF_tbl_UserAddress_Zip]  DEFAULT (''), ";
                sql += "[Country] [nvarchar](50) NOT NULL CONSTRAINT [DF_tbl_UserAddress_Country]  DEFAULT (''), ";
                sql += "[Deleted] [bit] NOT NULL CONSTRAINT [DF_tbl_UserAddress_Deleted]  DEFAULT ((0)), ";
                sql += "[LastUpdated] [datetime] NOT NULL CONSTRAINT [DF_tbl_UserAddress_LastUpdated]  DEFAULT (getdate()), ";
                sql += "[DBTimeStamp] [timestamp] NULL, ";
                sql += "CONSTRAINT [PK_tbl_UserAddress] PRIMARY KEY CLUSTERED  ";
                sql += "( ";
                sql += "[Id] ASC ";
                sql += ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON,  ";
                sql += "ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                sql += ") ON [PRIMARY] ";
                SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, sql);

                // The tables exist by this point, so SignUp's inserts can run inside the same
                // transaction. The store row is written only after the company and user rows
                // succeed, and a zero row count from the store insert also leads to rollback.
                if (SignUp(BOObjCompany, Emails, Phones, Addrs, Trans)) {
                    List<SqlParameter> sqlp = new List<SqlParameter>();
                    // BOObjCompany.Id is read exactly as it was passed in, since no method here
                    // assigns it; SignUp also copies the same value into the user's CompanyId.
                    sqlp.Add(new SqlParameter("@StoreId", BOObjCompany.Id));
                    sqlp.Add(new SqlParameter("@StoreKey", BOObjCompany.StoreKey));
                    sqlp.Add(new SqlParameter("@DataBaseKey", BOObjCompany.DataBaseKey));
                    string Query = "insert into RRKC_Store(StoreId,StoreKey,DataBaseKey) values(@StoreId,@StoreKey,@DataBaseKey)";
                    if (SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, Query, sqlp.ToArray<SqlParameter>()) > 0) {
                        Trans.Commit();
                        return true;
                    }
                }
                // Reached when SignUp returns false or the store insert affects no rows; rolling
                // back here also discards any tables this call created.
                Trans.Rollback();
                return false;
            }catch(Exception ex) {
                // Every exception from the table creation, SignUp, InsertRequest and InsertUsers
                // lands here after being rethrown, and the caller sees only false.
                Trans.Rollback();
                string sql = "if exists (select * from dbo.sysobjects where id = object_id('[dbo].[RR_AppKey]') ";
                sql += "and OBJECTPROPERTY(id, 'IsUserTable') = 1) drop table RR_AppKey";
                SqlHelper.ExecuteNonQuery(Con, CommandType.Text, sql);
                return false;
            }
            finally {
                // Runs on every exit path, including the early returns, so the connection is
                // closed whether or not the transaction committed.
                if (Con.State == ConnectionState.Open)
                    Con.Close();
            }
        }

        /// <summary>
        /// Runs the company insert, then the user and contact inserts, all on the caller's
        /// transaction. It returns false as soon as a step reports nothing written and leaves
        /// commit or rollback to CreateStoreTables.
        /// </summary>
        private bool SignUp(Company BOObjCompany, ArrayList Emails, ArrayList Phones, ArrayList Addrs, SqlTransaction Trans) {
            try {
                if (InsertRequest(BOObjCompany, Trans)) {
                    // The user row needs the company id before InsertUsers builds its parameters,
                    // so this assignment must come between the two inserts.
                    BOObjCompany.ObjUser.CompanyId = BOObjCompany.Id;
                    if (InsertUsers(Emails, Phones, Addrs, BOObjCompany.ObjUser, Trans))
                        return true;
                }
                return false;
            } catch(Exception Ex) {
                // Rethrowing sends the exception on to the catch in CreateStoreTables, which
                // performs the rollback.
                throw; 
            }
        }

        /// <summary>
        /// Builds the column list and the values list in step so that names and placeholders stay
        /// in the same order. Returns true when at least one row is inserted.
        /// </summary>
        private bool InsertRequest(Company BOObjCompany, SqlTransaction Trans) {
            string sql = "insert into RRKC_Company(Company,CustomerTypeId,CompanyRegId,CompanyVatId,CommentByAdmin,";
            sql += "RenewalPolicyType,CreditKeyExt,RegistrationDt,Status,";
            // An unset DateTime has Year 1, so a company without a fixed renewal date leaves
            // FixRenewalDt out of the statement and the column stays NULL. The same test appears
            // again for the placeholder and for the parameter, and all three must agree or the
            // statement will lack a value.
            if (BOObjCompany.FixRenewDt.Year != 1)
                sql += " FixRenewalDt,";
            sql += @" StoreKey,DataBaseKey) values";
            sql += "(@Company,@CustomerTypeId,@CompanyRegId,@CompanyVatId,@AdminComments,";
            sql += "@RenewalPolicyType,@CreditKeyExt,@RegistrationDt,@Status,";
            if (BOObjCompany.FixRenewDt.Year != 1)
                sql += "@FixRenewalDt,";
            sql += "@StoreKey,@DataBaseKey)";

            List<SqlParameter> sqlp = new List<SqlParameter>();
            sqlp.Add(new SqlParameter("@Company", BOObjCompany.CompanyNm));
            sqlp.Add(new SqlParameter("@CustomerTypeId", BOObjCompany.CustomerTypeId));
            sqlp.Add(new SqlParameter("@CompanyRegId", BOObjCompany.CompanyRegId));
            sqlp.Add(new SqlParameter("@CompanyVatId", BOObjCompany.CompanyVatId));
            sqlp.Add(new SqlParameter("@AdminComments", BOObjCompany.AdminComments));
            // The boolean becomes 1 or 0 to match the bit column.
            sqlp.Add(new SqlParameter("@RenewalPolicyType", Convert.ToInt16(BOObjCompany.RenewalPolicyType)));
            sqlp.Add(new SqlParameter("@CreditKeyExt", BOObjCompany.CreditKeyExt));
            // RegistrationDt takes the clock of the machine running this code, while LastUpdated
            // comes from the database's getdate() default.
            sqlp.Add(new SqlParameter("@RegistrationDt", DateTime.Now));
            sqlp.Add(new SqlParameter("@Status", BOObjCompany.Status));
            if (BOObjCompany.FixRenewDt.Year != 1)
                sqlp.Add(new SqlParameter("@FixRenewalDt", BOObjCompany.FixRenewDt));
            sqlp.Add(new SqlParameter("@StoreKey", BOObjCompany.StoreKey));
            sqlp.Add(new SqlParameter("@DataBaseKey", BOObjCompany.DataBaseKey));
            try {
                if (SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, sql, sqlp.ToArray<SqlParameter>()) > 0)
                    return true;
                return false;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Convert.ToString turns a null object into an empty string, so the text columns declared
        /// NOT NULL receive an empty string rather than a null parameter; any other value is passed
        /// as its string form.
        /// </summary>
        private static SqlParameter TextParam(string name, object value) {
            return new SqlParameter(name, Convert.ToString(value));
        }

        /// <summary>
        /// Inserts one user row and reads its identity back in the same batch, then writes one row
        /// per email, phone and address linked to that id. Returns true once all contact rows are
        /// written and false when the user insert yields no positive id; empty lists simply produce
        /// no contact rows.
        /// </summary>
        private bool InsertUsers(ArrayList Emails, ArrayList Phones, ArrayList Addrs, Users BOObj, SqlTransaction Trans) {
            string sql = string.Empty;
            string s1 = string.Empty;
            string s2 = string.Empty;
            string s3 = string.Empty;
            try {
                sql = "Insert into RRKC_Users ";
                sql += "(LoginId,CompanyId,RoleId,CustomerTypeId,Title,Fname,Mname,Lname,Suffix,";
                sql += "JobTitle,Enabled,CreatedOn,Notes,ActivePhone1,ActivePhone2,";
                sql += "ActivePhone3,ActivePhone4,ActiveAddress,PrimaryAddressIs,ActiveEmail,WebAddr,IMAddr,ContentType,CreatedBy ";
                // The Image column, its placeholder and its parameter are added only when Pic is
                // set, at three places that must agree; when Pic is not set the column stays NULL.
                if ((!object.ReferenceEquals(BOObj.Pic, null)))
                    sql += ",Image";
                sql += ") values(";
                sql += "@LoginId,@CompanyId,@RoleId,@CustomerTypeId, ";
                sql += "@Title,@Fname,@Mname,@Lname,@Suffix,";
                // CreatedOn comes from the database's getdate(), so it has no parameter.
                sql += "@JobTitle,@Enabled,getdate(),@Notes,";
                sql += "@ActivePhone1,@ActivePhone2,@ActivePhone3,@ActivePhone4,";
                sql += "@ActiveAddress,@PrimaryAddressIs,@ActiveEmail,";
                sql += "@WebAddr,@IMAddr";
                sql += ",@ContentType,@CreatedBy";

                if ((!object.ReferenceEquals(BOObj.Pic, null)))
                    sql += ",@Image";
                // scope_identity gives the identity generated by this insert in the current scope,
                // and ExecuteScalar returns it as the batch's single value.
                sql += ");select scope_identity();";
                List<SqlParameter> userParams = new List<SqlParameter>();
                userParams.Add(new SqlParameter("@LoginId", BOObj.LoginId));
                userParams.Add(new SqlParameter("@CompanyId", BOObj.CompanyId));
                userParams.Add(new SqlParameter("@RoleId", BOObj.RoleId));
                userParams.Add(new SqlParameter("@CustomerTypeId", BOObj.CustomerTypeId));
                userParams.Add(new SqlParameter("@Enabled", Convert.ToInt16(BOObj.Enabled)));
                userParams.Add(new SqlParameter("@ActivePhone1", BOObj.ActivePhone1));
                userParams.Add(new SqlParameter("@ActivePhone2", BOObj.ActivePhone2));
                userParams.Add(new SqlParameter("@ActivePhone3", BOObj.ActivePhone3));
                userParams.Add(new SqlParameter("@ActivePhone4", BOObj.ActivePhone4));
                userParams.Add(new SqlParameter("@ActiveAddress", BOObj.ActiveAddr));
                // The PrimaryAddressIs column is filled from the user's MailingAddr value.
                userParams.Add(new SqlParameter("@PrimaryAddressIs", BOObj.MailingAddr));
                userParams.Add(new SqlParameter("@ActiveEmail", BOObj.ActiveEmail));
                userParams.Add(new SqlParameter("@CreatedBy", BOObj.CreatedBy));
                if ((!object.ReferenceEquals(BOObj.Pic, null)))
                    userParams.Add(new SqlParameter("@Image", BOObj.Pic));
                userParams.Add(TextParam("@Title", BOObj.Title));
                userParams.Add(TextParam("@Fname", BOObj.Fname));
                userParams.Add(TextParam("@Mname", BOObj.Mname));
                userParams.Add(TextParam("@Lname", BOObj.Lname));
                userParams.Add(TextParam("@Suffix", BOObj.Suffix));
                userParams.Add(TextParam("@JobTitle", BOObj.JobTitle));
                userParams.Add(TextParam("@Notes", BOObj.Notes));
                userParams.Add(TextParam("@WebAddr", BOObj.WebAddr));
                userParams.Add(TextParam("@IMAddr", BOObj.IMAddr));
                userParams.Add(TextParam("@ContentType", BOObj.ContentType));
                int UserId = 0;
                // The returned identity is converted to an int. A value of zero or less skips
                // every contact insert and makes the method return false.
                if ((UserId = Convert.ToInt32(SqlHelper.ExecuteScalar(Trans, CommandType.Text, sql, userParams.ToArray()))) > 0) {
                    BOObj.UserId = UserId;
                    if (BOObj.UserId != -1) {
                        for (int i = 0; i < Emails.Count; i++) {
                            s1 = "";
                            s1 = "Insert into RRKC_UserEmail(UserId,Email,DisplayAs,EmailType) ";
                            // The user id is an int placed directly in the SQL text, while the
                            // string fields go in as parameters. EmailType is the loop index, so
                            // the first email gets 0, the second 1, and so on.
                            s1 += "values (" + BOObj.UserId + ",@Email";
                            s1 += ",@DisplayAs," + i + ")";
                            List<SqlParameter> emailParams = new List<SqlParameter>();
                            // Each element must be a ContactEmailDB; any other type throws
                            // InvalidCastException, which the catch below rethrows and
                            // CreateStoreTables turns into a rollback.
                            emailParams.Add(TextParam("@Email", ((ContactEmailDB)Emails[i]).Email));
                            emailParams.Add(TextParam("@DisplayAs", ((ContactEmailDB)Emails[i]).DisplayAs));
                            SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, s1, emailParams.ToArray());
                        }
                        for (int i = 0; i < Phones.Count; i++) {
                            s2 = "";
                            s2 += "Insert into RRKC_UserPhone(UserId,Country,AreaCode,LocalNumber,Extension,PhType)";
                            s2 += "values (" + BOObj.UserId + ",@Country,@AreaCode,";
                            s2 += "@LocalNumber,@Extension,@PhType)";
                            List<SqlParameter> phoneParams = new List<SqlParameter>();
                            // PhType is passed without string conversion, unlike the text fields
                            // that go through TextParam.
                            phoneParams.Add(new SqlParameter("@PhType", ((ContactPhoneDB)Phones[i]).PhoneType));
                            phoneParams.Add(TextParam("@Country", ((ContactPhoneDB)Phones[i]).Country));
                            phoneParams.Add(TextParam("@AreaCode", ((ContactPhoneDB)Phones[i]).AreaCode));
                            phoneParams.Add(TextParam("@LocalNumber", ((ContactPhoneDB)Phones[i]).LocalNo));
                            phoneParams.Add(TextParam("@Extension", ((ContactPhoneDB)Phones[i]).Extension));
                            SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, s2, phoneParams.ToArray());
                        }
                        for (int i = 0; i < Addrs.Count; i++) {
                            s3 = "";
                            s3 += "Insert into RRKC_UserAddress(UserId,Address1,Address2,City,State,Zip,Country,AddressType)";
                            s3 += "values (" + BOObj.UserId + ",@Address1,@Address2,@City,";
                            s3 += "@State,@Zip,@Country,@AddressType)";
                            List<SqlParameter> addrParams = new List<SqlParameter>();
                            // AddressType is likewise passed without string conversion, because
                            // that column is an int with no default.
                            addrParams.Add(new SqlParameter("@AddressType", ((ContactAddressDB)Addrs[i]).AddressType));
                            addrParams.Add(TextParam("@Address1", ((ContactAddressDB)Addrs[i]).Address1));
                            addrParams.Add(TextParam("@Address2", ((ContactAddressDB)Addrs[i]).Address2));
                            addrParams.Add(TextParam("@City", ((ContactAddressDB)Addrs[i]).City));
                            addrParams.Add(TextParam("@State", ((ContactAddressDB)Addrs[i]).State));
                            addrParams.Add(TextParam("@Zip", ((ContactAddressDB)Addrs[i]).Zip));
                            addrParams.Add(TextParam("@Country", ((ContactAddressDB)Addrs[i]).Country));
                            SqlHelper.ExecuteNonQuery(Trans, CommandType.Text, s3, addrParams.ToArray());
                        }
                        // All three lists are written, but nothing is committed yet;
                        // CreateStoreTables decides after inserting the store row.
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e) {
                // Rethrows to SignUp, which rethrows in turn, so one failing contact insert aborts
                // the whole sign-up.
                throw e;
            }
        }
    }
}
