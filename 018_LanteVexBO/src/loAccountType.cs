/*
 * Caches the account type list and translates IDs between local and HQ numbering. Load refills the
 * list from BaseSelect, indexing each record by ID in HT and keeping them in order in LS.
 * StoreToHQ looks an ID up in HT, while HQToStore scans LS. Both see only what the last Load put
 * in, so Load must run first.
 */
using System;
using System.Collections.Generic;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.BO;

using LanteVex.DB;

namespace LanteVex.BO
{
    /// <summary>
    /// Interface for managing list of account types.
    /// </summary>
    [NumberAttribute(951001042)]
    public class loAccountType : loBase<lorAccountType, aoAccountType>
    {
        public loAccountType(IBusinessContext ctx) : base(ctx)
        {
        }

        public override void Load()
        {
            lorAccountType rec;
            dolRecord<dorAccountType> dol;

            // Load list
            base.Load();

            // Populate list
            dol = (dolRecord<dorAccountType>)base.BaseSelect(null, null);
            // A null result or a null list adds nothing after base.Load.
            if (dol != null && dol.List != null)
            {
                for (int i = 0; i < dol.List.Length; i++)
                {
                    rec = new lorAccountType(this, dol.List[i]);
                    // Each row goes into both the ID index and the ordered list, and the two
                    // lookups below rely on both.
                    this.HT.Add(rec.ID, rec);
                    base.LS.Add(rec);
                }
            }
        }

        protected override lorAccountType CreateRec(int id, string code)
        {
            return new lorAccountType(this, id, code);
        }
        
        /// <summary>
        /// For a local type with ID 5 and HQID 12, StoreToHQ(5) returns 12; ID 0 and unknown IDs
        /// both give 0.
        /// </summary>
        public int StoreToHQ(int ID)
        {
            // Not inspecting this ID
            if (ID == 0)
                return 0;

            lorAccountType rec;
            if (!base.HT.TryGetValue(ID, out rec))
                return 0;

            return rec.HQID;
        }

        public int HQToStore(int ID)
        {
            // Not inspecting this ID
            if (ID == 0)
                return 0;

            // Linear scan that returns the first record with a matching HQID, so HQToStore(12)
            // gives 5 in the same example.
            foreach (lorAccountType rec in base.LS)
                if (rec.HQID == ID)
                    return rec.ID;

            return 0;
        }
    }

    // lorAccountType

    public class lorAccountType : lorBase
    {
        private loAccountType _parent;
        private dorAccountType _dor;

        // Instance construct
        internal lorAccountType(loAccountType parent, int id, string code)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            this._parent = parent;

            // Init dor record
            this._dor = new dorAccountType();
            _dor.ID = id;
            _dor.Code = code;
            // Inactive is true for every nonzero id, so only id 0 yields an active record.
            _dor.Inactive = id != 0;
        }

        // Instance construct
        internal lorAccountType(loAccountType parent, dorAccountType dor)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            if (dor == null)
                throw new ArgumentNullException("record");

            this._parent = parent;
            this._dor = dor;
        }

        // ILookupable
        public override int ID
        {
            get
            {
                return _dor.ID;
            }
        }

        // ILookupable
        public override string Code
        {
            get
            {
                return _dor.Code;
            }
        }

        // ILookupable
        public override string Name
        {
            get
            {
                // The list name comes from the record's Description.
                return _dor.Description;
            }
        }

        public override bool Inactive
        {
            get
            {
                return _dor.Inactive;
            }
        }

        public int HQID
        {
            get
            {
                return _dor.HQID;
            }
        }
    }
}
