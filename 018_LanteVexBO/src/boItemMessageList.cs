/*
 * Presents item messages as a list view. GetTable supplies an empty schema over the item message
 * table with ID and Title. CreateRec wraps each fetched record in a borItemMessageList, and each
 * row's Resync hands the row back to the list that created it.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class boItemMessageList : boListView<borItemMessageList, dorItemMessage, aoItemMessage>
    {
        public readonly ContextHelper CH;
        public boItemMessageList(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContextHelper(Context);
        }

        protected override rrTable GetTable()
        {
            return TableSchema.Blank("ItemMessage", rhItemMessage.TableName, "ID", "Title");
        }

        protected override borItemMessageList CreateRec(dorItemMessage dor)
        {
            return new borItemMessageList(this, dor);
        }
    }

    public class borItemMessageList : borItemMessageBase, IRecordResync
    {
        boItemMessageList _parent;
        internal borItemMessageList(boItemMessageList parent, dorItemMessage rec)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            _parent = parent;
            RecordInit(rec);
        }
        /// <summary>
        /// The row does not refresh itself; it passes itself to its parent list and returns that
        /// list's result.
        /// </summary>
        public bool Resync()
        {
            return _parent.Resync(this);
        }
    }
}
