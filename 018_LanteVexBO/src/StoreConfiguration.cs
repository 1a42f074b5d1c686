/*
 * Reads the store record from the configuration service, the same service CompanyInformation uses
 * but under this class's own KEY, and exposes the store ID, cost update method and tax system.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  [NumberAttribute(951000002)]
  public class StoreConfiguration : bdoBase
  {
    public const int KEY = 951000002;

    private recStoreConfiguration _rec;

    public StoreConfiguration(IBusinessContext ctx)
      : base(ctx)
    {
    }

    public override void Load()
    {
      _rec = (recStoreConfiguration)Context.Proxy.Get(Context, typeof(aoConfiguration), ParamEncoder.EncodeKey(KEY), null);
    }

    /// <summary>
    /// Puts an empty record in place before Load runs or when Load got null, so ID and the enum
    /// properties return that record's defaults instead of throwing.
    /// </summary>
    private recStoreConfiguration REC
    {
      get
      {
        if (_rec == null) _rec = new recStoreConfiguration();
        return _rec;
      }
    }

    public int ID
    {
      get {
          return REC.StoreID;
      }
    }

    public CostUpdateMethodEnum CostUpdateMethod
    {
        get { return REC.CostUpdateMethod; }
    }

    public TaxSystemEnum TaxSystem
    {
        get { return REC.TaxSystem; }
    }
  }
}
