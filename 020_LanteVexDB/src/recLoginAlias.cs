using System;

using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
	/// <summary>
	/// One RR_LoginAlias row: the login that an alias of a type (1 cashier ID, 2 PIN, 3 swipe)
	/// stands for. SID is part of the key; null is stored as ''.
	/// </summary>
	[Serializable()]
	public class recLoginAlias : recObject
	{
		public byte Type { get; set; }

		public int ID { get; set; }

		public string SID { get; set; }

		public int LoginID { get; set; }
	}
}
