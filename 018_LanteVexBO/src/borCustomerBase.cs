/*
 * Defines the read-only customer fields that lookups and records share, plus a two-value view
 * mode, Base and Full.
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
  public interface borCustomerBase : ILookupable, IRecord
  {
    String AccountNumber { get; }
    String Name { get; }
    String Title { get; }
    String FirstName { get; }
    String LastName { get; }
    String Company { get; }
    int AccountTypeID { get; }
    IContactAddress Address { get; }
  }

  public enum borCustomerViewMode
  {
    Base = 0,
    Full = 1
  }
}
