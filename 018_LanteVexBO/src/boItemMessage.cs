/*
 * Fetches one item message by ID, or by key text with an exact flag, and wraps the record in a
 * read-only borItemMessage tied to the boItemMessage that loaded it. The static Get overloads on
 * borItemMessage take that boItemMessage from ObjectFactory for a given context and forward the
 * call.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class boItemMessage : boBaseRecord<aoItemMessage>
    {
        public readonly ContextHelper CH;
        public boItemMessage(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContextHelper(Context);
        }

        public borItemMessage Get(int ID)
        {
            // When GetRecord finds no record, null is returned rather than a wrapper.
            dorItemMessage dor = (dorItemMessage)GetRecord(ParamEncoder.EncodeKey(ID), null);
            if (dor == null) return null;
            return new borItemMessage(this, dor);
        }

        public borItemMessage Get(string key, bool exact)
        {
            // The exact flag is encoded into the key together with the text.
            dorItemMessage dor = (dorItemMessage)GetRecord(ParamEncoder.EncodeKey(key, exact), null);
            if (dor == null) return null;
            return new borItemMessage(this, dor);
        }
    }

    public class borItemMessage : borItemMessageBase
    {
        boItemMessage _parent;

        /// <summary>
        /// Both the owner and the record are required. The record is bound through RecordInit so
        /// that the inherited properties read from it.
        /// </summary>
        internal borItemMessage(boItemMessage parent, dorItemMessage dor)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            if (dor == null)
                throw new ArgumentNullException("record");

            _parent = parent;
            RecordInit(dor);
        }

        public static borItemMessage Get(IBusinessContext ctx, int ID)
        {
            return ((boItemMessage)ObjectFactory.GetObject(typeof(boItemMessage), ctx)).Get(ID);
        }

        public static borItemMessage Get(IBusinessContext ctx, string key, bool exact)
        {
            return ((boItemMessage)ObjectFactory.GetObject(typeof(boItemMessage), ctx)).Get(key, exact);
        }
    }
}
