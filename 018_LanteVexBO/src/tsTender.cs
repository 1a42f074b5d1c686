/*
 * Returns the Tender table schema cached in the context; on the first call it builds it from
 * tsTenderBase and registers it.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  public static class tsTender
  {
    public static rrTable Build(IBusinessContext ctx)
    {
      rrTable table = ctx.TableSchema.Get("Tender");

      if (table == null)
      {
        table = tsTenderBase.Build();
        ctx.TableSchema.Add("Tender", table);
      }

      return table;
    }
  }
}
