// Stand-in for KQC.OAuth (browser sign-in to Office 365 or Google that hands back OAuth tokens).
// A sign-in service is not rebuilt: StartOAuth completes at once with an error, so the caller's wait ends.
using System;

namespace KQC.OAuth
{
	public class OAuthTokens
	{
		public string AccessToken { get; set; }
		public string RefreshToken { get; set; }
		public DateTime ExpiryTime { get; set; }
	}

	public class OAuthFramework
	{
		public event EventHandler<Events.OAuthCompletedEventArgs> OnOAuthCompleted;

		public void StartOAuth(Enums.OAuthType type)
		{
			OnOAuthCompleted?.Invoke(this, new Events.OAuthCompletedEventArgs
			{
				IsError = true,
				ErrorDetailsJson = "{\"error\":\"unavailable\",\"error_description\":\"No " + type + " sign-in service is available.\"}"
			});
		}
	}
}

namespace KQC.OAuth.Enums
{
	public enum OAuthType
	{
		Office365,
		Google
	}
}

namespace KQC.OAuth.Events
{
	public class OAuthCompletedEventArgs : EventArgs
	{
		public bool IsError { get; set; }
		public string ErrorDetailsJson { get; set; }
		public OAuthTokens OAuthTokens { get; set; }
	}
}
