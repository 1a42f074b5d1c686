/*
 * Defines the read-only item fields that lookups and records share, along with view and edit
 * modes.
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
  public interface borItemBase : ILookupable, IRecord
  {
    int HQID { get; }
    string ItemLookupCode { get; }
    String Description { get; }
    String SubDescription1 { get; }
    String SubDescription2 { get; }
    String SubDescription3 { get; }
    String BinLocation { get; }
    ItemType ItemType { get; }
    bool Inactive { get; }
    decimal Price { get; }
    decimal Cost { get; }
    double Quantity { get; }
    int DepartmentID { get; }
    int CategoryID { get; }
  }

  public enum borItemViewMode
  {
    Base = 0,
    Full = 1,
    /// <summary>
    /// Minimal is an alias carrying Base's value 0, so the two compare equal and one switch cannot
    /// list both as cases.
    /// </summary>
    Minimal = Base
  }

  public enum borItemEditMode
  {
    Base = 0,
    Full = 1
  }
}
