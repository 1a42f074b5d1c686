using System;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Server side of the login roles (RR_LoginRole): one role per login and application.
	/// </summary>
	public class aoSysLoginRole : aoBase, IActionSelect, IActionPost
	{
		public aoSysLoginRole(ISessionContext ctx)
			: base(ctx)
		{
		}

		/// <summary>
		/// The rows of the login given as key; no key gives the rows of all logins.
		/// </summary>
		public object Select(object query, object rec, string key, string param)
		{
			return doSysLoginRole.Select(DefaultScope, ParamEncoder.DecodeKey(key));
		}

		/// <summary>
		/// Saves the changed rows in one transaction: role 0 removes the row, any other role is
		/// stored. The rows are accepted only after the commit.
		/// </summary>
		public object Post(object rec, string key, string param)
		{
			if (rec == null)
				throw new ArgumentNullException("record");
			dorSysLoginRole[] list = (dorSysLoginRole[])rec;
			using (SqlDatabaseScope xs = BeginTran())
			{
				doSysLoginRole ac = DataAccess<doSysLoginRole>();
				foreach (dorSysLoginRole dor in list)
				{
					if (dor.RoleID == 0)
						ac.Delete(xs, dor);
					else
						ac.Insert(xs, dor);
				}
				xs.Commit();
			}
			foreach (dorSysLoginRole dor in list)
				dor.AcceptChanges();
			return list;
		}
	}
}
