/*
 * Caches quantity discounts as lorQuantityDiscount entries, keyed by ID in HT and kept in load
 * order in LS. Load first adds a synthetic entry with ID -1, described by the resource text
 * TXT_ITEMQD_CUSTOM, then adds one entry per stored row. Each entry uses its Description as both
 * code and name.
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
    [NumberAttribute(951001026)]
    public class loQuantityDiscount : loBase<lorQuantityDiscount, aoQuantityDiscount>
    {
        public loQuantityDiscount(IBusinessContext ctx) : base(ctx) { }
        public override void Load()
        {
            base.Load();

            // The -1 entry is added before any stored row, so it comes first in LS.
            lorQuantityDiscount lr = new lorQuantityDiscount(this, -1, ResRmsText.Text("TXT_ITEMQD_CUSTOM"));
            HT.Add(lr.ID, lr); LS.Add(lr);

            // The as cast gives null for any other result type, and a null result or list is
            // skipped, leaving only the -1 entry.
            dolRecord<dorQuantityDiscount> lst = (BaseSelect(null, null) as dolRecord<dorQuantityDiscount>);
            if (lst != null && lst.List != null)
            {
                for (int i = 0; i < lst.List.Length; i++)
                {
                    lr = new lorQuantityDiscount(this, lst.List[i]);
                    HT.Add(lr.ID, lr); LS.Add(lr);
                }
            }
        }
        protected override lorQuantityDiscount CreateRec(int id, string code) 
        {
            return new lorQuantityDiscount(this, id, code);
        }
    }

    public class lorQuantityDiscount : lorBase
    {
        loQuantityDiscount _parent;
        dorQuantityDiscount _dor;

        /// <summary>
        /// Builds an entry that has no stored row. It is inactive only for IDs above 0, so -1 and 0
        /// stay active while 7 is inactive.
        /// </summary>
        internal lorQuantityDiscount(loQuantityDiscount parent, int id, string code)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            _parent = parent;
            _dor = new dorQuantityDiscount();
            _dor.ID = id;
            _dor.Description = code;
            _dor.Inactive = (id > 0);
        }
        /// <summary>
        /// Wraps a stored row as it is. A null row throws.
        /// </summary>
        internal lorQuantityDiscount(loQuantityDiscount parent, dorQuantityDiscount dor)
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
