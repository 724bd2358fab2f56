// Stand-in for QuickMeet.Updater's UpdateClass and UpdateInfo: the update checker.
// version.txt at the update URL holds the newest version on its first line and the installer's
// file name (or address, relative to the update URL) on its second.
using System;
using System.IO;
using System.Net;

namespace QuickMeet.Updater
{
	public class UpdateInfo
	{
		/// <summary>True when the running version is the newest one.</summary>
		public bool IsUpdated { get; set; }
		public string UpdateVersionText { get; set; }
		public string InstallerUrl { get; set; }
	}

	public class UpdateClass
	{
		public UpdateInfo DownloadVersionInfo(string url, string fileName, string currentVersion)
		{
			var info = new UpdateInfo();
			try
			{
				var baseUri = new Uri(url.EndsWith("/") ? url : url + "/");
				string[] lines;
				using (var client = new WebClient())
					lines = client.DownloadString(new Uri(baseUri, fileName)).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
				info.UpdateVersionText = lines[0].Trim();
				info.IsUpdated = new Version(currentVersion) >= new Version(info.UpdateVersionText);
				if (lines.Length > 1)
					info.InstallerUrl = new Uri(baseUri, lines[1].Trim()).AbsoluteUri;
			}
			catch (Exception ex)
			{
				info.UpdateVersionText = "Error: " + ex.Message;
			}
			return info;
		}

		/// <summary>Downloads the installer into the temp folder; returns its path, or "Error: ...".</summary>
		public string DownloadUpdateInstaller(UpdateInfo info)
		{
			if (string.IsNullOrEmpty(info.InstallerUrl))
				return "Error: no installer is available (" + info.UpdateVersionText + ")";
			try
			{
				string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(info.InstallerUrl).LocalPath));
				using (var client = new WebClient())
					client.DownloadFile(info.InstallerUrl, path);
				return path;
			}
			catch (Exception ex)
			{
				return "Error: " + ex.Message;
			}
		}
	}
}
