using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("SmartControl")]
[assembly: AssemblyProduct("SmartControl")]
[assembly: AssemblyCompany("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.1")]
[assembly: AssemblyFileVersion("1.0.0.1")]
[assembly: AssemblyInformationalVersion("1.0.0.1")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WFSmartControl.Tests")]
