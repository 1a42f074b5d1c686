using CYVANO.Heartland.DB;

using LanteVex.BO;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Business object for one account history receipt, read through aoReceiptReprint.
    /// </summary>
    public class boReceiptReprint : boBaseRecord<aoReceiptReprint>
    {
        public readonly ContextHelper CH;

        public boReceiptReprint(IBusinessContext ctx)
            : base(ctx)
        {
            this.CH = new ContextHelper(this.Context);
        }

        /// <summary>
        /// The receipt with this ID, or null when there is none.
        /// </summary>
        public borReceiptReprint Get(int ID, borReceiptReprintViewMode mode)
        {
            doaReceiptReprint _doa = (doaReceiptReprint)GetRecord(ParamEncoder.EncodeKey(ID), EncodeViewMode(mode));
            if (_doa == null || _doa.REC == null)
                return null;
            return new borReceiptReprint(this, _doa, mode);
        }

        /// <summary>
        /// The receipt of this transaction number (exact or loose), or null.
        /// </summary>
        public borReceiptReprint Get(string key, bool exact, borReceiptReprintViewMode mode)
        {
            doaReceiptReprint _doa = (doaReceiptReprint)GetRecord(ParamEncoder.EncodeKey(key, exact), EncodeViewMode(mode));
            if (_doa == null || _doa.REC == null)
                return null;
            return new borReceiptReprint(this, _doa, mode);
        }

        private string EncodeViewMode(borReceiptReprintViewMode mode)
        {
            string s = "V";
            if (mode == borReceiptReprintViewMode.Full) { s += "F"; }
            return s;
        }
    }
}
