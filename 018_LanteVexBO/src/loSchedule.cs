/*
 * Caches every stored schedule as a lorSchedule, keyed by ID in HT and kept in load order in LS.
 * Each entry exposes the row's Description as both code and name, along with its Inactive flag and
 * its HQ ID. CreateRec builds entries that have no stored row.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    [NumberAttribute(951001007)]
    public class loSchedule : loBase<lorSchedule, aoSchedule>
    {
        public loSchedule(IBusinessContext ctx) : base(ctx) { }
        public override void Load()
        {
            base.Load();
            lorSchedule lr;
            // The as cast gives null for any other result type, and a null result or list is
            // skipped, adding no entries.
            dolRecord<dorSchedule> lst = (BaseSelect(null, null) as dolRecord<dorSchedule>);
            if (lst != null && lst.List != null)
            {
                for (int i = 0; i < lst.List.Length; i++)
                {
                    lr = new lorSchedule(this, lst.List[i]);
                    HT.Add(lr.ID, lr); LS.Add(lr);
                }
            }
        }
        protected override lorSchedule CreateRec(int id, string code)
        {
            return new lorSchedule(this, id, code);
        }
    }

    public class lorSchedule : lorBase
    {
        loSchedule _parent;
        dorSchedule _dor;
        
        /// <summary>
        /// Builds an entry that has no stored row. It is inactive for every ID except 0, so -1 is
        /// inactive here, unlike in lorQuantityDiscount.
        /// </summary>
        internal lorSchedule(loSchedule parent, int id, string code)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            _parent = parent;
            _dor = new dorSchedule();
            _dor.ID = id;
            _dor.Description = code;
            _dor.Inactive = (id == 0) ? false : true;
        }
        /// <summary>
        /// Wraps a stored row as it is. A null row throws.
        /// </summary>
        internal lorSchedule(loSchedule parent, dorSchedule dor)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            if (dor == null)
                throw new ArgumentNullException("record");

            _parent = parent;
            _dor = dor;
        }

        public override int ID
        {
            get { return _dor.ID; }
        }

        public override string Code
        {
            get { return _dor.Description; }
        }

        public override string Name
        {
            get { return _dor.Description; }
        }

        public override bool Inactive
        {
            get { return _dor.Inactive; }
        }

        public int HQID
        {
            get { return _dor.HQID; }
        }
    }
}
