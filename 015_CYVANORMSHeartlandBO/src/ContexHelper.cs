using DRADETO.Welvodor.BO;
using CYVANO.Heartland.Common;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Typed accessors for the Heartland module's items held in the business context. Access
    /// checks use module number 20, the number ContextBuilder registers.
    /// </summary>
    public class ContexHelper : bcoBase
    {
        public ContexHelper(IBusinessContext ctx) : base(ctx)
        {
        }

        public SettingsRmsComsHeartland HeartlandSettings
        {
            get
            {
                return base.Context.Get<SettingsRmsComsHeartland>();
            }
        }

        public DictionaryRms CoreDictionary
        {
            get
            {
                return base.Context.Get<DictionaryRms>();
            }
        }

        public bool AccessOK(string token)
        {
            return base.Context.Access.Probe(gaHeartland.Number, token);
        }
    }
}
