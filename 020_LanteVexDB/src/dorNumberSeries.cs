using System;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// One number series (RR_NumberSeries): numbers are Prefix followed by LastUsed + 1 padded to
	/// NoOfDigit digits.
	/// </summary>
	[Serializable()]
	public class dorNumberSeries : dorBase
	{
		private string _code = String.Empty;
		private string _name = String.Empty;
		private string _prefix = String.Empty;

		public string Code {
			get { return _code; }
			set { _code = NotNullCode(value); }
		}

		public string Name {
			get { return _name; }
			set { _name = NotNullText(value); }
		}

		public bool Inactive { get; set; }

		public string Prefix {
			get { return _prefix; }
			set { _prefix = NotNullText(value); }
		}

		public byte NoOfDigit { get; set; }

		public int LastUsed { get; set; }

		public byte[] TimeStamp;
	}
}
