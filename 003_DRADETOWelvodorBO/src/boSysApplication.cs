using System;
using System.Collections.Generic;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Application settings kept in the system app data.
	/// </summary>
	public static class boSysApplication
	{
		/// <summary>
		/// App data ID of the list of active module numbers (';'-separated in Data of entry 0).
		/// </summary>
		public static readonly int KEY_MODULES = ObjectNumber.Create(ObjectNumber.APP_SYSTEM, ObjectNumber.MODULE_CORE, ObjectNumber.TYPE_INI, 0);

		/// <summary>
		/// The active module numbers, or null when no list is stored.
		/// </summary>
		public static int[] GetModules(IBusinessContext ctx)
		{
			recSysAppData rec;
			// Before the core module's tables exist (a new database) no list is stored.
			try { rec = boSysAppData.Get(ctx, KEY_MODULES); }
			catch (System.Data.SqlClient.SqlException e) when (e.Number == 208) { return null; }
			if (rec == null || rec.Data == null)
				return null;
			List<int> list = new List<int>();
			foreach (string item in rec.Data.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				list.Add(int.Parse(item));
			return list.ToArray();
		}
	}
}
