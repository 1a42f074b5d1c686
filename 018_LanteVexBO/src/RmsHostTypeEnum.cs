using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  /// <summary>
  /// Values are explicit, so stored or compared numbers stay stable if members are reordered.
  /// </summary>
  public enum RmsHostTypeEnum
  {
    Desktop = 0,
    POS2 = 1,
    POS3 = 2,
    AddIn = 3
  }
}
