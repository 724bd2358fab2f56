using System.IO;

namespace QM.Properties
{
	/// <summary>
	/// The program's embedded resources: each property returns the bytes of a file embedded from 003_QM/Resources/.
	/// </summary>
	internal static partial class Resources
	{
		internal static byte[] Get(string file)
		{
			using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("QM.Resources." + file))
			using (var memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}
	}
}
