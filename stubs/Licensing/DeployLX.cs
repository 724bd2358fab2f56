// Stand-in for DeployLX.Licensing.v5 (the licence validation library). No licence server can be had here,
// so it always refuses: Validate throws NoLicenseException; nothing makes it pass.
using System;
using System.Collections.Generic;

namespace DeployLX.Licensing.v5
{
	public class LicenseValidationRequestInfo
	{
		public bool DontShowForms { get; set; }
	}

	public class ValidationRecordCollection : List<string>
	{
		public override string ToString() => string.Join(Environment.NewLine, this);
	}

	public class NoLicenseException : Exception
	{
		public ValidationRecordCollection ValidationRecords { get; } = new ValidationRecordCollection();

		public NoLicenseException(string message) : base(message)
		{
			ValidationRecords.Add("No licence server is available.");
		}
	}

	public class Limit
	{
	}

	public class ActivationLimit : Limit
	{
	}

	public class LimitCollection : List<Limit>
	{
		public Limit FindLimitByType(Type type) => Find(l => type.IsInstanceOfType(l));
	}

	/// <summary>A validated licence. None is ever made: the stand-in refuses every validation.</summary>
	public class SecureLicense
	{
		private SecureLicense()
		{
		}

		public Dictionary<string, string> RegistrationInfo { get; } = new Dictionary<string, string>();
		public LimitCollection Limits { get; } = new LimitCollection();
		public string SerialNumber { get; private set; }
		public bool IsTrial { get; private set; }
	}

	public static class SecureLicenseManager
	{
		public static SecureLicense Validate(object instance, Type type) => Validate(instance, type, null);

		public static SecureLicense Validate(object instance, Type type, LicenseValidationRequestInfo info)
		{
			throw new NoLicenseException("No valid licence was found for " + (type ?? instance?.GetType())?.Name + ".");
		}

		public static void Deactivate(SecureLicense license, object instance, Type type) => Deactivate(license, instance, type, null);

		public static void Deactivate(SecureLicense license, object instance, Type type, LicenseValidationRequestInfo info)
		{
			throw new NoLicenseException("No licence is active to deactivate.");
		}
	}
}
