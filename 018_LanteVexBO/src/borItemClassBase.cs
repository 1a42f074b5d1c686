/*
 * Defines the read-only item class fields, among them the class type, a Dimensions byte and three
 * titles, with a view mode of Base or Component.
 */
using System;
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
  public interface borItemClassBase : ILookupable, IRecord
  {
    int HQID { get; }
    string ItemLookupCode { get; }
    String Description { get; }
    ItemClassType ClassType { get; }
    byte Dimensions { get; }
    String Title1 { get; }
    String Title2 { get; }
    String Title3 { get; }
  }

  public enum borItemClassViewMode
  {
    Base = 0,
    Component = 1
  }
}
