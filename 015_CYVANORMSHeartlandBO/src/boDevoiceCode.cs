using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Business object for the registers' device settings (RRHeartland_RegisterSettings).
    /// </summary>
    public class boDevoiceCode : boBaseRecord<borDevoiceCodeEdit, dorDeviceSettings, aoDevoiceCode>
    {
        public readonly ContexHelper CH;

        public boDevoiceCode(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContexHelper(base.Context);
        }

        /// <summary>
        /// Opens an edit session over all registers (ID 0) or the register of ID.
        /// </summary>
        public borDevoiceCodeEdit Edit(int ID, borDevoiceCodeEditMode mode)
        {
            doaDeviceSettings doa = (doaDeviceSettings)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeEditMode(mode));
            if (doa == null || doa.REC == null)
                return null;
            return new borDevoiceCodeEdit(this, doa, mode);
        }

        internal void Update(borDevoiceCodeEdit bor)
        {
            this.UpdateCore(bor);
        }

        private string EncodeEditMode(borDevoiceCodeEditMode mode)
        {
            return mode == borDevoiceCodeEditMode.Multiple ? "EM" : "E";
        }
    }
}
