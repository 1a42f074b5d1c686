/*
 * Exposes the saved SMTP connection settings as read-only values. Load reads the system app data
 * record stored under KEY and decodes its data into an rrSmtpConnection. Each property passes a
 * value straight through from that object. IsValid and Validate apply the same rule: the server
 * must not be blank and the port must be above zero.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using LanteVex.Common;

namespace LanteVex.BO {

  [Number(901000001)]
  public class SmtpClientConnection : bdoBase, ISmtpConnection {
    public const int KEY = 901000001;

    private rrSmtpConnection _data;

    public SmtpClientConnection(IBusinessContext ctx) : base(ctx) {
      _data = new rrSmtpConnection();
    }

    public override void Load() {
      var rec = new boSysAppData(Context).Get(KEY);
      // If no record exists under KEY, nothing is decoded and _data keeps the values it had when
      // it was constructed.
      if (rec != null) 
        _data.Decode(rec.Data);
    }

    public string Server {
      get { return _data.Host; }
    }

    public int Port {
      get { return _data.Port; }
    }

    public string EMail {
      get { return _data.EMail; }
    }

    public SmtpAuthenticationMethod Authentication {
      get { return _data.Authentication; }
    }

    public System.Net.NetworkCredential Credential {
      get { return _data.Credential; }
    }

    public bool IsValid {
      get { return !string.IsNullOrEmpty(Server) && Port > 0; }
    }

    public void Validate() {
      // Server is checked first, so when both the server and the port are missing only the
      // server-name message is thrown.
      if (string.IsNullOrEmpty(Server)) {
        throw new ValidationException(ResRmsText.Text("VAL_SMTP_SERVER_NAME"));
      } else if (Port <= 0) {
        throw new ValidationException(ResRmsText.Text("VAL_SMTP_SERVER_PORT"));
      }
    }
  }
}
