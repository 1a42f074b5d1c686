using System;

using DRADETO.Welvodor.BO;

using LanteVex.DB;

namespace LanteVex.BO
{
    /// <summary>
    /// Contains primary POS settingss retrieved from global context parameters.
    /// </summary>
    public class SettingsRmsPOS : bdoBase
    {
        private PosCustomButton _button;

        /// <summary>
        /// Create new instance.
        /// </summary>
        /// <param name="ctx">Context object.</param>
        public SettingsRmsPOS(IBusinessContext ctx) : base(ctx)
        {
        }

        /// <summary>
        /// Fetched from storage on first use and then cached for this settings object.
        /// </summary>
        public PosCustomButton CustomButton
        {
            get
            {
                if (_button == null)
                    _button = Context.Storage.Get<PosCustomButton>();
                return _button;
            }
        }

        public static SettingsRmsPOS Get(BusinessContext ctx)
        {
            // Throws if the context is null. Otherwise the settings come from the context's Get.
            if (ctx == null)
                throw new ArgumentNullException("context");

            return ctx.Get<SettingsRmsPOS>();
        }
    }
}
