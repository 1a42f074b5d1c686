/*
 * Gives business code the SMTP connection settings. The Smtp property fetches them from context
 * storage on first read, and the field then keeps returning that same object.
 */
using System;
using DRADETO.Welvodor.BO;

namespace LanteVex.BO {
  public class SettingsRmsComs : bdoBase {
    private SmtpClientConnection _smtp;

    public SettingsRmsComs(IBusinessContext ctx) : base(ctx) { }

    public SmtpClientConnection Smtp {
      get {
        if (_smtp == null)
          _smtp = Context.Storage.Get<SmtpClientConnection>();

        return _smtp;
      }
    }

    public static SettingsRmsComs Get(BusinessContext ctx)
    {
      if (ctx == null) throw new ArgumentNullException("context");
      return ctx.Get<SettingsRmsComs>();
    }
  }

}
