/*
 * Turns a pipe-delimited, tilde-keyed encrypted card block from an EftRequest into a set of string
 * fields, then re-emits selected fields as a new pipe-separated string. Create must run first: it
 * fills the object segment by segment, and the transaction-type segment decides how later track
 * segments are stored. Pack reads the stored TransactionType and fields to choose one of two fixed
 * separator layouts. In Debit mode each slot carries a whole key~value segment; otherwise it
 * carries only the value.
 */
using System;
using System.Text;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// Holds one parsed card-data block. Of the many string fields, Create fills only the track,
	/// encrypted-track, key-serial, PIN and type fields, and Pack reads only the track,
	/// encrypted-track and key-serial ones.
	/// </summary>
	internal class EftTransaction
	{
		/// <summary>
		/// Separator written between packed fields; the same character splits the incoming block in
		/// Create.
		/// </summary>
		char PL = '|';
		private string deviceModel;
		private WPTransactionType transactionType;
		private string encryptTrack1;
		private string encryptTrack2;
		private string encryptTrack3;
		private string mpData;
		private string track1Data;
		private string track2Data;
		private string track3Data;
		private string cardStatus;
		private string trackStatus;
		private string enKSNCardData;
		private string mpStatus;
		private string ksnPin;
		private string encryPinBlock;
		private string enKSNUserData;
		private string ssnData;
		private string zipData;
		private string birthDateData;
		private string dlData;
		private string tipData;
		private string amountData;
		private string amtVerifyData;
		private string cVVData;
		private string deviceSrNo;
		private string mSFormatStatus;

		public string DeviceModel
		{
			get
			{
				return deviceModel;
			}

			set
			{
				deviceModel = value;
			}
		}

		public WPTransactionType TransactionType
		{
			get
			{
				return transactionType;
			}

			set
			{
				transactionType = value;
			}
		}

		public string EncryptTrack1
		{
			get
			{
				return encryptTrack1;
			}

			set
			{
				encryptTrack1 = value;
			}
		}

		public string EncryptTrack2
		{
			get
			{
				return encryptTrack2;
			}

			set
			{
				encryptTrack2 = value;
			}
		}

		public string EncryptTrack3
		{
			get
			{
				return encryptTrack3;
			}

			set
			{
				encryptTrack3 = value;
			}
		}

		public string MPData
		{
			get
			{
				return mpData;
			}

			set
			{
				mpData = value;
			}
		}

		public string Track1Data
		{
			get
			{
				return track1Data;
			}

			set
			{
				track1Data = value;
			}
		}

		public string Track2Data
		{
			get
			{
				return track2Data;
			}

			set
			{
				track2Data = value;
			}
		}

		public string Track3Data
		{
			get
			{
				return track3Data;
			}

			set
			{
				track3Data = value;
			}
		}

		public string CardStatus
		{
			get
			{
				return cardStatus;
			}

			set
			{
				cardStatus = value;
			}
		}

		public string TrackStatus
		{
			get
			{
				return trackStatus;
			}

			set
			{
				trackStatus = value;
			}
		}

		public string EnKSNCardData
		{
			get
			{
				return enKSNCardData;
			}

			set
			{
				enKSNCardData = value;
			}
		}

		public string MPStatus
		{
			get
			{
				return mpStatus;
			}

			set
			{
				mpStatus = value;
			}
		}

		public string KSNPin
		{
			get
			{
				return ksnPin;
			}

			set
			{
				ksnPin = value;
			}
		}

		public string EncryPinBlock
		{
			get
			{
				return encryPinBlock;
			}

			set
			{
				encryPinBlock = value;
			}
		}

		public string EnKSNUserData
		{
			get
			{
				return enKSNUserData;
			}

			set
			{
				enKSNUserData = value;
			}
		}

		public string SSNData
		{
			get
			{
				return ssnData;
			}

			set
			{
				ssnData = value;
			}
		}

		public string ZipData
		{
			get
			{
				return zipData;
			}

			set
			{
				zipData = value;
			}
		}

		public string BirthDateData
		{
			get
			{
				return birthDateData;
			}

			set
			{
				birthDateData = value;
			}
		}

		public string DLData
		{
			get
			{
				return dlData;
			}

			set
			{
				dlData = value;
			}
		}

		public string TipData
		{
			get
			{
				return tipData;
			}

			set
			{
				tipData = value;
			}
		}

		public string AmountData
		{
			get
			{
				return amountData;
			}

			set
			{
				amountData = value;
			}
		}

		public string AmtVerifyData
		{
			get
			{
				return amtVerifyData;
			}

			set
			{
				amtVerifyData = value;
			}
		}

		public string CVVData
		{
			get
			{
				return cVVData;
			}

			set
			{
				cVVData = value;
			}
		}

		public string DeviceSrNo
		{
			get
			{
				return deviceSrNo;
			}

			set
			{
				deviceSrNo = value;
			}
		}

		public string MSFormatStatus
		{
			get
			{
				return mSFormatStatus;
			}

			set
			{
				mSFormatStatus = value;
			}
		}

		/// <summary>
		/// Builds the outgoing swipe string by position. Changing the number of separators shifts
		/// every later field. A null field appends nothing, so its slot stays empty but the
		/// separators keep their count.
		/// </summary>
		public string Pack()
		{
			var builder = new StringBuilder();
			// Debit layout: a leading separator, then five fields, giving "|t1|t2|e1|e2|k".
			if (TransactionType == WPTransactionType.Debit)
			{
				builder.Append(PL);
				builder.Append(Track1Data);
				builder.Append(PL);
				builder.Append(Track2Data);
				builder.Append(PL);
				builder.Append(EncryptTrack1);
				builder.Append(PL);
				builder.Append(EncryptTrack2);
				builder.Append(PL);
				builder.Append(EnKSNCardData);
			}
			else
			{
				// Non-debit layout: the two clear tracks are joined with no separator between
				// them. Then come two separators, the encrypted tracks, six empty slots, the
				// key-serial data and three trailing separators.
				builder.Append(Track1Data);
				builder.Append(Track2Data);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(EncryptTrack1);
				builder.Append(PL);
				builder.Append(EncryptTrack2);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(EnKSNCardData);
				builder.Append(PL);
				builder.Append(PL);
				builder.Append(PL);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Parses request.P2PEBlock; a null or empty block returns an object with every field
		/// unset. Each non-empty segment is split on '~', and the first part is read as an integer
		/// key into WorlPayRequest. A non-numeric key makes Convert throw, and a known key with no
		/// '~' part throws on value[1]. Keys not listed in the switch are ignored.
		/// </summary>
		public static EftTransaction Create(EftRequest request)
		{
			EftTransaction eftTransaction = new EftTransaction();
			var p2peBlock = request.P2PEBlock;
			// Consecutive separators give empty segments, which the length check at the next step
			// skips.
			if (!string.IsNullOrEmpty(p2peBlock))
			{
				var dataArray = request.P2PEBlock.Split('|');
				foreach (var data in dataArray)
				{
					if (data.Length > 0)
					{
						var value = data.Split('~');
						switch ((WorlPayRequest)Convert.ToInt32(value[0]))
						{
							case WorlPayRequest.TransactionType:
								// Drops the last character of the value before reading the number;
								// a value "5;" becomes "5". Segments are handled in order, so this
								// segment must come before any track segment, or those segments
								// see the type's default value.
								eftTransaction.TransactionType = (WPTransactionType)Convert.ToInt32(value[1].ToString().Substring(0, value[1].Length - 1));
								break;
							case WorlPayRequest.Track1Data:
								// For Credit or Manual only the text after '~' is kept. Any other
								// type keeps the whole segment, key and tilde included, and Pack
								// then writes it as-is.
								eftTransaction.Track1Data = (eftTransaction.TransactionType == WPTransactionType.Credit || eftTransaction.TransactionType == WPTransactionType.Manual) ? value[1].ToString() : data.ToString();
								break;
							case WorlPayRequest.Track2Data:
								eftTransaction.Track2Data = (eftTransaction.TransactionType == WPTransactionType.Credit || eftTransaction.TransactionType == WPTransactionType.Manual) ? value[1].ToString() : data.ToString();
								break;
							case WorlPayRequest.EncryptTrack1:
								eftTransaction.EncryptTrack1 = (eftTransaction.TransactionType == WPTransactionType.Credit || eftTransaction.TransactionType == WPTransactionType.Manual) ? value[1].ToString() : data.ToString();
								break;
							case WorlPayRequest.EncryptTrack2:
								eftTransaction.EncryptTrack2 = (eftTransaction.TransactionType == WPTransactionType.Credit || eftTransaction.TransactionType == WPTransactionType.Manual) ? value[1].ToString() : data.ToString();
								break;
							case WorlPayRequest.EnKSNCardData:
								eftTransaction.EnKSNCardData = (eftTransaction.TransactionType == WPTransactionType.Credit || eftTransaction.TransactionType == WPTransactionType.Manual) ? value[1].ToString() : data.ToString();
								break;
							case WorlPayRequest.KSNPin:
								// The PIN fields always keep only the value part, whatever the
								// type; SendRequest later joins these two values.
								eftTransaction.KSNPin = value[1].ToString();
								break;
							case WorlPayRequest.EncryPinBlock:
								eftTransaction.EncryPinBlock = value[1].ToString();
								break;
						}
					}
				}
			}
			return eftTransaction;
		}
	}
}
