/*
 * Returns the ItemClass table schema cached in the context; on the first call it builds it from
 * tsItemClassBase and registers it.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  public static class tsItemClass
  {
    public static rrTable Build(IBusinessContext ctx)
    {
      rrTable table = ctx.TableSchema.Get("ItemClass");

      if (table == null)
      {
        table = tsItemClassBase.Build();
        ctx.TableSchema.Add("ItemClass", table);
      }

      return table;
    }
  }
}
