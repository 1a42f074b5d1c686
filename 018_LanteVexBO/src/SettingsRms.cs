/*
 * Groups the company, store and general settings behind one object. Each property asks
 * Context.Storage for its object on the first read and keeps it in a field, so later reads return
 * the same instance without another lookup.
 */
using System;
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  public class SettingsRms : bdoBase
  {
    private CompanyInformation _company;
    private StoreConfiguration _store;
    private GeneralSettings _general;

    public SettingsRms(IBusinessContext ctx)
      : base(ctx)
    {
    }

    public CompanyInformation Company
    {
      get
      {
        if (_company == null) _company = Context.Storage.Get<CompanyInformation>();
        return _company;
      }
    }

    public StoreConfiguration Store
    {
      get
      {
        if (_store == null) _store = Context.Storage.Get<StoreConfiguration>();
        return _store;
      }
    }

    public GeneralSettings General
    {
      get
      {
        if (_general == null) _general = Context.Storage.Get<GeneralSettings>();
        return _general;
      }
    }

    public static SettingsRms Get(BusinessContext ctx)
    {
      // A null context throws here before ctx.Get is reached; otherwise the SettingsRms comes from
      // the context, not from a new instance.
      if (ctx == null) throw new ArgumentNullException("context");
      return ctx.Get<SettingsRms>();
    }
  }
}
