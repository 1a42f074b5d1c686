/*
 * Builds the item class list view and its read-only row type. The list object supplies the column
 * layout from tsItemClass and turns each data record into a row. Each row exposes item class
 * fields from its record and delegates resync to the list that created it.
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
    #region boItemClassList
	
	/// <summary>
	/// Item class list business object class
	/// </summary>
	public class boItemClassList : boListView<borItemClassList, dorItemClassBase, aoItemClass>
    {
		/// <summary>
		/// Helper built from this list's context and kept for its lifetime.
		/// </summary>
		public readonly ContextHelper CH;
		
		#region initialization
		
		public boItemClassList(IBusinessContext ctx) : base(ctx)
		{
			CH = new ContextHelper(this.Context);
		}
		
		#endregion
		
		#region listview
		
		protected override rrTable GetTable()
        {
			// The column layout comes entirely from tsItemClass, with no conditional extra
			// columns.
			return tsItemClass.Build(this.Context);
		}
		
		protected override borItemClassList CreateRec(dorItemClassBase dor)
        {
			// Called by the list view base for each record, and it passes this list in as the
			// row's parent.
			return new borItemClassList(this, dor);
		}
		
		#endregion
	}
	
	#endregion

    #region borItemClassList

    /// <summary>
    /// Item class list business object record class
    /// </summary>
    public class borItemClassList : borBaseRO<dorItemClassBase>, IRecordResync, borItemClassBase
    {
        /// <summary>
        /// The owning list, which is needed for Resync.
        /// </summary>
        private boItemClassList _parent;

        #region initialization

        /// <summary>
        /// Internal, so rows come only from CreateRec. A null parent is rejected because Resync
        /// calls through it.
        /// </summary>
        internal borItemClassList(boItemClassList parent, dorItemClassBase rec)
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
		/// Lookup code and name map to ItemLookupCode and Description, matching borItemClass.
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
		/// Warnings 108 and 114 are suppressed because HQID has the same name as an inherited
		/// member and hides it.
		/// </summary>
		public int HQID { get { return REC.HQID; } }

        #pragma warning restore 108,114

        public string ItemLookupCode
        {
            get { return REC.ItemLookupCode; }
        }

        public string Description
        {
            get { return REC.Description; }
        }

        public ItemClassType ClassType
        {
            get { return REC.ClassType; }
        }

        public byte Dimensions
        {
            get { return REC.Dimensions; }
        }

        public string Title1
        {
            get { return REC.Title1; }
        }

        public string Title2
        {
            get { return REC.Title2; }
        }

        public string Title3
        {
            get { return REC.Title3; }
        }
        
        #endregion

		#region functions
		
		/// <summary>
		/// The row does not reload itself. It passes itself to the parent list to resync.
		/// </summary>
		public bool Resync()
		{
			return _parent.Resync(this);
		}
		
		#endregion
	}
	
	#endregion
}
