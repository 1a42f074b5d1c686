/*
 * Holds a card type edit session. The header row goes to RecordInit, and the per-tender rows go to
 * a bocCardTypeEdit collection. Saving is handed to the owning boCardType through Update.
 * ObjectExtract builds the outgoing doaCardType from the header plus only the packed changes of
 * the collection, and ObjectSynch applies a returned one back to that collection.
 */
using System;
using DRADETO.Welvodor.BO;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// A card type edit session: every card tender with its card type settings, saved together.
    /// </summary>
    public class borCardTypeEdit : borBase<dorCardType>
    {
        private readonly boCardType _parent;
        private readonly borCardTypeEditMode _mode;
        private readonly bocCardTypeEdit _cardTypes;

        internal borCardTypeEdit(boCardType parent, doaCardType doa, borCardTypeEditMode mode)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            // Both the container and its REC are required, since REC feeds RecordInit and CardType
            // feeds the collection.
            if (doa == null || doa.REC == null)
                throw new ArgumentNullException("record");
            _parent = parent;
            _mode = mode;
            _cardTypes = new bocCardTypeEdit();
            RecordInit(doa.REC);
            _cardTypes.Init(doa.CardType);
        }

        public override int ID
        {
            get { return REC.ID; }
        }

        public borCardTypeEditMode Mode
        {
            get { return _mode; }
        }

        public bocCardTypeEdit CardTypes
        {
            get { return _cardTypes; }
        }

        /// <summary>
        /// Only the collection is consulted, so a change made to the header row alone does not
        /// count as a change.
        /// </summary>
        public override bool HasChanges()
        {
            return _cardTypes.HasChanges();
        }

        /// <summary>
        /// Writes the changed card type rows.
        /// </summary>
        public void Update()
        {
            _parent.Update(this);
        }

        protected override object ObjectExtract(string key)
        {
            doaCardType doa = new doaCardType(REC);
            doa.CardType = _cardTypes.PackChanges();
            return doa;
        }

        protected override void ObjectSynch(object dat, string key)
        {
            doaCardType doa = (doaCardType)dat;
            _cardTypes.Synch(doa.CardType);
        }
    }
}
