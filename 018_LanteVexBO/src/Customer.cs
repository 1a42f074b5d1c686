/*
 * Loads RMS customers and exposes them as read-only business records. aoCustomer is the data-side
 * action: it resolves a string key to a row ID, numerically or by account number, and fetches the
 * row with a product flag taken from the stored DescriptorRms. boCustomer encodes the ID or key
 * and a view mode into the parameters given to GetRecord. It then wraps the returned doaCustomer
 * in a borCustomer. The borCustomer properties read straight through to the wrapped dorCustomer
 * record, and its static Get helpers resolve a boCustomer for a context and delegate to it.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
   #region Ctx
   public class aoCustomer : aoBase, IActionSelect, IActionGet
   {
      #region Implementation
      public aoCustomer(ISessionContext ctx) : base(ctx)
      {
      }
      #region IActionManager
      /// <summary>
      /// Query handler. It passes the typed table query, the decoded numeric key and the product
      /// flag to doCustomer.Select on the default scope.
      /// </summary>
      public object Select(object query, object rec, string key, string param)
      {
         return doCustomer.Select(this.DefaultScope,
                       (rrTableQuery)query, 
                       ParamEncoder.DecodeKey(key),
                       this.Product, param);
      }
      #endregion
      /// <summary>
      /// Turns an encoded key into a record. EvaluateKey splits off key2 and returns a type. A null
      /// type means key2 is decoded as a plain ID. Type 0 looks up the ID through
      /// FindRecordKeyExact on the AccountNumber column, and any other type uses FindRecordKeyLoose
      /// on the same column. For example, a boCustomer key built with exact=true goes through one
      /// of the two lookups, while an ID-only key takes the DecodeKey path.
      /// </summary>
      public object Get(string key, string param)
      {
         SqlDatabaseScope dbs = this.DefaultScope;
         int ID;
         string key2;
         int? type = ParamEncoder.EvaluateKey(key, out key2);
         if (type == null)
         {
            ID = ParamEncoder.DecodeKey(key2);
         }
         else if (type == 0)
         {
            ID = Helper.FindRecordKeyExact(dbs, "Customer", "ID", key2, "AccountNumber");
         }
         else
         {
            ID = Helper.FindRecordKeyLoose(dbs, "Customer", "ID", key2, "AccountNumber");
         }

         // An ID of 0 means nothing was found, so no data read is attempted.
         if (ID == 0)
         {
            return null;
         }

         dorCustomer rec = this.DataAccess<doCustomer>().Get(dbs, ID, this.Product);

         if (rec == null)
         {
            return null;
         }
         return new doaCustomer(rec);
      }
      /// <summary>
      /// Static form for callers that hold a SessionContext. It picks the product flag with the
      /// same rule as the Product property.
      /// </summary>
      public static dorCustomer Get(SessionContext ctx, SqlDatabaseScope dbs, int ID)
      {
         return ctx.DataAccess<doCustomer>().Get(dbs, ID, ctx.Storage.Read<DescriptorRms>().Number >= 3 ? 1 : 0);
      }
      /// <summary>
      /// Product flag passed to every data read. When the stored DescriptorRms Number is below 3
      /// the flag is 0, otherwise it is 1. For example, Number 2 gives 0 and Number 3 gives 1.
      /// </summary>
      private int Product
      {
         get
         {
            if(this.Context.Storage.Read<DescriptorRms>().Number<3)
            {
               return 0;
            }
            return 1;
         }
      }
      #endregion
   }
   #endregion
   #region Bo
   /// <summary>
   /// Business object for customers. It turns IDs or string keys into borCustomer instances through
   /// GetRecord on aoCustomer.
   /// </summary>
   public class boCustomer : boBaseRecord<aoCustomer>
   {
      #region Implementation
      public readonly ContextHelper CH;
      public boCustomer(IBusinessContext ctx)
         : base(ctx)
      {
          CH = new ContextHelper(base.Context);
      }
      /// <summary>
      /// Encodes the ID as a key. A missing action result, or one without a record, gives null
      /// instead of an exception.
      /// </summary>
      public borCustomer Get(int ID, borCustomerViewMode mode)
      {
         doaCustomer doa = (doaCustomer)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeViewMode(mode));
         if (doa == null || doa.REC == null)
         {
            return null;
         }
         return new borCustomer(this, doa, mode);
      }
      /// <summary>
      /// The exact flag is encoded into the key, and aoCustomer.Get later turns it into an exact or
      /// loose account-number lookup.
      /// </summary>
      public borCustomer Get(string key 
               , bool exact, borCustomerViewMode mode)
      {
         doaCustomer doa = (doaCustomer)this.GetRecord(ParamEncoder.EncodeKey(key, exact), EncodeViewMode(mode));
         if (doa == null || doa.REC == null)
         {
            return null;
         }
         return new borCustomer(this, doa, mode);
      }
      /// <summary>
      /// Builds the view parameter: "V" for any mode, or "VF" when mode is Full.
      /// </summary>
      private string EncodeViewMode(borCustomerViewMode mode)
      {
         string param = "V";
         if (mode == borCustomerViewMode.Full)
         {
            param += "F";
         }
         return param;
      }
      #endregion
   }
   #endregion
   //it is also returned by Get
   public class borCustomer : borBaseRO<dorCustomer>, borCustomerBase
   {
      #region Implementation
      /// <summary>
      /// View mode and parent business object captured at construction.
      /// </summary>
      borCustomerViewMode _mode;
      boCustomer _parent;
      //do not create REC because
      //it will add it to table without saving
      internal borCustomer(boCustomer parent, doaCustomer doa, borCustomerViewMode mode)
      {
         // Both guards run before RecordInit, so an instance never exists without a parent and a
         // loaded record. The second guard reports the parameter name "record" even though the
         // argument is doa.
         if (parent == null)
         {
            throw new ArgumentNullException("parent");
         }
         if (doa == null || doa.REC == null)
         {
            throw new ArgumentNullException("record");
         }
         this._parent = parent;
         this._mode = mode;
         // Binds the existing record, as the comment above explains, rather than creating a new
         // one.
         base.RecordInit(doa.REC);
      }
      #region overrides
      #region helpers
      /// <summary>
      /// LookupCode, Number and AccountNumber all return the same AccountNumber field.
      /// </summary>
      public string LookupCode
      {
         get
         {
            return this.REC.AccountNumber;
         }
      }
      /// <summary>
      /// LookupName and Name both come from the record's GetName.
      /// </summary>
      public string LookupName
      {
         get
         {
            return this.REC.GetName();
         }
      }
      public string Number
      {
         get
         {
            return this.REC.AccountNumber;
         }
      }
      public override int ID
      {
         get
         {
            return this.REC.ID;
         }
      }
      public int HQID
      {
         get
         {
            return this.REC.HQID;
         }
      }
      public DateTime LastUpdated
      {
         get
         {
            return this.REC.LastUpdated;
         }
      }
      #endregion
      public string AccountNumber
      {
         get
         {
            return this.REC.AccountNumber;
         }
      }
      public string Name
      {
         get
         {
            return this.REC.GetName();
         }
      }
      /// <summary>
      /// Title, FirstName, LastName and FullName all read from the record's DetailName. FullName
      /// uses the formatting GetText(0) produces.
      /// </summary>
      public string Title
      {
         get
         {
            return REC.DetailName.Title;
         }
      }
      public string FirstName
      {
         get
         {
            return REC.DetailName.First;
         }
      }
      public string LastName
      {
         get
         {
            return REC.DetailName.Last;
         }
      }
      public IContactName DetailName
      {
         get
         {
            return this.REC.DetailName;
         }
      }
      public string FullName
      {
         get
         {
            return this.REC.DetailName.GetText(0);
         }
      }
      public string Company
      {
         get
         {
            return this.REC.Company;
         }
      }
      public int AccountTypeID
      {
         get
         {
            return this.REC.AccountTypeID;
         }
      }
      public decimal CreditLimit
      {
         get
         {
            return this.REC.CreditLimit;
         }
      }
      public decimal AccountBalance
      {
         get
         {
            return this.REC.AccountBalance;
         }
      }
      #region ADDRESS
      /// <summary>
      /// The address fields below all read through the Address property, which returns the record's
      /// Address object.
      /// </summary>
      public string Address1
      {
         get
         {
            return this.Address.Address1;
         }
      }
      public string Address2
      {
         get
         {
            return this.Address.Address2;
         }
      }
      public string City
      {
         get
         {
            return this.Address.City;
         }
      }
      public string State
      {
         get
         {
            return this.Address.State;
         }
      }
      public string Zip
      {
         get
         {
            return this.Address.Zip;
         }
      }
      public string Country
      {
         get
         {
            return this.Address.Country;
         }
      }
      public string PhoneNumber
      {
         get
         {
            return this.Address.Phone;
         }
      }
      public string EMail
      {
         get
         {
            return this.Address.EMail;
         }
      }
      public IContactAddress Address
      {
         get
         {
            return this.REC.Address;
         }
      }
      #endregion
      #region CUSTOMER
      /// <summary>
      /// The customer block passes pricing, account, flag and statistic fields straight through
      /// from the record, without conversion.
      /// </summary>
      public CustomerPriceLevel PriceLevel
      {
         get
         {
            return REC.PriceLevel;
         }
      }
      public float CurrentDiscount
      {
         get
         {
            return REC.CurrentDiscount;
         }
      }
      public int PrimaryShipToID
      {
         get
         {
            return REC.PrimaryShipToID;
         }
      }
      public int ShippingServiceID
      {
         get
         {
            return REC.ShippingServiceID;
         }
      }
      public int CashierID
      {
         get
         {
            return REC.CashierID;
         }
      }
      public int SalesRepID
      {
         get 
         {
            return REC.SalesRepID;
         }
      }
      public bool GlobalCustomer
      {
         get
         {
            return REC.GlobalCustomer;
         }
      }
      public bool AssessFinanceCharges
      {
         get
         {
            return REC.AssessFinanceCharges;
         }
      }
      public bool LimitPurchase
      {
         get
         {
            return REC.LimitPurchase;
         }
      }
      public bool LayawayCustomer
      {
         get
         {
            return REC.LayawayCustomer;
         }
      }
      public bool Employee
      {
         get
         {
            return REC.Employee;
         }
      }
      public bool TaxExempt
      {
         get
         {
            return REC.TaxExempt;
         }
      }
      public string TaxNumber
      {
         get
         {
            return REC.TaxNumber;
         }
      }
      public string Notes
      {
         get
         {
            return REC.Notes;
         }
      }
      public DateTime AccountOpened
      {
         get
         {
            return REC.AccountOpened;
         }
      }
      public decimal LastClosingBalance
      {
         get
         {
            return REC.LastClosingBalance;
         }
      }
      public decimal TotalSales
      {
         get
         {
            return REC.TotalSales;
         }
      }
      public decimal TotalSavings
      {
         get
         {
            return REC.TotalSavings;
         }
      }
      public int TotalVisits
      {
         get
         {
            return REC.TotalVisits;
         }
      }
      /// <summary>
      /// Visit and statement dates are nullable, and null passes through to the caller unchanged.
      /// </summary>
      public DateTime? LastVisit
      {
         get
         {
            return REC.LastVisit;
         }
      }
      public DateTime? LastStartingDate
      {
         get
         {
            return REC.LastStartingDate;
         }
      }
      public DateTime? LastClosingDate
      {
         get
         {
            return REC.LastClosingDate;
         }
      }

      /// <summary>
      /// The five custom text, number and date slots are exposed as stored, with no interpretation.
      /// </summary>
      public string CustomText1
      {
         get
         {
            return REC.CustomText1;
         }
      }
      public string CustomText2
      {
         get
         {
            return REC.CustomText2;
         }
      }
      public string CustomText3
      {
         get
         {
            return REC.CustomText3;
         }
      }
      public string CustomText4
      {
         get
         {
            return REC.CustomText4;
         }
      }
      public string CustomText5
      {
         get
         {
            return REC.CustomText5;
         }
      }
      public double CustomNumber1
      {
         get
         {
            return REC.CustomNumber1;
         }
      }
      public double CustomNumber2
      {
         get
         {
            return REC.CustomNumber2;
         }
      }
      public double CustomNumber3
      {
         get
         {
            return REC.CustomNumber3;
         }
      }
      public double CustomNumber4
      {
         get
         {
            return REC.CustomNumber4;
         }
      }
      public double CustomNumber5
      {
         get
         {
            return REC.CustomNumber5;
         }
      }
      public DateTime? CustomDate1
      {
         get
         {
            return REC.CustomDate1;
         }
      }
      public DateTime? CustomDate2
      {
         get
         {
            return REC.CustomDate2;
         }
      }
      public DateTime? CustomDate3
      {
         get
         {
            return REC.CustomDate3;
         }
      }
      public DateTime? CustomDate4
      {
         get
         {
            return REC.CustomDate4;
         }
      }
      public DateTime? CustomDate5
      {
         get
         {
            return REC.CustomDate5;
         }
      }
      #endregion
      public bool Active
      {
         get
         {
            return this.REC.Active;
         }
      }
      public bool AllowPurchaseOnAccount
      {
         get
         {
            return this.REC.AllowPurchaseOnAccount;
         }
      }
      #endregion
      //CASE 1
      public static borCustomer Get(IBusinessContext ctx, int ID
                             , borCustomerViewMode mode)
      {
         // Gets the boCustomer for ctx from ObjectFactory and delegates to its ID-based Get, so
         // the result is null when no record is found.
         return ((boCustomer)(ObjectFactory.GetObject(typeof(boCustomer), ctx))).Get(ID, mode);
      }
      //CASE 2
      public static borCustomer Get(IBusinessContext ctx, string key
                                   , bool exact, borCustomerViewMode mode)
      {
         // Same as the ID form but key-based. The exact flag decides whether the account-number
         // lookup is exact or loose.
         return ((boCustomer)(ObjectFactory.GetObject(typeof(boCustomer), ctx))).Get(key, exact, mode);
      }
      #endregion
   }
}
