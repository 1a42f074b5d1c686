/*
 * Enums for the VeriFone integration: transaction result codes, card capture methods, and the
 * request and outcome of registering an account on file.
 */
using System.ServiceModel;
using System.IdentityModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Xml.Serialization;

namespace CYVANO.Eft.VeriFone
{
	internal enum TransactionResult
	{
		ErrorOccured = -1,
		EFTNotAllowed = -21,
		DecryptionFailed = -30,
		ServiceNotAllowed = -31,
		UserNotLoggedIn = -85,
		TransactionCancelled = -99,
		TimeOutWaitingCard = -135,
		Completed = 0,
		Referred = 2,
		Declined = 7,
		/// <summary>
		/// Values are explicit and not in list order: Authorised is 6 though it is listed after
		/// Declined at 7, so compare by value, not position.
		/// </summary>
		Authorised = 6
	}

	internal enum CaptureMethod
	{
		ContactlessEMV,
		ContactlessMagswipe,
		Swipe,
		ICC,
		Keyed
	}

	internal enum RegForAccountOnFile
	{
		NotSet,
		DoNotRegister,
		Register,
		RegisterOnly,
		RegisterButDeclineTransIfRegFails
	}

	internal enum RegForAccountOnFileResult
	{
		NotSet,
		NotPerformed,
		Success,
		Failed
	}
}
