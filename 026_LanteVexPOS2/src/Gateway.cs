/*
 * COM entry point through which a host drives an RmsAddIn. InitObject sets shared application and
 * exception-handler settings and hooks assembly resolution. Build or BuildWithoutHookPrompt then
 * creates the add-in, and the other calls route by module number to the IPOS2AddIn objects the
 * add-in returns. Number 0 is reserved for this assembly's own text and data, and with command 0
 * for opening the manager. While no add-in is held, the routed calls return null or false.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using LanteVex.Manager;
using LanteVex.AddIn;

using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using System.Globalization;
using System.Xml.Serialization;
using System.IO;

namespace LanteVex.POS2
{
	[Guid("49B9B864-4E78-48BA-B6D1-DBB8AFA4ADE7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("LanteVexPOS2.Gateway")]
	[ComVisible(true)]
	public class Gateway : _Gateway
	{
		/// <summary>
		/// The one live add-in. It is null before a successful Build, after a failed one and after
		/// Close, and Status and every routed call test it.
		/// </summary>
		private RmsAddIn _addin;

		public void InitObject()
		{
			ApplicationData.Name = RmsAddIn.AppTitle;
			ApplicationData.Path = RmsAddIn.DllPath;
			ApplicationData.Version = RmsAddIn.AppVersion;

			ExceptionHandler.Mode = ExceptionModeEnum.None;

			ExceptionHandler.AppName = RmsAddIn.APP_BASE_NAME;
			ExceptionHandler.LogFile = RmsAddIn.APP_EXE_NAME;
			ExceptionHandler.LogPath = ApplicationData.LocalDataPath;
			ObjectEncoder.POSAddIn = true;

			AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
		}

		public bool Build(string connection)
		{
			// Closing first means a failed build leaves _addin null instead of keeping the
			// previous add-in, so the method returns false.
			this.Close();
			RmsAddIn addin = new RmsAddIn();

			if (addin.Build(connection, "POS2"))
			{
				_addin = addin;
			}

			return (_addin != null);
		}

		public bool BuildWithoutHookPrompt(string connection)
		{
			this.Close();
			RmsAddIn addin = new RmsAddIn();

			if (addin.BuildWithoutHook(connection, "POS2"))
			{
				_addin = addin;
			}

			return (_addin != null);
		}

		public void LogIn(string token)
		{
			try
			{
				if (_addin != null)
				{
					// The token is passed on with a "1:" prefix. With no add-in nothing happens,
					// and errors go to a dialog instead of back to the COM caller.
					_addin.LogIn("1:" + token);
				}
			}
			catch (Exception ex)
			{
				Dialog.HandleError(ex, Program.AppName);
			}
		}

		public void Close()
		{
			// Errors raised while closing the add-in are swallowed.
			try
			{
				if (_addin != null)
				{
					_addin.Close();
				}
				_addin = null;
			}
			catch
			{
			}
		}

		public int Status
		{
			get
			{
				// Reports 1 when no add-in is held; otherwise it returns the add-in's own status.
				return ((_addin != null) ? _addin.Status : 1);
			}
		}

		public bool Module(int number)
		{
			// Going through Status turns a missing add-in into false instead of a null
			// dereference.
			return ((this.Status == 0) ? _addin.Module(number) : false);
		}

		public string GetText(int number, string key)
		{
			if (number == 0)
			{
				// Number 0 reads this assembly's resource text. Other numbers ask that module,
				// giving null if it does not offer IPOS2AddIn.
				return ResRmsText.Text(key);
			}
			else if (_addin != null)
			{
				IPOS2AddIn objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.GetText(key);
				}
			}
			return null;
		}

		public string GetData(int number, int command)
		{
			if (number == 0)
			{
				return GetData(command);
			}
			else if (_addin != null)
			{
				IPOS2AddIn objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.GetData(command);
				}
			}
			return null;
		}

		private string GetData(int command)
		{
			// Command 1 gives this DLL's folder and 2 its version; any other command gives null.
			switch (command)
			{
				case 1:
					return Program.AppPath;

				case 2:
					return Program.AppVersion;
			}
			return null;
		}

		public string Execute(int number, int command, string param)
		{
			if (_addin != null)
			{
				// With number 0 and command 0 the manager is opened. With number 0 and another
				// command, ObjectNumber splits the command into a module number and a command
				// number. A nonzero number runs TestHooks before dispatch.
				if (number == 0 && command == 0)
				{
					return Execute(param);
				}
				else if (number == 0)
				{
					number = ObjectNumber.GetModule(command);
					command = ObjectNumber.GetNumber(command);
				}
				else
				{
					_addin.TestHooks();
				}

				var objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.Execute(command, param);
				}
			}
			return null;
		}

		public string ExecuteReceipt(int number, int command, Object objSession, int seqNo)
		{
			if (_addin != null)
			{
				if (number == 0 && command == 0)
				{
					// Opens the manager as Execute does with command 0; the session and sequence
					// number are ignored.
					return Execute("");
				}
				else if (number == 0)
				{
					number = ObjectNumber.GetModule(command);
					command = ObjectNumber.GetNumber(command);
				}
				else
				{
					_addin.TestHooks();
				}

				var objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.ExecuteReceipt(command, objSession, seqNo);
				}
			}
			return null;
		}

		public string ExecuteHoldReceipt(int number, int command, int seqNo)
		{
			if (_addin != null)
			{
				if (number == 0 && command == 0)
				{
					return Execute("");
				}
				else if (number == 0)
				{
					number = ObjectNumber.GetModule(command);
					command = ObjectNumber.GetNumber(command);
				}
				else
				{
					_addin.TestHooks();
				}

				var objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.ExecuteHoldReceipt(command, seqNo);
				}
			}
			return null;
		}

		public string ExecuteWithoutHookPrompt(int number, int command, string param)
		{
			if (_addin != null)
			{
				// Same routing as Execute, except TestHooks is never called.
				if (number == 0 && command == 0)
				{
					return Execute(param);
				}
				else if (number == 0)
				{
					number = ObjectNumber.GetModule(command);
					command = ObjectNumber.GetNumber(command);
				}

				var objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.Execute(command, param);
				}
			}
			return null;
		}

		public string ExecuteReceiptWithoutHookPrompt(int number, int command, Object objSession, int seqNo)
		{
			if (_addin != null)
			{
				if (number == 0 && command == 0)
				{
					return Execute("");
				}
				else if (number == 0)
				{
					number = ObjectNumber.GetModule(command);
					command = ObjectNumber.GetNumber(command);
				}

				var objPos = _addin.QueryInterface<IPOS2AddIn>(number);

				if (objPos != null)
				{
					return objPos.ExecuteReceipt(command, objSession, seqNo);
				}
			}
			return null;
		}

		private string Execute(string param)
		{
			// Module 0 is queried as IManagerAddIn. The param is not used, and the result is null
			// in every case.
			var objManager = _addin.QueryInterface<IManagerAddIn>(0);

			if (objManager != null)
			{
				objManager.Open();
			}
			return null;
		}

		private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
		{
			Assembly[] appAssembly = AppDomain.CurrentDomain.GetAssemblies();
			if (appAssembly != null)
			{
				foreach (Assembly asm in appAssembly)
				{
					// Matches by prefix of the full name, so a requested name can match an already
					// loaded "Name, Version=…" assembly. Returning null lets the load failure
					// stand.
					if (asm.FullName.StartsWith(args.Name))
					{
						return asm;
					}
				}
			}
			return null;
		}

		public string SerializeObject(Object pObject)
		{
			try
			{
				using (StringWriter textWriter = new StringWriter(CultureInfo.InvariantCulture))
				{
					// Serializes with the object's runtime type and invariant culture. Any
					// failure, including a null argument, is printed to the console and yields
					// null.
					XmlSerializer xmlSerializer = new XmlSerializer(pObject.GetType());
					xmlSerializer.Serialize(textWriter, pObject);
					return textWriter.ToString();
				}

			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				return null;
			}
		}
	}
}
