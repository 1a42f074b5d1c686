/*
 * Entry point the host uses to describe the module, create its runtime ModuleContext and log a
 * user on. The parameterless GetModule stores the manager and yields a non-core context, while the
 * parameter overload maps the text to a host type and yields a core context. GetContext loops over
 * configuration, offline check, database check and logon until a DesktopContext exists or the user
 * cancels.
 */
namespace LanteVex.Forms
{
	using System;
	using System.Windows.Forms;
	using DRADETO.Welvodor.Forms;
	using DRADETO.Welvodor.Common;
	using DRADETO.Welvodor.BO;
	using DRADETO.Welvodor.Core;
	using DRADETO.Welvodor.DB;
	using CYVANO.Heartland.Common;
	using DRADETO.Welvodor.Admin;
	using LanteVex.BO;

	/// <summary>
	/// Module Builder
	/// </summary>
	public class ModuleBuilder : IModuleBuilderCore, IModuleBuilder
	{
		#region Properties
		
		/// <summary>
		/// Descriptor
		/// </summary>
		public ModuleDescriptor Descriptor
		{
			// Resolved through ContextBuilder on each access rather than cached.
			get { return ContextBuilder.GetDescriptor(); } 
		}

		/// <summary>
		/// Gets the Title
		/// </summary>
		public string Title
		{
			get { return "RMS"; }
		}
		#endregion
		/// <summary>
		/// Create Run-Time Module
		/// </summary>
		/// <param name="manager">Calling manager</param>
		/// <returns>Module Context</returns>
		public ModuleContextBase GetModule(IModuleManager manager)
		{
			// Only this overload records the manager; the parameter overload leaves _manager
			// unchanged.
			this._manager = manager;
			return new ModuleContext(manager);
		}

		/// <summary>
		/// Create Run-Time Module with parameter
		/// </summary>
		/// <param name="manager">Calling manager</param>
		/// <param name="param">Parameters</param>
		/// <returns>Module Context</returns>
		public ModuleContextBase GetModule(IModuleManager manager, string param)
		{
			return new ModuleContext(manager, TextToHostType(param));
		}

		/// <summary>
		/// Text to Host Type
		/// </summary>
		/// <param name="param">Parameter</param>
		/// <returns>Host Type</returns>
		public static RmsHostTypeEnum TextToHostType(string param)
		{
			// Matching is exact and case-sensitive, so "pos2", null or any other text falls
			// through to None.
			switch (param)
			{
				case "POS2": return RmsHostTypeEnum.POSVersion2;
				case "POS3": return RmsHostTypeEnum.POSVersion3;
				case "ADDIN": return RmsHostTypeEnum.AddIn;
			}
			
			return RmsHostTypeEnum.None;
		}

		/// <summary>
		/// Manager Reference
		/// </summary>
 		public IModuleManager _manager;

		/// <summary>
		/// Holds the last registry value read, overwritten on each pass of the logon loop.
		/// </summary>
		private string strOffline = "";
		#region Methods

		/// <summary>
		/// Get Context to Initialize
		/// </summary>
		/// <param name="args">Logon Args</param>
		/// <returns>New Context</returns>
		public IBusinessContext GetContext(string[] args)
		{
			DesktopContext context = null;
			
			// Each pass rereads the configuration, so edits made in a previous pass take effect.
			do
			{
				dradetoConfiguration config = ConfigurationManagement.Read(null, dradetoConfigurationType.Standard);

				// Convert.ToBoolean accepts only true/false text; any other non-empty value throws
				// a FormatException.
				strOffline = CommonHelper.GetData(@"SOFTWARE\Microsoft\Retail Management System\Store Operations\POSUser", "TerminalOffline");
				//If Offline in the POS; 
				if(!(string.IsNullOrEmpty(strOffline))&& Convert.ToBoolean(strOffline))
				{
					throw new MessageException(ResAppText.Text("ERR_OFFLINE"));
				}

				bool access = false;

				// An empty connection string counts as no access without attempting a connection.
				if (!string.IsNullOrEmpty(config.Database.ConnectionString))
				{
					access = Helper.CheckConnection(config.Database.ConnectionString, "Configuration");
				}

				if (!access)
				{
					Dialog.HandleError(ResAppText.Text("ERR_DATA_ACCESS"));

					// Edit returning true leads to a reread and one more check whose failure
					// throws; returning false cancels the logon with null.
					if (ConfigurationManagement.Edit(null, dradetoConfigurationType.Standard))
					{
						config = ConfigurationManagement.Read(null, dradetoConfigurationType.Standard);
						
						if (!Helper.CheckConnection(config.Database.ConnectionString, "Configuration"))
						{
							throw new MessageException(ResAppText.Text("ERR_DATA_ACCESS"));
						}
					}
					else
					{
						return null;
					}
				}

				// Set before the context is created so errors raised during logon use the
				// configured mode.
				ExceptionHandler.Mode = config.General.ExceptionMode;

				ApplicationData.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "Reports";
				context = new DesktopContext(config.Database.ConnectionString);
				
				DialogResult result = ApplicationHelper.Logon(
					context, ApplicationData.Name, Application.ProductVersion);
					
				if (result != DialogResult.OK)
				{ 
					// Retry with a confirmed configuration edit clears context so the loop
					// repeats; a cancelled edit or any other non-OK result returns null.
					if (result == DialogResult.Retry) // Re-Log requested
					{
						if (ConfigurationManagement.Edit(null, dradetoConfigurationType.Standard))
						{
							context = null; // Re-Init System Configuration
						}
						else
						{
							return null;
						}
					}
					else
					{
						return null;
					}
				}
			}
			while (context == null); // Re-Initialize User

			return context;
		}

		#endregion
	}
}
