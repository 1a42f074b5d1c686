/*
 * Presents cashiers as an editable list in which LoginID is the only writable field.
 * boLoginCashierList wraps each dorLoginCashier in a borLoginCashier. Those wrappers send Update
 * and Resync back through the parent list, which uses aoLoginCashier as its action object.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.DB;
using CYVANO.User.Rules;

namespace LanteVex.BO
{

  public class boLoginCashierList : boListEdit<borLoginCashier, dorLoginCashier, aoLoginCashier>
  {
    public readonly ContextHelper CH;

    public boLoginCashierList(IBusinessContext ctx) : base(ctx) { 
      CH = new ContextHelper(Context);
    }

    protected override rrTable GetTable() {
      return TableSchema.Blank("Cashier", "Number");
    }

    protected override borLoginCashier CreateRec(dorLoginCashier dor) {
      return new borLoginCashier(this, dor);
    }
  }

  public class borLoginCashier : borBase<dorLoginCashier>, IRecordUpdate, IRecordResync {
    private boLoginCashierList _parent;

    /// <summary>
    /// Both the parent and the record are required; unlike borNumberSeries, a null record throws
    /// instead of being replaced.
    /// </summary>
    internal borLoginCashier(boLoginCashierList parent, dorLoginCashier rec) {
      if (parent == null) throw new ArgumentNullException("parent");
      if (rec == null) throw new ArgumentNullException("rec");

      _parent = parent;
      RecordInit(rec);
    }

    internal boLoginCashierList Parent {
      get { return _parent; }
    }

    protected override System.ComponentModel.IBindingList RecordList {
      get { return _parent.List; }
    }
    #region Persistent Properties
    public override int ID {
      get { return REC.ID; }
    }

    public string Number {
      get { return REC.Number; }
    }

    public string Name {
      get { return REC.Name; }
    }

    public string Telephone {
      get { return REC.Telephone;  }
    }

    public string EmailAddress {
      get { return REC.EmailAddress; }
    }
    #endregion

    public int LoginID {
      get { return REC.LoginID; }
      set {

        lorLogin rec = null;

        // Zero clears the link. Any other ID must match a valid login in the dictionary, or a
        // ValidationException is thrown before REC changes.
        if (value != 0) {
          rec = _parent.CH.Dictionary.Logins[value];
          if (rec == null || !rec.IsValid)
            throw new ValidationException(ResAppText.ValueInvalid(rhLogin.TableName, "ID", value));
        }

        // Stores the looked-up login's ID, or 0 when cleared. For example, setting 0 stores 0, and
        // aoLoginCashier.Post then deletes the alias row.
        REC.LoginID = (rec == null ? 0 : rec.ID);
        RegisterChange("LoginID");
      }
    }

    /// <summary>
    /// Nothing is written until Update is called, and the parent list performs the update.
    /// </summary>
    public void Update() {
      _parent.Update(this);
    }

    public bool Resync() {
      return _parent.Resync(this);
    }
  }
}
