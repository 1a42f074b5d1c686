/*
 * Dispatch-only COM interface that Gateway implements. Late-bound callers invoke members by these
 * DispIds, so changing a number or the Guid breaks callers bound to the old ones. The ids are
 * grouped: 1 to 3 set up, log in and close; 10 and 11 query state; 20 and up cover text, data,
 * serialization and command routing; 29 is InitObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace LanteVex.POS2
{
	[GuidAttribute("8400CE5B-B885-4CF8-BF8A-75B1EDD8B845")]
	[ComVisibleAttribute(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _Gateway
	{
		[DispIdAttribute(1)]
		bool Build(string connection);
		[DispIdAttribute(2)]
		void LogIn(string token);
		[DispIdAttribute(3)]
		void Close();

		[DispIdAttribute(10)]
		int Status { get; }
		[DispIdAttribute(11)]
		bool Module(int number);

		[DispIdAttribute(20)]
		string GetText(int number, string key);
		[DispIdAttribute(21)]
		string GetData(int number, int command);
		[DispIdAttribute(22)]
		string Execute(int number, int command, string param);
		[DispIdAttribute(23)]
		string SerializeObject(Object obj);

		[DispIdAttribute(24)]
		string ExecuteReceipt(int number, int command, Object objSession, int seqNo);

		[DispIdAttribute(25)]
		bool BuildWithoutHookPrompt(string connection);

		[DispIdAttribute(26)]
		string ExecuteWithoutHookPrompt(int number, int command, string param);

		[DispIdAttribute(27)]
		string ExecuteReceiptWithoutHookPrompt(int number, int command, Object objSession, int seqNo);

		[DispIdAttribute(28)]
		string ExecuteHoldReceipt(int number, int command, int seqNo);

		[DispIdAttribute(29)]
		void InitObject();

	}
}
