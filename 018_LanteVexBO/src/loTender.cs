/*
 * Loads every tender row into HT, keyed by ID, and into LS, in row order, wrapping each in a
 * lorTender that adds the tender type to the lorBase members. The list overrides Cacheable to
 * false. Select filters the loaded list by type, so it returns an empty array until Load has
 * filled LS.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  [NumberAttribute(951001005)]
  public class loTender : loBase<lorTender, aoTender>
  {
    public loTender(IBusinessContext ctx)
      : base(ctx)
    {
    }

    public override void Load()
    {
      base.Load();

      lorTender lor;

      dolRecord<dorTender> dol = (dolRecord<dorTender>)this.BaseSelect(null, null);

      if (dol != null && dol.List != null)
      {
        for (int i = 0; i < dol.List.Length; i++)
        {
          lor = new lorTender(this, dol.List[i]);

          HT.Add(lor.ID, lor);
          LS.Add(lor);
        }
      }
    }

    protected override lorTender CreateRec(int id, string code)
    {
      return new lorTender(this, id, code);
    }

    /// <summary>
    /// Overridden to report false for tenders; the department and item tax lists leave this as
    /// loBase defines it.
    /// </summary>
    public override bool Cacheable
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Returns a new array of the records in LS that are valid and of the given type, kept in load
    /// order. No match gives an empty array, not null.
    /// </summary>
    public lorTender [] Select (TenderType type)
    {
      // This local list hides the field of the same name, which is why the loop reads this.LS.
      List<lorTender> LS = new List<lorTender>();

      foreach (lorTender lor in   this.LS)
      {
        if (lor.IsValid && lor.Type == type) LS.Add(lor);
      }

      return LS.ToArray();
    }
  }
  
  public class lorTender : lorBase
  {
    private loTender _parent;
    private dorTender _dor;

    #region Constructors 
    internal lorTender(loTender parent, int id, string code)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      _parent = parent;

      _dor = new dorTender();
      _dor.ID = id;
      _dor.Code = code;
      // Same rule as the other lists: ID 0 gives Inactive false, and any other ID gives true.
      _dor.Inactive = (id != 0);
    }
    internal lorTender(loTender parent, dorTender dor)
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
    public override string Name
    {
      get { return _dor.Name; }
    }
    public override bool Inactive
    {
      get { return _dor.Inactive; }
    }
    public TenderType Type
    {
        get { return _dor.Type; }
    }
    #endregion
    #region Methods 
    #endregion
  }
}
