/*
 * Builds the Item table schema from tsItemBase, adds one boolean flag column chosen by the RMS
 * descriptor number, and registers the result under "Item". A number of 3 or more gives an Active
 * column; for example 2 gives Inactive.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.BO;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
  public static class tsItem
  {
    public static rrTable Build(IBusinessContext ctx)
    {
      rrTable table = ctx.TableSchema.Get("Item");

      table = tsItemBase.Build();

      if (ctx.Storage.Read<DescriptorRms>().Number >= 3)
      {
        table.AddColumn(new rrTableColumn("Active", rhItem.Field.Active, rrTableColumnType.BOOLEAN));
      }
      else
      {
        table.AddColumn(new rrTableColumn("Inactive", rhItem.Field.Inactive, rrTableColumnType.BOOLEAN));
      }

      ctx.TableSchema.Add("Item", table);

      return table;
    }
  }
}
