/*
 * Exposes a dorItemMessage read-only for lookups and display. Every property reads straight from
 * REC, with Title serving as the lookup code and Message as the lookup name.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public abstract class borItemMessageBase : borBaseRO<dorItemMessage>, ILookupable
    {
        public override int ID
        {
            get { return REC.ID; }
        }

        /// <summary>
        /// Returns the same field as Title, so lookups by code go by title.
        /// </summary>
        public string LookupCode
        {
            get { return REC.Title; }
        }

        public string LookupName
        {
            get { return REC.Message; }
        }

        public int HQID
        {
            get { return REC.HQID; }
        }

        public string Title
        {
            get { return REC.Title; }
        }

        public string Message
        {
            get { return REC.Message; }
        }

        public short AgeLimit
        {
            get { return REC.AgeLimit; }
        }
    }
}
