/*
 * Builds the item list view and its read-only row type. The list object takes its columns from
 * tsItem and turns each data record into a row. Each row exposes item fields from its record,
 * including a derived available quantity, and delegates resync to the list that created it.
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
    #region boItemList
	
	/// <summary>
	/// Item list business object class
	/// </summary>
	public class boItemList : boListView<borItemList, dorItemBase, aoItem>
    {
		/// <summary>
		/// Helper built from this list's context and kept for its lifetime.
		/// </summary>
		public readonly ContextHelper CH;
		
		#region initialization
		
		public boItemList(IBusinessContext ctx) : base(ctx)
		{
			CH = new ContextHelper(this.Context);
		}
		
		#endregion
		
		#region listview
		
		protected override rrTable GetTable()
        {
			return tsItem.Build(this.Context);
		}
		
		protected override borItemList CreateRec(dorItemBase dor)
        {
			// Called by the list view base for each record, and it passes this list in as the
			// parent.
			return new borItemList(this, dor);
		}
		
		#endregion
	}
	
	#endregion

    #region borItemList

    /// <summary>
    /// Item list business object record class
    /// </summary>
    public class borItemList : borBaseRO<dorItemBase>, IRecordResync, borItemBase
    {
        /// <summary>
        /// The owning list, which is needed for Resync.
        /// </summary>
        private boItemList _parent;

        #region initialization

        /// <summary>
        /// Internal, so rows come only from CreateRec. A null parent is rejected because Resync
        /// calls through it.
        /// </summary>
        internal borItemList(boItemList parent, dorItemBase rec)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            _parent = parent;
            RecordInit(rec);
        }

        #endregion

        #region ILookup

		/// <summary>
		/// Lookup code and name map to ItemLookupCode and Description.
		/// </summary>
		public string LookupCode { get { return REC.ItemLookupCode; } }
        public string LookupName { get { return REC.Description; } }
		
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

        public string ItemLookupCode
        {
            get { return REC.ItemLookupCode; }
        }

        public string Description
        {
            get { return REC.Description; }
        }

        public string SubDescription1
        {
            get { return REC.SubDescription1; }
        }

        public string SubDescription2
        {
            get { return REC.SubDescription2; }
        }

        public string SubDescription3
        {
            get { return REC.SubDescription3; }
        }

        public string BinLocation
        {
            get { return REC.BinLocation; }
        }

        public ItemType ItemType
        {
            get { return REC.ItemType; }
        }

        public bool Inactive
        {
            get { return REC.Inactive; }
        }

        public decimal Price
        {
            get { return REC.Price; }
        }

        public decimal Cost
        {
            get { return REC.Cost; }
        }

        public double Quantity
        {
            // This subtracts the committed quantity, so it is not the raw stock figure. For
            // example, Quantity 10 with 3 committed gives 7. It can go negative when more is
            // committed than held.
            get { return REC.Quantity - REC.QuantityCommitted; }
        }

        public int DepartmentID
        {
            get { return REC.DepartmentID; }
        }

        public int CategoryID
        {
            get { return REC.CategoryID; }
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
