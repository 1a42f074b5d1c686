/*
 * Builds a token message block as a string and parses the token back from received data, logging
 * parse errors as warnings on the response instead of throwing.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Text;

namespace CYVANO.Eft.Shift4
{
	class MdbTokenData : MessageDataBlock
	{
		bool _IsPack;
		string _Token;
		string _TokenSerialNumber;
		public bool IsPack
		{
			get { return _IsPack; }
			set { _IsPack = value; }
		}
		public string Token
		{
			get { return _Token; }
			set { _Token = value; }
		}
		public string TokenSerialNumber
		{
			get { return _TokenSerialNumber; }
			set { _TokenSerialNumber = value; }
		}
		public override string Pack()
		{
			StringBuilder str = new StringBuilder();
			str.Append(Common.FS);
			str.Append(Common.TokenBlock);
			// Token and serial number are appended with no separators or padding.
			str.Append(this.Token);
			str.Append(this.TokenSerialNumber);
			return str.ToString();
		}
		public static MdbTokenData UnPack(string data, EftResponce responce, string source)
		{
			MdbTokenData tokenData = new MdbTokenData();	
			try
			{
				// Takes the 16 characters after the first three; shorter data throws into the
				// warning below, leaving Token null.
				tokenData.Token = data.Substring(3, 16);
			}
			catch (Exception ex)
			{
				responce.Errors.AddWarning
					(
						ex.Message
						,data
						,source
						,"TokenData"
					);
			}
			return tokenData;
		}
	}
}
