namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// Keys of the "key~value" entries of a P2PE block. The numbers follow the order of the
	/// fields EftTransaction keeps for the reader's output.
	/// </summary>
	internal enum WorlPayRequest
	{
		TransactionType = 1,
		EncryptTrack1 = 2,
		EncryptTrack2 = 3,
		Track1Data = 6,
		Track2Data = 7,
		EnKSNCardData = 11,
		KSNPin = 13,
		EncryPinBlock = 14
	}
}
