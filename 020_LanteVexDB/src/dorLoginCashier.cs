using System;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// A cashier of the store with the login it is mapped to (0 when none).
	/// </summary>
	[Serializable()]
	public class dorLoginCashier : dorBase
	{
		public string Number { get; set; }

		public string Name { get; set; }

		public string Telephone { get; set; }

		public string EmailAddress { get; set; }

		public int LoginID { get; set; }
	}
}
