/*
 * Returns the Customer table schema cached in the context, building it from tsCustomerBase and
 * registering it on the first call, so later calls reuse the same table.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.BO;
using LanteVex.DB;
using LanteVex.Common;

namespace LanteVex.BO
{
  public static class tsCustomer
  {
    public static rrTable Build(IBusinessContext ctx)
    {
      rrTable table = ctx.TableSchema.Get("Customer");

      if (table == null)
      {
        table = tsCustomerBase.Build();
        ctx.TableSchema.Add("Customer", table);
      }

      return table;
    }
  }
}
