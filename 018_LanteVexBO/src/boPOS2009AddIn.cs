/*
 * Reads and writes a POS add-in user name and password kept as one system app data record. Load
 * decodes the record into the credential holder and resets change tracking. The setters mark
 * change group 0, and Save writes the encoded credential back only when that group reports a
 * change, then resets tracking again.
 */
using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

namespace LanteVex.BO
{
    public class boPOS2009AddIn : boBaseObject<aoSysAppData>
    {
        public readonly ContextHelper CH;

        // POS Add-in for 2009
        private datPOSAddInCredential Credential;

        public boPOS2009AddIn(IBusinessContext ctx)
            : base(ctx)
        {
            CH = new ContextHelper(Context);
            Credential = new datPOSAddInCredential();
        }

        public void Load()
        {
            recSysAppData rec;

            // A missing record still goes through Decode, with null in place of the data.
            rec = Get(datPOSAddInCredential.KEY);
            if (rec == null)
                Credential.Decode(null);
            else
                Credential.Decode(rec.Data);

            base.AcceptChanges();
        }

        public void Save()
        {
            recSysAppData rec;

            // Nothing is posted unless a credential setter ran after the last Load or Save.
            if (GetDataStatus(0))
            {
                rec = new recSysAppData();
                rec.Data = Credential.Encode();
                // Posted with the "U" action under the credential's key.
                Update(datPOSAddInCredential.KEY, rec);
            }

            base.AcceptChanges();
        }

        private recSysAppData Get(int ID)
        {
            // Some kind of type undefined passed object
            return (recSysAppData)BaseGet(ParamEncoder.EncodeKey(ID), null);
        }

        private void Update(int ID, recSysAppData rec)
        {
            if (rec == null)
                throw new ArgumentNullException("rec");

            // Some kind of type undefined passed object
            BasePost(rec, ParamEncoder.EncodeKey(ID), "U");
        }

        public string CredentialUser
        {
            get
            {
                return Credential.User;
            }
            set
            {
                Credential.User = value;
                base.RegisterChange(0, "User");
            }
        }

        public string CredentialPassword
        {
            get
            {
                return Credential.Password;
            }
            set
            {
                Credential.Password = value;
                base.RegisterChange(0, "Password");
            }
        }
    }
}
