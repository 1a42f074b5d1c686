using DRADETO.Welvodor.BO;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// The registers' device settings of one edit session, bound to the register grid.
    /// </summary>
    public class bocDevoiceCodeEdit : bocBase<borDCodeEdit, dorDeviceSettings>
    {
        internal void Init(dorDeviceSettings[] rows)
        {
            ClearItems();
            if (rows != null)
                foreach (dorDeviceSettings dor in rows)
                    LoadItem(new borDCodeEdit(dor));
            Load();
        }

        /// <summary>
        /// The changed rows, or null when nothing changed.
        /// </summary>
        internal dorDeviceSettings[] PackChanges()
        {
            return Pack(false);
        }

        /// <summary>
        /// Takes the saved rows back (their settings row keys are set now) and marks all unchanged.
        /// </summary>
        internal void Synch(dorDeviceSettings[] rows)
        {
            if (rows != null)
                foreach (dorDeviceSettings dor in rows)
                    RecordSync(dor, dor.ID);
            AcceptChanges();
        }
    }
}
