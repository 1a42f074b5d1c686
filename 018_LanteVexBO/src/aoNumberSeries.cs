/*
 * Reads and saves number series rows. Select hands the query, decoded key and param to
 * doNumberSeries. Post runs one transaction that updates the record when key is empty and deletes
 * it otherwise. The record's changes are accepted only after the commit succeeds.
 */
using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.BO
{
  public class aoNumberSeries : aoBase, IActionSelect, IActionPost
  {
    
    public aoNumberSeries(ISessionContext ctx)
      : base(ctx) { }

    public object Select(object query, object rec, string key, string param) {
      return doNumberSeries.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
    }

    public object Post(object rec, string key, string param) {
      if (rec == null) throw new ArgumentNullException("record");
      dorNumberSeries dor = (dorNumberSeries)rec;

      using (SqlDatabaseScope scope = BeginTran()) {

        // The key's content is not examined: any nonempty key means delete, and null or empty
        // means update.
        if (string.IsNullOrEmpty(key)) {
          UpdateRecord(scope, dor);
        } else {
          DeleteRecord(scope, dor);
        }

        scope.Commit();
      }

      //
      // Accept rec changes
      //
      dor.AcceptChanges();
      return dor;
    }

    private void UpdateRecord(SqlDatabaseScope scope, dorNumberSeries dor) {
      // The code is checked for uniqueness in the table, passing the record's own ID, only when
      // GetParam(1) is true on the record; otherwise the update goes straight through.
      if (dor.GetParam(1)) {
        //
        // Check if code is unique
        //
        Helper.TestUniqueCode(scope, doNumberSeries.GetTableName(scope),
          "Code", rhSysLookup.Field.Code, dor.Code, dor.ID, null);
      }

      DataAccess<doNumberSeries>().Update(scope, dor);
    }

    private void DeleteRecord(SqlDatabaseScope scope, dorNumberSeries dor) {
      DataAccess<doNumberSeries>().Delete(scope, dor);
    }
  }
}
