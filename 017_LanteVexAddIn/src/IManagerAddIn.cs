namespace LanteVex.AddIn
{
	/// <summary>
	/// This is the ManagerAddIn which is used to create
	/// the interface between the Manager.EXE and the
	/// POS_Addin.DLL so that functions can be promoted.
	/// </summary>
	public interface IManagerAddIn
	{
		/// <summary>
		/// Opens the HDC connection
		/// </summary>
		void Open();

		/// <summary>
		/// Tests Hooks for Debugging purposes
		/// </summary>
		void TestHooks();
	}
}
