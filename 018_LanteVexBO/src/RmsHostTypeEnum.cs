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
    AddIn = 3,
    // Names the callers use: None is the desktop (021 ModuleBuilder), the POS versions the POS hosts,
    // PosStaging the POS add-in that checks hooks, Touch the add-in host with the POS menu (025).
    None = Desktop, POSVersion2 = POS2, POSVersion3 = POS3, PosStaging = POS2, Touch = AddIn,
    // A host that registers modules only; no host sets it yet.
    DirectionAdmin = 4
  }
}
