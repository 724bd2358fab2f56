using Microsoft.Win32;

namespace QM.Utils
{
	/// <summary>
	/// String values under a registry key: the current user's (HKEY_CURRENT_USER) or, for the
	/// sync service that runs as another account, a path under HKEY_USERS.
	/// </summary>
	public static class Registry
	{
		public static string GetRegistry(string path, string name, string defaultValue)
		{
			return GetValue(Microsoft.Win32.Registry.CurrentUser, path, name, defaultValue);
		}

		public static string GetRegistryUSERS(string path, string name, string defaultValue)
		{
			return GetValue(Microsoft.Win32.Registry.Users, path, name, defaultValue);
		}

		public static void SetRegistry(string path, string name, string value)
		{
			using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path))
			{
				key.SetValue(name, value);
			}
		}

		private static string GetValue(RegistryKey root, string path, string name, string defaultValue)
		{
			using (RegistryKey key = root.OpenSubKey(path))
			{
				return key?.GetValue(name)?.ToString() ?? defaultValue;
			}
		}
	}
}
