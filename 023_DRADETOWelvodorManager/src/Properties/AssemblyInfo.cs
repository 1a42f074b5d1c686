using System.Reflection;
using System.Runtime.InteropServices;

// ApplicationData.Name and Version fall back to these (Application.ProductName / ProductVersion).
[assembly: AssemblyTitle("DRADETOHeartlandManager")]
[assembly: AssemblyProduct("CYVANO RMS Heartland Payment Processing")]
[assembly: AssemblyCompany("Northwind Software")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
