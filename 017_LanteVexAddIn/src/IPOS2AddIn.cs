namespace LanteVex.AddIn
{
	/// <summary>
	/// This is the POS2AddIn which is used to create the interface between the
	/// Manager.EXE and the POS_Addin.DLL so that functions can be promoted.
	/// </summary>
	public interface IPOS2AddIn
	{
		/// <summary>
		/// Gets tokenized translated text based on POS2 Tokens found in Help File
		/// </summary>
		/// <param name="key">Translation Key</param>
		/// <returns>Text from Token</returns>
		string GetText(string key);

		/// <summary>
		/// Gets POS2 Integer Values from DATASTORE
		/// </summary>
		/// <param name="command">Datastore Command ENUM to Execute</param>
		/// <returns>Value in Datastore in string format</returns>
		string GetData(int command);

		/// <summary>
		/// Executes POS2 AddIN Commands
		/// </summary>
		/// <param name="command"></param>
		/// <param name="param"></param>
		/// <returns></returns>
		string Execute(int command, string param);

		/// <summary>
		/// Executes POS2 AddIN Commands for a receipt
		/// </summary>
		/// <param name="command">Command to Execute</param>
		/// <param name="objSession">Session object</param>
		/// <param name="seqNo">Sequence Number</param>
		/// <returns>Result in string format</returns>
		string ExecuteReceipt(int command, object objSession, int seqNo);

		/// <summary>
		/// Executes POS2 AddIN Commands for a held receipt
		/// </summary>
		/// <param name="command">Command to Execute</param>
		/// <param name="seqNo">Sequence Number</param>
		/// <returns>Result in string format</returns>
		string ExecuteHoldReceipt(int command, int seqNo);
	}
}
