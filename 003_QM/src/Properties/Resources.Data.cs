namespace QM.Properties
{
	internal static partial class Resources
	{
		/// <summary>
		/// The empty template database that a new database file is copied from (Resources/QuickMeetDB.sql makes it).
		/// </summary>
		internal static byte[] QuickMeetDB => Get("QuickMeetDB.db");
	}
}
