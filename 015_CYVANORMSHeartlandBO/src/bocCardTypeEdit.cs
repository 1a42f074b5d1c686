using DRADETO.Welvodor.BO;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// The tenders' card type rows of one edit session, bound to the card type grid.
    /// </summary>
    public class bocCardTypeEdit : bocBase<borCardEdit, dorCardType>
    {
        internal void Init(dorCardType[] rows)
        {
            ClearItems();
            if (rows != null)
                foreach (dorCardType dor in rows)
                    LoadItem(new borCardEdit(dor));
            Load();
        }

        /// <summary>
        /// The changed rows, or null when nothing changed.
        /// </summary>
        internal dorCardType[] PackChanges()
        {
            return Pack(false);
        }

        /// <summary>
        /// Takes the saved rows back (their card type row keys are set now) and marks all unchanged.
        /// </summary>
        internal void Synch(dorCardType[] rows)
        {
            if (rows != null)
                foreach (dorCardType dor in rows)
                    RecordSync(dor, dor.ID);
            AcceptChanges();
        }
    }
}
