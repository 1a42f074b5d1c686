/*
 * Provides an editable list of number series. boNumberSeriesList checks access and wraps each
 * dorNumberSeries in a borNumberSeries. Each wrapper exposes a record's fields, registers edits
 * and sends Update, Delete and Resync through the parent list, whose action object is
 * aoNumberSeries. Reading requires token 50.00, and every other access requires 50.21.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.DB;
using System;
using System.ComponentModel;

namespace LanteVex.BO
{
  public class boNumberSeriesList : boListEdit<borNumberSeries, dorNumberSeries, aoNumberSeries> {
    public readonly ContextHelper CH;

    public boNumberSeriesList(IBusinessContext ctx) : base(ctx) {
      CH = new ContextHelper(Context);
    }

    public override bool AccessOK(AccessTokenType access) {
      if (access == AccessTokenType.Read) return CH.AccessOK("50.00");
      return CH.AccessOK("50.21");
    }

    protected override rrTable GetTable() {
      return TableSchema.Blank("NumberSeries", "Code");
    }

    protected override borNumberSeries CreateRec(dorNumberSeries dor) {
      return new borNumberSeries(this, dor);
    }
  }

  public class borNumberSeries : borBase<dorNumberSeries>, IRecordDelete, IRecordUpdate, IRecordResync {
    private boNumberSeriesList _parent;

    internal borNumberSeries(boNumberSeriesList parent, dorNumberSeries rec) {
      if (parent == null) throw new ArgumentNullException("parent");

      _parent = parent;
      // A null record is replaced with an empty one marked New, so a wrapper can be created for a
      // row that does not exist yet.
      if (rec == null) {
        rec = new dorNumberSeries();
        rec.RecState = DataRecState.New;
      }
  
      RecordInit(rec);
    }

    protected override IBindingList RecordList {
      get { return _parent.List; }
    }

    #region Persistent Properties
    public override int ID {
      get { return REC.ID; }
    }

    public string Code {
      get { return REC.Code; }
      set {
        REC.Code = value;
        // Only Code registers under 1, the same number aoNumberSeries reads with GetParam(1) to
        // decide whether to check uniqueness.
        RegisterChange(1, "Code");
      }
    }

    public virtual string Name {
      get { return REC.Name; }
      set {
        REC.Name = value;
        RegisterChange("Name");
      }
    }

    public bool Inactive {
      get { return REC.Inactive; }
      set {
        REC.Inactive = value;
        RegisterChange("Inactive");
      }
    }

    public string Prefix {
      get { return REC.Prefix; }
      set {
        REC.Prefix = value;
        RegisterChange("Prefix");
      }
    }

    /// <summary>
    /// Unlike LastUsed, this setter applies no range check.
    /// </summary>
    public byte NoOfDigit {
      get { return REC.NoOfDigit; }
      set {
        REC.NoOfDigit = value;
        RegisterChange("NoOfDigit");
      }
    }

    public int LastUsed {
      get { return REC.LastUsed; }
      set {
        // Negative values are rejected, while zero is accepted.
        if (value < 0) throw new ValidationException(ResAppText.ValueMustPositive(rhNumberSeries.Field.LastUsed));

        REC.LastUsed = value;
        RegisterChange("LastUsed");
      }
    }
    #endregion

    #region Bro validation
    /// <summary>
    /// The setter accepts any Code, so a blank Code is caught here, before the update.
    /// </summary>
    protected override void RecordBeforeUpdate() {
      if (String.IsNullOrEmpty(REC.Code))
        throw new ValidationException(ResAppText.ValueNotBlank("Code"));
    }
    #endregion

    public void Update() {
      _parent.Update(this);
    }

    /// <summary>
    /// Delete, like Update and Resync, is handed to the parent list.
    /// </summary>
    public void Delete() {
      _parent.Delete(this);
    }

    public bool Resync() {
      return _parent.Resync(this);
    }
  }
}
