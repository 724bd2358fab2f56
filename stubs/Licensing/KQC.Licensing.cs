// Stand-in for KQC.Licensing (the serial and licence-request helpers of the licence server). No licence
// server can be had here: serial look-ups refuse; a request info is built locally and never validates.
using System;
using DeployLX.Licensing.v5;

namespace KQC.Licensing
{
	public class SerialInfoData
	{
		public string LicenseType { get; set; }
		public DateTime ExpirationDate { get; set; }
	}

	public static class SerialInfo
	{
		public static SerialInfoData GetSerialInfoNoUser(string serialNumber)
		{
			throw new NoLicenseException("The licence server is not available to look up serial " + serialNumber + ".");
		}
	}

	public static class Requests
	{
		public static LicenseValidationRequestInfo GetLicenseRequestInfo(string licenseFileName, byte[] licenseData)
		{
			return new LicenseValidationRequestInfo();
		}
	}
}
