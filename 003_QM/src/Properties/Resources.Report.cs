namespace QM.Properties
{
	// The agenda report layout (plain XML read by XtraReport.LoadLayout), written to the reports folder when missing.
	internal static partial class Resources
	{
		internal static byte[] TormeBex => Get("TormeBex.repx");
	}
}
