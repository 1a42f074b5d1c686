/*
 * Loads every department row and maps department IDs between store and HQ numbering. Load wraps
 * each row from one BaseSelect in a lorDepartment and adds it both to HT, keyed by ID, and to LS,
 * in row order. StoreToHQ reads HT and HQToStore scans LS, so both depend on Load having run.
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
  [NumberAttribute(951001001)]
  public class loDepartment : loBase<lorDepartment, aoDepartment>
  {
    public loDepartment(IBusinessContext ctx)
      : base(ctx)
    {
    }

    public override void Load()
    {
      // The base load runs first; only then are the rows added.
      base.Load();

      lorDepartment lor;

      dolRecord<dorDepartment> dol = (dolRecord<dorDepartment>)this.BaseSelect(null, null);

      if (dol != null && dol.List != null)
      {
        for (int i = 0; i < dol.List.Length; i++)
        {
          lor = new lorDepartment(this, dol.List[i]);

          HT.Add(lor.ID, lor);
          LS.Add(lor);
        }
      }
    }

    protected override lorDepartment CreateRec(int id, string code)
    {
      return new lorDepartment(this, id, code);
    }

    /// <summary>
    /// Returns 0 for ID 0 and for any ID missing from HT. For example, store department 7 whose row
    /// has HQID 120 gives 120.
    /// </summary>
    public int StoreToHQ(int ID)
    {
        if (ID == 0) return 0;
        lorDepartment rec;
        if (!HT.TryGetValue(ID, out rec)) return 0;
        return rec.HQID;
    }

    /// <summary>
    /// Scans LS in load order and returns the first department whose HQID matches, so 120 gives 7
    /// in the example above; 0 or no match gives 0.
    /// </summary>
    public int HQToStore(int ID)
    {
        if (ID == 0) return 0;
        foreach (lorDepartment rec in LS)
            if (rec.HQID == ID) return rec.ID;
        return 0;
    }
  }
  
  public class lorDepartment : lorBase
  {
    private loDepartment _parent;
    private dorDepartment _dor;

    #region Constructors 
    /// <summary>
    /// Builds a row from only an ID and code, as CreateRec needs. Inactive is true for any nonzero
    /// ID and false for ID 0; Name and HQID keep whatever new dorDepartment sets.
    /// </summary>
    internal lorDepartment(loDepartment parent, int id, string code)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      _parent = parent;

      _dor = new dorDepartment();
      _dor.ID = id;
      _dor.Code = code;
      _dor.Inactive = (id != 0);
    }
    internal lorDepartment(loDepartment parent, dorDepartment dor)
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
    public int HQID
    {
      get { return _dor.HQID; }
    }
    #endregion
    #region Methods 
    #endregion
  }
}
