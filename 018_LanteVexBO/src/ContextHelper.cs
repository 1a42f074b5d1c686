/*
 * Gives business objects typed access to the module's context data: the RMS descriptor from
 * storage, the settings and dictionary objects from the context, and an access check. Each
 * property reads from the context on every call and keeps no copy.
 */
using System.Collections.Generic;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    public class ContextHelper : bcoBase, IAccessManager
    {
        public ContextHelper(IBusinessContext ctx) : base(ctx)
        {
        }

        public DescriptorRms RMS
        {
            get
            {
                return base.Context.Storage.Read<DescriptorRms>();
            }
        }

        public SettingsRms Settings
        {
            get
            {
                return base.Context.Get<SettingsRms>();
            }
        }

        public SettingsRmsComs Communication
        {
            get
            {
                return base.Context.Get<SettingsRmsComs>();
            }
        }

        public SettingsRmsPOS POS
        {
            get
            {
                return base.Context.Get<SettingsRmsPOS>();
            }
        }

        public DictionaryRms Dictionary
        {
            get
            {
                return base.Context.Get<DictionaryRms>();
            }
        }

        public bool AccessOK(string token)
        {
            // Probes module 90, the access code BuildModule registers, for the given token.
            return base.Context.Access.Probe(90, token);
        }
    }
}
