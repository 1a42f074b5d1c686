using System;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// One Tender row: the lookup fields and the tender type (column AdditionalDetailType).
	/// </summary>
	[Serializable()]
	public class dorTender : dorBase
	{
		private string _code = String.Empty;
		private string _name = String.Empty;

		public string Code {
			get { return _code; }
			set { _code = NotNullCode(value); }
		}

		public string Name {
			get { return _name; }
			set { _name = NotNullText(value); }
		}

		public bool Inactive { get; set; }

		public TenderType Type { get; set; }
	}
}
