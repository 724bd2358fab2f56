using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("TormeBex QM")]
[assembly: AssemblyProduct("TormeBex")]
[assembly: AssemblyCompany("TormeBex")]
// The file version is the schema version a new database gets (DB.GetVersionInfo); keep it equal
// to AppInfo.AppVersionMinimumSchema.
[assembly: AssemblyVersion("1.0.0.15")]
[assembly: AssemblyFileVersion("1.0.0.15")]
[assembly: InternalsVisibleTo("QM.Tests")]
