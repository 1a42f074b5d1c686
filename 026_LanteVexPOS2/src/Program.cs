/*
 * Reads the executing assembly's product name, company, folder and version. Gateway uses these for
 * error dialogs and its number-0 data commands, and the folder is derived from the assembly's file
 * location.
 */
using System;
using System.Reflection;
using System.IO;

namespace LanteVex.POS2
{
	static class Program
	{
		public static string AppName
		{
			get
			{
				return ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
			}
		}

		public static string AppCompany
		{
			get
			{
				return ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCompanyAttribute))).Company;
			}
		}

		public static string AppPath
		{
			get
			{
				return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			}
		}

		public static string AppVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
	}
}
