/*
 * Serves the cashier login list. Select passes the query and decoded key to doLoginCashier. Post
 * links or unlinks one cashier's login by writing a login alias row inside a transaction.
 */
using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.DB;
using CYVANO.User.Rules;

namespace LanteVex.BO {

  public class aoLoginCashier : aoBase, IActionSelect, IActionPost {

    public aoLoginCashier(ISessionContext ctx)
      : base(ctx) { }

    public object Select(object query, object rec, string key, string param) {
      // The last argument is true when the stored DescriptorRms Number is 3 or higher, and false
      // for anything lower.
      return doLoginCashier.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), ((BusinessContext)Context).Storage.Read<DescriptorRms>().Number >= 3);
    }

    public object Post(object rec, string key, string param) {
      if (rec == null) throw new ArgumentNullException("record");
      dorLoginCashier dor = (dorLoginCashier)rec;

      using (SqlDatabaseScope scope = BeginTran()) {
        var alias = new recLoginAlias();
        alias.Type = 1;
        alias.ID = dor.ID;
        alias.SID = null;
        alias.LoginID = dor.LoginID;

        // A LoginID of 0 means no login, so the cashier's alias row is deleted instead of
        // inserted.
        if (alias.LoginID == 0) {
          DataAccess<doLoginAlias>().Delete(scope, alias);
        } else {
          DataAccess<doLoginAlias>().Insert(scope, alias);
        }

        // AcceptChanges comes after this commit, so if a write throws, the record is never
        // accepted and keeps its pending changes.
        scope.Commit();
      }

      //
      // Accept rec changes
      //
      dor.AcceptChanges();
      return dor;
    }
  }  
}
