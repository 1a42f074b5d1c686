/*
 * Loads one item class as a read-only record. The business object encodes the ID or code and a
 * view mode into a key and parameter, and fetches through the item class access object. A result
 * with no record becomes null. Otherwise the result is wrapped in borItemClass, which keeps the
 * parent and mode and exposes the record's fields. Static helpers obtain the business object from
 * ObjectFactory.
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
    #region boItemClass
	
	/// <summary>
	/// Item class business object class
	/// </summary>
	public class boItemClass : boBaseRecord<aoItemClass>
    {
		/// <summary>
		/// Helper built from this object's context and kept for its lifetime.
		/// </summary>
		public readonly ContextHelper CH;
		
		#region initialization
		
		public boItemClass(IBusinessContext ctx) : base(ctx)
		{
			CH = new ContextHelper(this.Context);
		}
		
		public borItemClass Get(int ID, borItemClassViewMode mode)
        {
			// The numeric ID is encoded into the key string that the access object's Get decodes.
			doaItemClass doa = (doaItemClass)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeViewMode(mode));
			if (doa == null || doa.REC == null)
			{
				return null;
			}

			return new borItemClass(this, doa, mode);
		}
		
		public borItemClass Get(string key, bool exact, borItemClassViewMode mode)
        {
			// When exact is true, the code is matched exactly. Otherwise the access object uses
			// its loose lookup.
			doaItemClass doa = (doaItemClass)this.GetRecord(ParamEncoder.EncodeKey(key, exact), EncodeViewMode(mode));
			if (doa == null || doa.REC == null)
			{
				return null;
			}

			return new borItemClass(this, doa, mode);
		}
		
		#endregion

		#region support

		private string EncodeViewMode(borItemClassViewMode mode)
        {
			// The parameter is "V" by default and "VC" for Component mode. For example, Component
			// gives "V" followed by "C".
			string par = "V";
			if (mode == borItemClassViewMode.Component)
			{
				par += "C";
			}
			return par;
		}
		
		#endregion
	}
	
	#endregion

    #region borItemClass

    /// <summary>
    /// Item class business object record class
    /// </summary>
    public class borItemClass : borBaseRO<dorItemClass>, borItemClassBase
    {
        /// <summary>
        /// The view mode given at load time. It is stored but not read within this class.
        /// </summary>
        private borItemClassViewMode _mode;
		private boItemClass _parent;
		
        #region initialization
		
		internal borItemClass(boItemClass parent, doaItemClass doa, borItemClassViewMode mode)
        {
			if (parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			// Both the wrapper and its inner record must be present. Get already returns null
			// before reaching this point.
			if (doa == null || doa.REC == null)
			{
				throw new ArgumentNullException("record");
			}

			_parent = parent;
			_mode = mode;

			this.RecordInit(doa.REC);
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
		
		#region static
		
		/// <summary>
		/// Gets the business object from ObjectFactory for the given context and delegates to its
		/// Get by ID.
		/// </summary>
		public static borItemClass Get(IBusinessContext ctx, int ID, borItemClassViewMode mode)
		{
			return ((boItemClass)ObjectFactory.GetObject(typeof(boItemClass), ctx)).Get(ID, mode);
		}
		
		public static borItemClass Get(IBusinessContext ctx, string key, bool exact, borItemClassViewMode mode)
		{
			return ((boItemClass)ObjectFactory.GetObject(typeof(boItemClass), ctx)).Get(key, exact, mode);
		}
		
		#endregion
	}
	
	#endregion
}
