/*
 * Loads the manager assembly into its own application domain and keeps one add-in instance at a
 * time in static fields. Create first drops any earlier instance. It then takes the folder from
 * its argument or reads it from a config file, and if the manager assembly exists there it builds
 * a domain rooted at that folder and unwraps the add-in object across it. When no folder or
 * assembly is found, Create returns null.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using DRADETO.Welvodor.Core;

namespace LanteVex.AddIn
{
	public static class AddInFactory
	{
		public const string HOST_POS2 = "POS2";
		public const string HOST_POS3 = "POS3";
		public const string HOST_ADDIN = "ADDIN";

		private const string APP_COMPANY = "EvviBex";
		private const string FILE_CONFIG = "LanteVexAddIn.config";

		private static AppDomain _domain;
		private static IRmsAddIn _addin;

		public static IRmsAddIn AddIn
		{
			get
			{
				return _addin;
			}
		}

		public static IRmsAddIn Create(string appPath)
		{
			// Unloading first means a second Create closes and unloads the previous domain before
			// building a new one.
			Unload();

			try
			{
				new CancelException();

				if (string.IsNullOrEmpty(appPath))
				{
					appPath = GetAppPath();
				}

				if (!string.IsNullOrEmpty(appPath))
				{
					string assemblyPath = Path.Combine(appPath, "LanteVexManager.dll");
					if (File.Exists(assemblyPath))
					{
						var setup = new AppDomainSetup();
						setup.ApplicationBase = appPath;
						setup.ConfigurationFile = Path.Combine(appPath, 
                            "LanteVexManager.dll.config");
						
						_domain = AppDomain.CreateDomain(
                            "RmsAddIn", 
                            AppDomain.CurrentDomain.Evidence, setup);
						_addin = (IRmsAddIn) _domain.CreateInstanceFromAndUnwrap(
                            assemblyPath, "LanteVex.Manager.RmsAddInApp");
					}
				}
			}
			catch 
			{
				// A partly built domain is torn down before rethrowing, so AddIn is left null.
				Unload();
				throw;
			}

		    return _addin;
		}

        public static void Unload()
        {
            if (_addin != null)
            {
                // Close is called before the domain is unloaded because the add-in object lives
                // inside that domain.
                _addin.Close();
            }

            _addin = null;

            if (_domain != null)
            {
                AppDomain.Unload(_domain);
            }

            _domain = null;
        }

		private static string GetAppPath()
		{
			string appPath;
			string path;

            path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// The config file is looked for beside this assembly first, then under the company
			// folder in common application data.
			appPath = Path.Combine(path, FILE_CONFIG);
			if (!File.Exists(appPath))
			{
				path = Path.Combine(
                    Environment.GetFolderPath(
                        Environment.SpecialFolder.CommonApplicationData
                    ), APP_COMPANY
                );

				appPath = Path.Combine(path, FILE_CONFIG);
				if (!File.Exists(appPath))
				{
					return null;
				}
            }
        
			XmlTextReader reader = null;
            try
			{
				reader = new XmlTextReader(appPath);
				reader.XmlResolver = null;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element && reader.Name == "path")
					{
						// Read moves from the path element to its child text node, whose content
						// is returned; only the first path element counts.
						if (reader.Read())
						{
							return reader.ReadContentAsString();
						}
					}
				}
            }
            finally
			{
				if (reader != null)
				{
					reader.Close();
					reader = null;
				}
            }

            return null;
		}

		public static string AppPath
		{
			get
			{
				// The config file is read again on every access.
				return GetAppPath();
			}
		}
	}
}
