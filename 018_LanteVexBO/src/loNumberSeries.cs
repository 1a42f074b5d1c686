/*
 * Keeps a non-cacheable lookup of number series and resolves IDs or codes against it.
 * loNumberSeries adds every row returned by its base select to HT, keyed by ID, and to LS. Each
 * lorNumberSeries wraps one dorNumberSeries for read-only access. lomNumberSeries turns an ID or
 * code into a valid record, or throws a ValidationException.
 */
using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.DB;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Common;
using CYVANO.User.Rules;

namespace LanteVex.BO
{

  [Number(901001001)]
  public class loNumberSeries : loBase<lorNumberSeries, aoNumberSeries>
  {
    
    public loNumberSeries(IBusinessContext ctx) : base(ctx) { }

    public override void Load() {
      base.Load();

      lorNumberSeries lor;

      // Selects with a null query and key. A null result or list leaves the lookup as base.Load
      // left it.
      var dol = (dolRecord<dorNumberSeries>)BaseSelect(null, null);
      if (dol == null || dol.List == null) return;

      for (int i = 0; i < dol.List.Length; i++) {
        lor = new lorNumberSeries(this, dol.List[i]);
        HT.Add(lor.ID, lor);
        LS.Add(lor);
      }
    }

    protected override lorNumberSeries CreateRec(int id, string code) {
      return new lorNumberSeries(this, id, code);
    }

    public override bool Cacheable {
      // Returns false, whereas loLogin returns true.
      get { return false; }
    }
  }

  public class lorNumberSeries : lorBase {
    private loNumberSeries _parent;

    private dorNumberSeries _dor;

    internal lorNumberSeries(loNumberSeries parent, int id, string code) {
      if (parent == null) throw new ArgumentNullException("parent");

      _parent = parent;

      _dor = new dorNumberSeries();
      _dor.ID = id;
      _dor.Code = code;
      // As in lorLogin, a nonzero ID is marked inactive and only ID 0 stays active.
      _dor.Inactive = !(id == 0);
    }

    internal lorNumberSeries(loNumberSeries parent, dorNumberSeries dor) {
      if (parent == null) throw new ArgumentNullException("parent");
      if (dor == null) throw new ArgumentNullException("record");

      _parent = parent;

      // Keeps the given record object itself, so later changes to it show through these
      // properties.
      _dor = dor;
    }

    public override int ID {
      get { return _dor.ID; }
    }

    public override string Code {
      get { return _dor.Code; }
    }

    public override string Name {
      get { return _dor.Name; }
    }

    public override bool Inactive {
      get { return _dor.Inactive; }
    }

    public string Prefix {
      get { return _dor.Prefix; }
    }

    public byte NoOfDigit {
      get { return _dor.NoOfDigit; }
    }

    public int LastUsed {
      get { return _dor.LastUsed; }
    }
  }

  public class lomNumberSeries : lomBase<lorNumberSeries>
  {
    public lomNumberSeries(DictionaryResolver<lorNumberSeries> dic) : base(dic) { }

    public lorNumberSeries Resolve(int value) {
      lorNumberSeries lor = null;

      // A value of 0 returns null without a lookup. For example, Resolve(0) gives null, while
      // Resolve(5) throws unless record 5 exists and is valid.
      if (value != 0) {
        lor = base.Dictionary[value];
        if (lor == null || !lor.IsValid)
          throw new ValidationException(ResAppText.ValueInvalid(rhNumberSeries.TableName, "ID", value));
      }

      return lor;
    }

    public lorNumberSeries Resolve(string value) {
      lorNumberSeries lor = null;

      // A null or empty code returns null. Any other code must name a valid record, and the error
      // message names the Code field.
      if (!string.IsNullOrEmpty(value)) {
        lor = base.Dictionary[value];
        if (lor == null || !lor.IsValid)
          throw new ValidationException(ResAppText.ValueInvalid(rhNumberSeries.TableName, rhSysLookup.Field.Code, value));
      }

      return lor;
    }
  }
}
