/*
 * Builds the customer list view and its read-only row type. The list object supplies the column
 * layout and turns each data record into a row. Each row exposes customer fields and address
 * fields read from its record, and delegates resynchronisation back to the list that created it.
 */
using System;
using System.Linq;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region boCustomerList
	
	/// <summary>
	/// Customer list business object class
	/// </summary>
	public class boCustomerList : boListView<borCustomerList, dorCustomerBase, aoCustomer>
    {
		/// <summary>
		/// Helper built from this list's context and kept for the object's lifetime.
		/// </summary>
		public readonly ContextHelper CH;
		
		#region initialization
		
		public boCustomerList(IBusinessContext ctx) : base(ctx)
		{
			CH = new ContextHelper(this.Context);
		}
		
		#endregion
		
		#region listview
		
		protected override rrTable GetTable()
        {
            // The two check columns are appended only when the stored descriptor number is above
            // zero. At zero, only the columns built by tsCustomer appear.
            int accountTypeCount = Context.Storage.Read<DescriptorRms>().Number;

            rrTable tbl = tsCustomer.Build(this.Context);
            if (accountTypeCount > 0)
            {
                tbl.AddColumn(new rrTableColumn("Active", rhCustomer.Field.Active, rrTableColumnType.Check));
                tbl.AddColumn(new rrTableColumn("AllowPurchaseOnAccount", rhCustomer.Field.AllowPurchaseOnAccount, rrTableColumnType.Check));
            }
            return tbl;
        }
		
		/// <summary>
		/// Called by the list view base for each data record, and it hands this list in as the
		/// row's parent.
		/// </summary>
		protected override borCustomerList CreateRec(dorCustomerBase dor)
        {
			return new borCustomerList(this, dor);
		}
		
		#endregion
	}
	
	#endregion

    #region borCustomerList

    /// <summary>
    /// Customer list business object record class
    /// </summary>
    public class borCustomerList : borBaseRO<dorCustomerBase>, IRecordResync, borCustomerBase
    {
        /// <summary>
        /// The owning list, which is needed for Resync.
        /// </summary>
        private boCustomerList _parent;

        #region initialization

        /// <summary>
        /// Internal, so rows come from the list's CreateRec. A null parent is rejected because
        /// Resync depends on it.
        /// </summary>
        internal borCustomerList(boCustomerList parent, dorCustomerBase rec)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            _parent = parent;
            RecordInit(rec);
        }

        #endregion

		#region properties

        public override int ID
        {
            get { return REC.ID; }
        }

        #pragma warning disable 108,114

		/// <summary>
		/// Warnings 108 and 114 are suppressed because this member has the same name as an
		/// inherited one and hides it.
		/// </summary>
		public DateTime LastUpdated { get { return REC.LastUpdated; } }

        #pragma warning restore 108,114

        /// <summary>
        /// LookupCode and AccountNumber both return the account number. LookupName and Name both
        /// use GetName.
        /// </summary>
        public string LookupCode
        {
            get { return REC.AccountNumber; }
        }

        public string LookupName
        {
            get { return REC.GetName(); }
        }

        #region ILookup

        public string AccountNumber
        {
            get { return REC.AccountNumber; }
        }

        #pragma warning disable 108,114

		public string Name { get { return REC.GetName(); } }

        #pragma warning restore 108,114

        public string Title
        {
            get { return REC.DetailName.Title; }
        }

        public string FirstName
        {
            get { return REC.DetailName.First; }
        }

        public string LastName
        {
            get { return REC.DetailName.Last; }
        }

        public string Company
        {
            get { return REC.Company; }
        }

        public int AccountTypeID
        {
            get { return REC.AccountTypeID; }
        }

        public decimal CreditLimit
        {
            get { return REC.CreditLimit; }
        }

        public decimal AccountBalance
        {
            get { return REC.AccountBalance; }
        }

        /// <summary>
        /// Every address property reads through Address, which returns the record's address object.
        /// </summary>
        public string Address1
        {
            get { return Address.Address1; }
        }

        public string Address2
        {
            get { return Address.Address2; }
        }

        public string City
        {
            get { return Address.City; }
        }

        public string State
        {
            get { return Address.State; }
        }

        public string Zip
        {
            get { return Address.Zip; }
        }

        public string Country
        {
            get { return Address.Country; }
        }

        public string PhoneNumber
        {
            get { return Address.Phone; }
        }

        public string EMail
        {
            get { return Address.EMail; }
        }

        public IContactAddress Address
        {
            get { return REC.Address; }
        }

        #endregion

        #endregion

		#region functions
		
		/// <summary>
		/// The row cannot refresh itself, so it asks the parent list to resync it.
		/// </summary>
		public bool Resync()
		{
			return _parent.Resync(this);
		}
		
		#endregion
	}
	
	#endregion
}
