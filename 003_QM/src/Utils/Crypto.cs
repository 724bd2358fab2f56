using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace QM.Utils
{
	/// <summary>
	/// AES encryption of stored secrets (passwords, tokens) as Base64 text, the IV first.
	/// The key is derived from the shared secret given to the constructor; empty text stays empty.
	/// </summary>
	public class Crypto
	{
		private static readonly byte[] salt = Encoding.ASCII.GetBytes("QM.Utils.Crypto");
		private readonly string sharedSecret;

		public Crypto(string sharedSecret)
		{
			this.sharedSecret = sharedSecret;
		}

		public string EncryptStringAES(string plainText)
		{
			if (string.IsNullOrEmpty(plainText)) return "";
			using (Aes aes = CreateAes())
			using (MemoryStream ms = new MemoryStream())
			{
				ms.Write(aes.IV, 0, aes.IV.Length);
				using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
				using (StreamWriter sw = new StreamWriter(cs))
				{
					sw.Write(plainText);
				}
				return Convert.ToBase64String(ms.ToArray());
			}
		}

		public string DecryptStringAES(string cipherText)
		{
			if (string.IsNullOrEmpty(cipherText)) return "";
			byte[] bytes = Convert.FromBase64String(cipherText);
			using (Aes aes = CreateAes())
			{
				byte[] iv = new byte[16];
				Array.Copy(bytes, iv, iv.Length);
				aes.IV = iv;
				using (MemoryStream ms = new MemoryStream(bytes, iv.Length, bytes.Length - iv.Length))
				using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
				using (StreamReader sr = new StreamReader(cs))
				{
					return sr.ReadToEnd();
				}
			}
		}

		private Aes CreateAes()
		{
			Aes aes = Aes.Create();
			using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret ?? "", salt))
			{
				aes.Key = key.GetBytes(32);
			}
			return aes;
		}
	}
}
