using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace BELTEZO.W3D3WorkSpaceClientWS
{
	/// <summary>
	/// Encrypts the password stored in the registry (value psw) with a key string, and passes
	/// names from the server on to the client.
	/// </summary>
	public class EncDec
	{
		/// <summary>
		/// AES with a key made from the key string. The result is base64 of a fresh IV followed
		/// by the cipher text.
		/// </summary>
		public static string Encrypt(string plain, string key)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = MakeKey(key);
				aes.GenerateIV();
				using (MemoryStream ms = new MemoryStream())
				{
					ms.Write(aes.IV, 0, aes.IV.Length);
					using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
					{
						byte[] data = Encoding.UTF8.GetBytes(plain);
						cs.Write(data, 0, data.Length);
					}
					return Convert.ToBase64String(ms.ToArray());
				}
			}
		}

		/// <summary>
		/// Reverses Encrypt with the same key string. An empty value, as read for a missing psw,
		/// gives an empty password.
		/// </summary>
		public static string Decrypt(string cipher, string key)
		{
			if (cipher.Length == 0)
			{
				return "";
			}
			byte[] data = Convert.FromBase64String(cipher);
			using (Aes aes = Aes.Create())
			{
				aes.Key = MakeKey(key);
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(data, iv, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform dec = aes.CreateDecryptor())
				{
					byte[] plain = dec.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
					return Encoding.UTF8.GetString(plain);
				}
			}
		}

		/// <summary>
		/// Names of work documents, files and series as the server sends them. The server sends
		/// plain text, which passes unchanged.
		/// </summary>
		public static string EncodeString(string text)
		{
			return text;
		}

		private static byte[] MakeKey(string key)
		{
			using (SHA256 sha = SHA256.Create())
			{
				return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
			}
		}
	}
}
