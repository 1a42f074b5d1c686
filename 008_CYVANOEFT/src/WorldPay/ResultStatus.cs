namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// Result of a call to the local ATS SecurePost component.
	/// </summary>
	internal enum ResultStatus
	{
		SUCCESS,
		FAILURE
	}
}
