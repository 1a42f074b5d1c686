using System.Reflection;
using System.Runtime.InteropServices;

// RmsAddIn.AppCompany and AppVersion read these attributes of this DLL.
[assembly: AssemblyTitle("LanteVexManager")]
[assembly: AssemblyProduct("CYVANO RMS AddIn Manager")]
[assembly: AssemblyCompany("EvviBex")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: ComVisible(false)]
