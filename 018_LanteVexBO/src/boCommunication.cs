/*
 * Edits the stored SMTP settings. Load reads the system app data row under
 * SmtpClientConnection.KEY and decodes it into an rrSmtpConnection. Each Smtp setter changes that
 * object and registers change group 0. Save encodes the object and posts it only when group 0 has
 * changes, then resets the storage entry under the same key. Reading requires access token 50.00,
 * and every other access requires 50.10.
 */
using System;
using System.Net;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.Common;

namespace LanteVex.BO
{

  public class boCommunication : boBaseObject<aoSysAppData>
  {
    public readonly ContextHelper CH;

    rrSmtpConnection SMTP;

    public boCommunication(IBusinessContext ctx) : base(ctx) {
      CH = new ContextHelper(Context);

      SMTP = new rrSmtpConnection();
    }

    public override bool AccessOK(AccessTokenType access) {
      if (access == AccessTokenType.Read) return CH.AccessOK("50.00");
      return CH.AccessOK("50.10");
    }

    public void Load() {
      recSysAppData rec = Get(SmtpClientConnection.KEY);
      // Decode runs on both paths, with null when no row is stored under the key.
      if (rec != null) SMTP.Decode(rec.Data);
      else SMTP.Decode(null);

      // Accepting changes right after decoding means the loaded values are not registered as edits
      // when Save later checks group 0.
      AcceptChanges();
    }

    public void Save() {
      // Every Smtp setter registers group 0, so any edit triggers a write. With no edits nothing
      // is posted, but changes are still accepted.
      if (GetDataStatus(0)) {
        recSysAppData rec = new recSysAppData();
        rec.Data = SMTP.Encode();

        Update(SmtpClientConnection.KEY, rec);

        // Reset storage
        Context.Storage.Reset(SmtpClientConnection.KEY);
      }

      AcceptChanges();
    }

    recSysAppData Get(int ID) {
      return (recSysAppData)BaseGet(ParamEncoder.EncodeKey(ID), null);
    }

    void Update(int ID, recSysAppData rec) {
      if (rec == null) throw new ArgumentNullException("rec");
      // Posts with param "U" under the encoded form of the ID.
      BasePost(rec, ParamEncoder.EncodeKey(ID), "U");
    }

    // SMTP Server
    
    public string SmtpServer {
      get { return SMTP.Host; }
      set {
        SMTP.Host = value;
        RegisterChange(0, "SmtpServer");
      }
    }

    public int SmtpPort {
      get { return SMTP.Port; }
      set {
        SMTP.Port = value;
        RegisterChange(0, "SmtpPort");
      }
    }

    public string SmtpEMail {
      get { return SMTP.EMail; }
      set {
        SMTP.EMail = value;
        RegisterChange(0, "SmtpEMail");
      }
    }

    public SmtpAuthenticationMethod SmtpAuthentication {
      get { return SMTP.Authentication; }
      set {
        SMTP.Authentication = value;
        // Choosing Basic always replaces the credential with a new empty one, even if Basic was
        // already set, so user, password and domain must be set again afterwards. Any other method
        // removes the credential.
        if (value == SmtpAuthenticationMethod.Basic)
          SMTP.Credential = new NetworkCredential();
        else
          SMTP.Credential = null;

        RegisterChange(0, "SmtpAuthentication");
      }
    }

    public string SmtpUser {
      get { return (SMTP.Credential != null ? SMTP.Credential.UserName : null); }
      set {
        // Setting the user fails with a ValidationException naming the Basic option whenever there
        // is no credential, that is, unless SmtpAuthentication was last set to Basic.
        if (SMTP.Credential == null) 
          throw new ValidationException(ResAppText.ValueMust(rhCommunication.Field.SmtpAuthentication, rhCommunication.Option.Value.SmtpAuthentication(SmtpAuthenticationMethod.Basic)));

        SMTP.Credential.UserName = value;
        RegisterChange(0, "SmtpUser");
      }
    }

    public string SmtpPassword {
      get { return (SMTP.Credential != null ? SMTP.Credential.Password : null); }
      set {
        // The same rule as SmtpUser applies: the password can only be set while a Basic credential
        // exists.
        if (SMTP.Credential == null) 
          throw new ValidationException(ResAppText.ValueMust(rhCommunication.Field.SmtpAuthentication, rhCommunication.Option.Value.SmtpAuthentication(SmtpAuthenticationMethod.Basic)));

        SMTP.Credential.Password = value;
        RegisterChange(0, "SmtpPassword");
      }
    }

    public string SmtpDomain {
      get { return (SMTP.Credential != null ? SMTP.Credential.Domain : null); }
      set {
        // The domain also needs a Basic credential; the getters simply return null without one.
        if (SMTP.Credential == null) 
          throw new ValidationException(ResAppText.ValueMust(rhCommunication.Field.SmtpAuthentication, rhCommunication.Option.Value.SmtpAuthentication(SmtpAuthenticationMethod.Basic)));

        SMTP.Credential.Domain = value;
        RegisterChange(0, "SmtpDomain");
      }
    }
  }
}
