using System.Reflection;
using System.Runtime.InteropServices;

// Program.AppName, AppCompany and AppVersion read these attributes of this DLL.
[assembly: AssemblyTitle("LanteVexPOS2")]
[assembly: AssemblyProduct("LanteVex POS2 Gateway")]
[assembly: AssemblyCompany("EvviBex")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: ComVisible(false)]
