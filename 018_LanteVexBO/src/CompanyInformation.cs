/*
 * Reads the company record from the configuration service under KEY and exposes its name, VAT
 * fields and address through ICompany. Load fills the record. Every property reads through REC,
 * which puts an empty record in place when Load has not run or returned null, so the getters never
 * dereference a null record.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
    [NumberAttribute(951000003)]
    public class CompanyInformation : bdoBase, ICompany
    {
        /// <summary>
        /// Same number as the NumberAttribute on the class; Load encodes it as the key of the
        /// configuration record to fetch.
        /// </summary>
        public const int KEY = 951000003;

        private recCompanyInformation _rec;
        public CompanyInformation(IBusinessContext ctx)
            : base(ctx)
        {
        }

        public override void Load()
        {
            _rec = (recCompanyInformation)Context.Proxy.Get(Context, typeof(aoConfiguration), ParamEncoder.EncodeKey(KEY), null);
        }

        private recCompanyInformation REC
        {
            get
            {
                if (_rec == null) _rec = new recCompanyInformation();
                return _rec;
            }
        }

        #region ICompany Members

        public string Name
        {
            get { return REC.Name; }
        }

        public string VATRegNumber
        {
            get { return REC.VATRegNumber; }
        }

        public string VATDetailID
        {
            get { return REC.VATDetailID; }
        }

        public IContactAddress Address
        {
            get { return REC.Address; }
        }
        #endregion
    }
}
