using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Business object for the card types of the card tenders (RRHeartland_CardType).
    /// </summary>
    public class boCardType : boBaseRecord<borCardTypeEdit, dorCardType, aoCardType>
    {
        public readonly ContexHelper CH;

        public boCardType(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContexHelper(base.Context);
        }

        /// <summary>
        /// Opens an edit session over all card tenders (ID 0) or the one card type row of ID.
        /// </summary>
        public borCardTypeEdit Edit(int ID, borCardTypeEditMode mode)
        {
            doaCardType doa = (doaCardType)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeEditMode(mode));
            if (doa == null || doa.REC == null)
                return null;
            return new borCardTypeEdit(this, doa, mode);
        }

        internal void Update(borCardTypeEdit bor)
        {
            this.UpdateCore(bor);
        }

        private string EncodeEditMode(borCardTypeEditMode mode)
        {
            return mode == borCardTypeEditMode.Standard ? "ES" : "E";
        }
    }
}
