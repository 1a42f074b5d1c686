/*
 * Fetches one tender record, by numeric ID or by key text, and wraps it in a read-only borTender.
 * The static Get methods on borTender obtain a boTender for the given context from ObjectFactory
 * and delegate to its instance lookups.
 */
using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    /// <summary>
    /// Business object implementing common funcionality for retrieving tender record.
    /// </summary>
    public class boTender : boBaseRecord<aoTender>
    {
        public readonly ContextHelper CH;

        public boTender(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContextHelper(Context);
        }

        public borTender Get(int ID)
        {
            dorTender dor = (dorTender)base.GetRecord(ParamEncoder.EncodeKey(ID), null);
            // No match yields null rather than an empty wrapper.
            if (dor == null)
                return null;
            return new borTender(this, dor);
        }

        public borTender Get(string key, bool exact)
        {
            // The exact flag is encoded into the key along with the text, and GetRecord does the
            // matching.
            dorTender dor = (dorTender)base.GetRecord(ParamEncoder.EncodeKey(key, exact), null);
            if (dor == null)
                return null;
            return new borTender(this, dor);
        }
    }

    /// <summary>
    /// Business object class that describes a tender record.
    /// </summary>
    public class borTender : borTenderBase
    {
        private boTender _parent;

        // Instance construct
        internal borTender(boTender parent, dorTender dor)
        {
            // Both arguments are required, and the record goes to RecordInit so the base class can
            // expose it.
            if (parent == null)
                throw new ArgumentNullException("parent");

            if (dor == null)
                throw new ArgumentNullException("record");

            this._parent = parent;
            RecordInit(dor);
        }

        public static borTender Get(IBusinessContext ctx, int ID)
        {
            return ((boTender)ObjectFactory.GetObject(typeof(boTender), ctx)).Get(ID);
        }

        public static borTender Get(IBusinessContext ctx, string key, bool exact)
        {
            return ((boTender)ObjectFactory.GetObject(typeof(boTender), ctx)).Get(key, exact);
        }
    }
}
