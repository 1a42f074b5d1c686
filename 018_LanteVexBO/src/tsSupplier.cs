/*
 * Returns the Supplier table schema cached in the context; on the first call it builds it from
 * tsSupplierBase and registers it.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  public static class tsSupplier
  {
    public static rrTable Build(IBusinessContext ctx)
    {
      rrTable table = ctx.TableSchema.Get("Supplier");

      if (table == null)
      {
        table = tsSupplierBase.Build();
        ctx.TableSchema.Add("Supplier", table);
      }

      return table;
    }
  }
}
