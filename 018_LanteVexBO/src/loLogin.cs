/*
 * Builds a cacheable lookup of user logins. After the base load, Load asks the context's access
 * manager for its user manager and adds a lorLogin for each user entry to both HT, keyed by ID,
 * and LS. It returns without adding anything if the access manager is not a
 * ContextAccessManagerRms, or if the manager or its user array is null.
 */
using System;

using DRADETO.Welvodor.BO;
using CYVANO.User.Rules;

namespace LanteVex.BO
{

  [DRADETO.Welvodor.Common.Number(901001010)]
  public class loLogin : loBase<lorLogin>
  {
    
    public loLogin(IBusinessContext ctx) : base(ctx) { }

    public override void Load() {
      base.Load();

      //
      // Load all records from the User-Rules
      //
      var ctxm = Context.Access as ContextAccessManagerRms;
      if (ctxm == null) return;

      IRRUserManager manager = ctxm.GetManager(false);
      if (manager == null) return;
      
      IRRUserEntry[] users = manager.Select();
      if (users == null) return;
      
      foreach (var user in users) {
        lorLogin lor = new lorLogin(this, user);
        HT.Add(lor.ID, lor);
        LS.Add(lor);
      }
    }

    protected override lorLogin CreateRec(int id, string code) {
      return new lorLogin(this, id, code);
    }

    public override bool Cacheable {
      get { return true; }
    }
  }

  public class lorLogin : lorBase, ISysLoginRecord {
    private loLogin _parent;
    private int _id;
    private string _number;
    private string _name;
    private string _email;
    private bool _inactive;
    private bool _admin;

    /// <summary>
    /// Records built by CreateRec carry only an ID and a code. Any ID other than 0 is marked
    /// inactive, so ID 0 is active and ID 7, for example, is inactive.
    /// </summary>
    internal lorLogin(loLogin parent, int id, string code) {
      if (parent == null) throw new ArgumentNullException("parent");

      _parent = parent;
      _id = id;
      _number = code;
      _inactive = !(id == 0);
    }

    /// <summary>
    /// Copies each user entry value into its own fields once, so these properties keep the values
    /// read at load time.
    /// </summary>
    internal lorLogin(loLogin parent, IRRUserEntry user) {
      if (parent == null) throw new ArgumentNullException("parent");
      if (user == null) throw new ArgumentNullException("user");

      _parent = parent;
      _id = user.ID;
      _number = user.Number;
      _name = user.Name;
      _email = user.Email;
      _inactive = user.Inactive;
      _admin = user.IsAdmin;
    }

    public override int ID {
      get { return _id; }
    }

    public override string Code {
      get { return _number; }
    }

    public override string Name {
      get { return _name; }
    }

    public override bool Inactive {
      get { return _inactive; }
    }

    public string EMail {
      get { return _email; }
    }

    public bool Admin {
      get { return _admin; }
    }
  }
 }
