using System.Configuration;

namespace QM
{
	/// <summary>
	/// The program's names, registry key and service addresses. The two URLs are settings read
	/// from the exe's config (appSettings UpdaterURL and LinktivityURL); tests may set them.
	/// </summary>
	public static class AppInfo
	{
		public static string AppName { get; set; }
		public static string RegPath { get; set; } = "SOFTWARE\\Keystroke\\QuickMeet";
		public static string QuickMeetPath { get; set; } = "QuickMeet";
		/// <summary>
		/// The schema this build needs; it equals the exe's file version (Properties/AssemblyInfo.cs).
		/// </summary>
		public static string AppVersionMinimumSchema { get; set; } = "1.0.0.15";
		public static string UpdaterURL { get; set; } = ConfigurationManager.AppSettings["UpdaterURL"];
		public static string LinktivityURL { get; set; } = ConfigurationManager.AppSettings["LinktivityURL"];
	}
}
