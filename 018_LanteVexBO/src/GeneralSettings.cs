/*
 * Holds settings that are fixed in code rather than loaded: there is no Load override, and the
 * rounding values are constants returned by the nested class.
 */
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  [NumberAttribute(951000001)]
  public class GeneralSettings : bdoBase
  {
    public const int KEY = 951000001;
    /// <summary>
    /// Created once in the constructor and never replaced, so Rounding never returns null.
    /// </summary>
    private RoundingSettings _rounding;

    public GeneralSettings(IBusinessContext ctx)
      : base(ctx)
    {
      _rounding = new RoundingSettings();
    }

    public RoundingSettings Rounding
    {
      get { return _rounding; }
    }

    public class RoundingSettings
    {
      public byte Amount
      {
        get { return 2; }
      }
      public byte Price
      {
        get { return 2; }
      }
      public byte Cost
      {
        get { return 3; }
      }
    }

  }
}
