/*
 * Editable item record bound to a parent boItem. It starts either as a new record with defaults or
 * from a loaded doaItem. It exchanges data as doaItem, the same wrapper that aoItem's Get returns
 * and its Post accepts. Saving and resyncing are delegated to the parent, and Copy turns the
 * current record into a new one.
 */
using System;
using System.IO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region borItemEdit
	
	/// <summary>
	/// Item business object edit class
	/// </summary>
	public class borItemEdit : borItemEditBase
    {
        private borItemEditMode _mode;
		private boItem _parent;
		
        #region initialization
		
		/// <summary>
		/// New-item constructor. It uses Full mode, marks the record state as Create, and defaults
		/// Taxable to true before the record is set.
		/// </summary>
		internal borItemEdit(boItem parent)
        {
			if (parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			
			//initialize
			_parent = parent;
			_mode = borItemEditMode.Full;
			
			dorItem dor = new dorItem();
			dor.RecState = DataRecState.Create;
			
			//record defaults
			dor.Taxable = true;
			
			//set record
			this.RecordInit(dor);
		}
		
		/// <summary>
		/// Edit constructor for a loaded record. Both the wrapper and its inner record are
		/// required.
		/// </summary>
		internal borItemEdit(boItem parent, doaItem doa, borItemEditMode mode)
        {
			if (parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			if (doa == null || doa.REC == null)
			{
				throw new ArgumentNullException("record");
			}
			
			_parent = parent;
			_mode = mode;
			
			Init(doa);
		}
		
		internal void Init(doaItem doa)
        {
			//set record
			this.RecordInit(doa.REC);
		}

        protected override void ObjectSynch(object dat, string key)
        {
            //extract
            doaItem doa = dat.ObjectToClass<doaItem>();
            this.RecordInit(doa.REC);
        }

        protected override object ObjectExtract(string key)
        {
            //output schema
            return new doaItem(this.RecordPack());
        }
		
		#endregion
		
        #region core

        internal void Copy()
        {
            //clear id and code
            REC.ResetChanges(DataRecState.Create);
            REC.ID = 0;
            REC.ItemLookupCode = string.Empty;
        }

        protected override ContextHelper CH
        {
            // Shares the parent's context helper rather than creating its own.
            get { return _parent.CH; }
        }
		
		public boItem Parent
        {
			get { return _parent; }
		}
		
		public borItemEditMode Mode
        {
			get { return _mode; }
		}

        public override bool HasChanges()
        {
            return base.HasChanges();
        }

        protected override bool EnableFieldChange
        {
            get { return true; }
        }

		#endregion
		
		#region functions
		
		public void Update()
		{
			// Saving goes through the parent boItem, which receives this record.
			_parent.Update(this);
		}
		
		public bool Resync()
		{
			return _parent.Resync(this);
		}
		
		#endregion
		
		#region static
		
		public static borItemEdit Edit(IBusinessContext ctx, int ID, borItemEditMode mode)
		{
			// Gets a boItem from ObjectFactory for the context and opens the item with the given
			// ID in the given mode.
			return ((boItem)ObjectFactory.GetObject(typeof(boItem), ctx)).Edit(ID, mode);
		}
		
		#endregion
	}
	
	#endregion
}
