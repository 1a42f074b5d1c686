using System;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Server side of boSysAppData: entries of RR_AppData under the ID given as key.
	/// </summary>
	public class aoSysAppData : aoBase, IActionGet, IActionSelect, IActionPost
	{
		public aoSysAppData(ISessionContext ctx)
			: base(ctx)
		{
		}

		/// <summary>
		/// Entry 0 of the ID, or null.
		/// </summary>
		public object Get(string key, string param)
		{
			return DataAccess<doSysAppData>().Get(DefaultScope, ParamEncoder.DecodeKey(key));
		}

		/// <summary>
		/// All entries of the ID, ordered by Number.
		/// </summary>
		public object Select(object query, object rec, string key, string param)
		{
			return DataAccess<doSysAppData>().GetList(DefaultScope, ParamEncoder.DecodeKey(key));
		}

		/// <summary>
		/// Stores (insert or overwrite) the entry; the DELETE command removes it.
		/// </summary>
		public object Post(object rec, string key, string param)
		{
			if (rec == null)
				throw new ArgumentNullException("record");
			recSysAppData dat = (recSysAppData)rec;
			int ID = ParamEncoder.DecodeKey(key);
			using (SqlDatabaseScope xs = BeginTran())
			{
				if (param == ActionCommand.DELETE)
					DataAccess<doSysAppData>().Delete(xs, ID, dat);
				else
					DataAccess<doSysAppData>().Insert(xs, ID, dat);
				xs.Commit();
			}
			return dat;
		}
	}
}
