/*
 * Builds the supplier list view and its read-only row type. The list object takes its columns from
 * tsSupplier and turns each data record into a row. Each row exposes supplier fields and address
 * fields read from its record, and delegates resync to the list that created it.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region boSupplierList
	
	/// <summary>
	/// Supplier list business object class
	/// </summary>
	public class boSupplierList : boListView<borSupplierList, dorSupplierBase, aoSupplier>
    {
		/// <summary>
		/// Helper built from this list's context and kept for its lifetime.
		/// </summary>
		public readonly ContextHelper CH;
		
		#region initialization
		
		public boSupplierList(IBusinessContext ctx) : base(ctx)
		{
			CH = new ContextHelper(this.Context);
		}
		
		#endregion
		
		#region listview
		
		protected override rrTable GetTable()
        {
			return tsSupplier.Build(this.Context);
		}
		
		protected override borSupplierList CreateRec(dorSupplierBase dor)
        {
			// Called by the list view base for each record, and it passes this list in as the
			// parent.
			return new borSupplierList(this, dor);
		}
		
		#endregion
	}
	
	#endregion

    #region borSupplierList

    /// <summary>
    /// Supplier list business object record class
    /// </summary>
    public class borSupplierList : borBaseRO<dorSupplierBase>, IRecordResync, borSupplierBase
    {
        /// <summary>
        /// The owning list, which is needed for Resync.
        /// </summary>
        private boSupplierList _parent;

        #region initialization

        /// <summary>
        /// Internal, so rows come only from CreateRec. A null parent is rejected because Resync
        /// calls through it.
        /// </summary>
        internal borSupplierList(boSupplierList parent, dorSupplierBase rec)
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
		/// Warnings 108 and 114 are suppressed because HQID and LastUpdated have the same names as
		/// inherited members and hide them.
		/// </summary>
		public int HQID { get { return REC.HQID; } }
		public DateTime LastUpdated { get { return REC.LastUpdated; } }

        #pragma warning restore 108,114

        /// <summary>
        /// LookupCode and Code both return the supplier code. LookupName and Name both return the
        /// name.
        /// </summary>
        public string LookupCode
        {
            get { return REC.Code; }
        }

        public string LookupName
        {
            get { return REC.Name; }
        }

        public string Code
        {
            get { return REC.Code; }
        }

        public string Name
        {
            get { return REC.Name; }
        }

        public string Contact
        {
            get { return REC.Contact; }
        }

        public int CurrencyID
        {
            get { return REC.CurrencyID; }
        }

        /// <summary>
        /// Every address property reads through Address, which returns the record's address.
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

        public recAddress Address
        {
            get { return REC.Address; }
        }

        #endregion

		#region functions
		
		/// <summary>
		/// The row passes itself to the parent list to resync.
		/// </summary>
		public bool Resync()
		{
			return _parent.Resync(this);
		}
		
		#endregion
	}
	
	#endregion
}
