/*
 * Caches the store list for lookups. Load refills it from BaseSelect, adding each row to the ID
 * index HT and the ordered list LS. CreateRec lets the base list make a record from just an ID and
 * a code. Each lorStore wraps one dorStore and exposes its ID, code, name, inactive flag and
 * region.
 */
using System;
using System.Collections.Generic;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.BO;

using LanteVex.DB;

namespace LanteVex.BO
{
    [NumberAttribute(951001008)]
    public class loStore : loBase<lorStore, aoStore>
    {
        /// <summary>
        /// Initialize list object.
        /// </summary>
        /// <param name="ctx">Context object.</param>
        public loStore(IBusinessContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Reload cached list from the server with legal
        /// re-sync externally altered data.
        /// </summary>
        public override void Load()
        {
            lorStore rec;
            dolRecord<dorStore> dol;

            // Load list
            base.Load();

            // Populate list
            dol = (dolRecord<dorStore>)base.BaseSelect(null, null);
            // A null result or a null list adds nothing after base.Load.
            if (dol != null && dol.List != null)
            {
                for (int i = 0; i < dol.List.Length; i++)
                {
                    rec = new lorStore(this, dol.List[i]);
                    // Both collections receive the same record, and a duplicate ID is left to
                    // HT.Add to handle.
                    this.HT.Add(rec.ID, rec);
                    base.LS.Add(rec);
                }
            }
        }

        /// <summary>
        /// Creates new list record.
        /// </summary>
        /// <param name="id">Database ID.</param>
        /// <param name="code">Database Code.</param>
        /// <returns>List record.</returns>
        protected override lorStore CreateRec(int id, string code)
        {
            return new lorStore(this, id, code);
        }
    }

    /// <summary>
    /// Defines state information of store list item.
    /// </summary>
    public class lorStore : lorBase
    {
        private loStore _parent;
        private dorStore _dor;

        /// <summary>
        /// CreateRec uses this constructor: only ID and Code are filled, and Inactive is true for
        /// every nonzero id.
        /// </summary>
        internal lorStore(loStore parent, int id, string code)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            this._parent = parent;

            // Init dor record
            this._dor = new dorStore();
            this._dor.ID = id;
            this._dor.Code = code;
            this._dor.Inactive = id != 0;
        }

        internal lorStore(loStore parent, dorStore dor)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            if (dor == null)
                throw new ArgumentNullException("record");

            this._parent = parent;
            // The record is kept as given, not copied, so later changes to it show through these
            // properties.
            this._dor = dor;
        }

        public override int ID
        {
            get
            {
                return _dor.ID;
            }
        }

        public override string Code
        {
            get
            {
                return _dor.Code;
            }
        }

        public override string Name
        {
            get
            {
                // Name maps to the record's Name here, while account types use Description.
                return _dor.Name;
            }
        }

        public override bool Inactive
        {
            get
            {
                return _dor.Inactive;
            }
        }

        public string Region
        {
            get
            {
                return _dor.Region;
            }
        }
    }
}
