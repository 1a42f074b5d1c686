using System;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// One custom button of the POS host (CustomButtons): RecState tells Update whether to insert,
	/// modify or delete it.
	/// </summary>
	[Serializable()]
	public class dorCustomButton : dorBase
	{
		public int Number { get; set; }

		public int Style { get; set; }

		public string Command { get; set; }

		public string Caption { get; set; }

		public byte[] Picture { get; set; }
	}
}
