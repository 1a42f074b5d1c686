namespace LanteVex.AddIn
{
	/// <summary>
	/// This is the RMS_Addin which is used to create the interface between the
	/// POSAddin.DLL and the main assemblies for LanteVexLib.
	/// </summary>
	public interface IRmsAddIn
	{
		/// <summary>
		/// Builds all the components
		/// </summary>
		/// <param name="connection">Connection String for Both HDC SQL Table and Grocery Table</param>
		/// <param name="host">This was the host from RMS</param>
		/// <returns>True if success, False otherwise</returns>
		bool Build(string connection, string host);

		/// <summary>
		/// Builds all the components but does not activate all hooks
		/// </summary>
		/// <param name="connection">Connection String for Both HDC SQL Table and Grocery Table</param>
		/// <param name="host">This was the host from RMS</param>
		/// <returns>True if success, False otherwise</returns>
		bool BuildWithoutHook(string connection, string host);

		/// <summary>
		/// Logs in using a token we should get from the POS2 token authentication
		/// This function will throw an exception on failure.
		/// </summary>
		/// <param name="token">Token string we use to Authenticate users.</param>
		void LogIn(string token);

		/// <summary>
		/// Gets the current Build Status
		/// </summary>
		int Status
		{
			// Read-only; callers can only read the build status, not set it.
			get;
		}

		/// <summary>
		/// Checks if component tags true or not
		/// </summary>
		/// <param name="number">AddIn ComponentType Index Integer</param>
		/// <returns>True if the component is there or False if it's not</returns>
		bool Module(int number);

		/// <summary>
		/// Queries Faults so we can dive into them
		/// </summary>
		/// <param name="number">AddIn FaultType Index Integer</param>
		/// <returns>String of the fault that happened on startup</returns>
		string GetFault(int number);

		/// <summary>
		/// Queries an Interface that is not in this module
		/// so that it can be promoted from the LanteVex.Manager.DLL
		/// as an interface to the LanteVex.AddIn.DLL
		/// </summary>
		/// <typeparam name="T">T must be a class type you want to expose from the Manager.DLL</typeparam>
		/// <param name="number">Interface Number Integer</param>
		/// <returns>Returns back the object that was queried</returns>
		T QueryInterface<T>(int number)
			where T : class;

		/// <summary>
		/// This function Closes all of the AddIn objects
		/// </summary>
		void Close();
	}
}
