/*
 * Gives report code access to company details and the current report filter. rohBase takes either
 * a context or a report, and in the second case uses the report's context. Company wraps the
 * settings' company once and reuses that wrapper.
 */
using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;

namespace LanteVex.BO
{
    public class rohBase
    {
        private readonly BusinessContext CTX;
        private readonly roBase RO;

        private rorCompanyInformation _company;

        public rohBase(BusinessContext ctx)
        {
            if (ctx == null)
                throw new ArgumentNullException("context");

            CTX = ctx;
        }

        public rohBase(roBase ro)
        {
            if (ro == null)
                throw new ArgumentNullException("report");

            this.CTX = ro.Context;
            this.RO = ro;
        }

        public rorCompanyInformation Company
        {
            get
            {
                // Built on first access from SettingsRms and then kept, so this helper does not
                // see later settings changes.
                if (_company == null)
                    _company = new rorCompanyInformation(CTX.Get<SettingsRms>().Company);
                return _company;
            }
        }

        public string ReportFilter
        {
            get
            {
                // Null when the helper was created from a context rather than from a report.
                return (RO != null) ? RO.GetFilterText() : null;
            }
        }
    }

    public class rorCompanyInformation : rorBase
    {
        private ICompany _company;

        internal rorCompanyInformation(ICompany company)
        {
            // If the settings hold no company, the Company property throws here.
            if (company == null)
                throw new ArgumentNullException("company");

            this._company = company;
        }

        public string Name
        {
            get
            {
                return _company.Name;
            }
        }

        public string VATRegNumber
        {
            get
            {
                return _company.VATRegNumber;
            }
        }

        public IContactAddress Address
        {
            get
            {
                return _company.Address;
            }
        }
    }

}
