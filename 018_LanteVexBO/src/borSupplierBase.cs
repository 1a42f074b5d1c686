/*
 * Defines the read-only supplier fields; unlike the customer interface, Address is a recAddress
 * record rather than an IContactAddress.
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
  public interface borSupplierBase : ILookupable, IRecord
  {
    int HQID { get; }
    String Code { get; }
    String Name { get; }
    String Contact { get; }
    int CurrencyID { get; }
    recAddress Address { get; }
  }

  public enum borSupplierViewMode
  {
    Base = 0,
    Full = 1
  }
}
