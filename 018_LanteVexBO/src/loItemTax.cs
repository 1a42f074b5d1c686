/*
 * Loads every item tax row into HT, keyed by ID, and into LS, in row order. Each row comes from
 * one BaseSelect after the base load and is wrapped in a lorItemTax, which exposes it through the
 * lorBase members plus HQID.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  [NumberAttribute(951001025)]
  public class loItemTax : loBase<lorItemTax, aoItemTax>
  {
    public loItemTax(IBusinessContext ctx)
      : base(ctx)
    {
    }

    public override void Load()
    {
      base.Load();

      lorItemTax lor;

      // A null result or a null List leaves both collections as the base load left them.
      dolRecord<dorItemTax> dol = (dolRecord<dorItemTax>)this.BaseSelect(null, null);

      if (dol != null && dol.List != null)
      {
        for (int i = 0; i < dol.List.Length; i++)
        {
          lor = new lorItemTax(this, dol.List[i]);

          HT.Add(lor.ID, lor);
          LS.Add(lor);
        }
      }
    }

    protected override lorItemTax CreateRec(int id, string code)
    {
      return new lorItemTax(this, id, code);
    }
  }
  
  public class lorItemTax : lorBase
  {
    private loItemTax _parent;
    private dorItemTax _dor;

    #region Constructors 
    /// <summary>
    /// Used by CreateRec for a record known only by ID and code: ID 0 gives Inactive false, and any
    /// other ID gives true.
    /// </summary>
    internal lorItemTax(loItemTax parent, int id, string code)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      _parent = parent;

      _dor = new dorItemTax();
      _dor.ID = id;
      _dor.Code = code;
      _dor.Inactive = (id != 0);
    }
    internal lorItemTax(loItemTax parent, dorItemTax dor)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      if (dor == null)
      {
        throw new ArgumentNullException("record");
      }

      _parent = parent;
      _dor = dor;
    }
    #endregion
    #region Properties 
    public override int ID
    {
      get { return _dor.ID; }
    }
    public override string Code
    {
      get { return _dor.Code; }
    }
    /// <summary>
    /// This row type has no Name of its own, so lookups show its Description.
    /// </summary>
    public override string Name
    {
      get { return _dor.Description; }
    }
    public override bool Inactive
    {
      get { return _dor.Inactive; }
    }
    /// <summary>
    /// The HQ-side number of the tax, read straight from the row; this list has no mapping methods
    /// like loDepartment's.
    /// </summary>
    public int HQID
    {
      get { return _dor.HQID; }
    }
    #endregion
    #region Methods 
    #endregion
  }
}
