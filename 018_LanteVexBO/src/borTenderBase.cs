/*
 * Exposes tender record fields read-only and is shared by the single-record wrapper and the list
 * entry. boTenderList builds its table from tsTender and turns each dorTender into a
 * borTenderLIst, which can ask its list to resync it.
 */
using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    public abstract class borTenderBase : borBaseRO<dorTender>, ILookupable
    {
        /// <summary>
        /// ID, LookupCode and LookupName all read the underlying record, so the lookup code and
        /// name always equal Code and Name.
        /// </summary>
        public override int ID
        {
            get
            {
                return base.REC.ID;
            }
        }

        // ILookupable
        public string LookupCode
        {
            get
            {
                return REC.Code;
            }
        }

        // ILookupable
        public string LookupName
        {
            get
            {
                return REC.Name;
            }
        }

        public string Code
        {
            get
            {
                return base.REC.Code;
            }
        }

        public string Name
        {
            get
            {
                return base.REC.Name;
            }
        }

        public TenderType Type
        {
            get
            {
                return base.REC.Type;
            }
        }

        public bool Inactive
        {
            get
            {
                return base.REC.Inactive;
            }
        }
    }

    public class boTenderList : boListView<borTenderLIst, dorTender, aoTender>
    {
        public readonly ContextHelper CH;

        public boTenderList(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContextHelper(Context);
        }

        /// <summary>
        /// The list base calls this to get the table layout used when loading rows.
        /// </summary>
        protected override rrTable GetTable()
        {
            return tsTender.Build(Context);
        }

        protected override borTenderLIst CreateRec(dorTender dor)
        {
            return new borTenderLIst(this, dor);
        }
    }

    public class borTenderLIst : borTenderBase, IRecordResync
    {
        private boTenderList _parent;

        internal borTenderLIst(boTenderList parent, dorTender rec)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            // The parent is kept because Resync passes this record back to it.
            this._parent = parent;
            RecordInit(rec);
        }

        public bool Resync()
        {
            // Both the result and the effect come from the list's Resync for this record.
            return _parent.Resync(this);
        }
    }
}
