/*
 * Hashes files or byte arrays with MD5, SHA-256 or SHA-512, and formats digests as lowercase hex
 * or Base64. It also encrypts and decrypts bytes and strings with DES. Both ComputeHash overloads
 * stream their input through a new HashAlgorithm chosen by ToHashAlgorithm. Every DES method uses
 * the key's bytes in reverse order as the IV. Output therefore decrypts only with the same key,
 * through the matching overload: bytes go to Decrypt(byte[]), and the altered Base64 text from
 * Encrypt(string) goes to Decrypt(string).
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.IO;

namespace dev.core.utils.crypto
{
	public static class Cryptography
	{
		public enum DigestAlgorithm
		{
			MD5,
			SHA256,
			SHA512
		}

		public static byte[] ComputeHash(DigestAlgorithm algorithm, string file_path)
		{
			// FileMode.Open requires the file to exist, and the whole stream is hashed in one
			// pass.
			using (FileStream stream = new FileStream(file_path, FileMode.Open, FileAccess.Read))
			{
				using (var hash = algorithm.ToHashAlgorithm())
				{
					return hash.ComputeHash(stream);
				}
			}
		}

		public static byte[] ComputeHash(DigestAlgorithm algorithm, byte[] bytes)
		{
			using (MemoryStream stream = new MemoryStream(bytes))
			{
				using (var hash = algorithm.ToHashAlgorithm())
				{
					return hash.ComputeHash(stream);
				}
			}
		}

		/// <summary>
		/// Returns a new provider that the caller must dispose; any value outside the three
		/// members, such as a cast integer, throws NotImplementedException.
		/// </summary>
		private static HashAlgorithm ToHashAlgorithm(this DigestAlgorithm algorithm)
		{
			if (algorithm == DigestAlgorithm.SHA256)
				return SHA256.Create();
			else if (algorithm == DigestAlgorithm.SHA512)
				return SHA512.Create();
			else if (algorithm == DigestAlgorithm.MD5)
				return MD5.Create();
			else
				throw new NotImplementedException();
		}

		public static string ToHex(this byte[] bytes)
		{
			char[] chars = new char[bytes.Length * 2];

			for (int i = 0; i < bytes.Length; i++)
			{
				// Each byte becomes two characters: adding 0x30 maps 0-9 to '0'-'9', and adding
				// 0x37 maps 10-15 to 'A'-'F'. For 0x3F the high nibble 3 gives '3' and the low
				// nibble 15 gives 'F', which is lowercased to "3f".
				byte nibble = (byte)(bytes[i] >> 4);

				chars[i * 2] = (char)(nibble > 9 ? nibble + 0x37 : nibble + 0x30);
				nibble = (byte)(bytes[i] & 0xF);
				chars[(i * 2) + 1] = (char)(nibble > 9 ? nibble + 0x37 : nibble + 0x30);
			}

			return new string(chars).ToLower();
		}

		public static string ToBase64(this byte[] bytes)
		{
			return bytes.ToBase64(false);
		}

		public static string ToBase64(this byte[] bytes, bool chuncked)
		{
			return Convert.ToBase64String(bytes, chuncked ? Base64FormattingOptions.InsertLineBreaks : Base64FormattingOptions.None);
		}

		/// <summary>
		/// Encrypts the given bytes using DES algorithm.
		/// </summary>
		/// <param name="bytes">Content to encrypt.</param>
		/// <param name="key">Key to encrypt with.</param>
		/// <returns>The encrypted bytes.</returns>
		public static byte[] Encrypt(byte[] bytes, byte[] key)
		{
			using (var des = new DESCryptoServiceProvider())
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					// DES needs an 8-byte key, and the IV is those same bytes reversed, so it has
					// the key's length.
					using (CryptoStream cryptoStream = new CryptoStream(
						memoryStream,
						des.CreateEncryptor(key, key.Reverse().ToArray()),
						CryptoStreamMode.Write))
					{
						using (BinaryWriter writer = new BinaryWriter(cryptoStream))
						{
							writer.Write(bytes);
						}
						// This runs after the writer is disposed, which closes the CryptoStream
						// and writes the final padded block; ToArray still works on the closed
						// MemoryStream.
						return memoryStream.ToArray();
					}
				}
			}
		}

		/// <summary>
		/// Encrypts the given string using DES algorithm.
		/// </summary>
		/// <param name="text">Text to encrypt.</param>
		/// <param name="key">Key to encrypt with.</param>
		/// <returns>The encrypted text.</returns>
		public static string Encrypt(string text, byte[] key)
		{
			using (var des = new DESCryptoServiceProvider())
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					CryptoStream cryptoStream = new CryptoStream(
						memoryStream,
						des.CreateEncryptor(key, key.Reverse().ToArray()),
						CryptoStreamMode.Write);

					using (StreamWriter writer = new StreamWriter(cryptoStream))
					{
						writer.Write(text);
						writer.Flush();
						// The final block must be flushed before the buffer is read, or the last
						// padded block would be missing.
						cryptoStream.FlushFinalBlock();
						writer.Flush();

						// GetBuffer is limited to Length because the array can be larger; '+'
						// becomes '_' and '/' becomes '-', which Decrypt(string) reverses before
						// decoding.
						return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length).Replace('+', '_').Replace('/', '-');
					}
				}
			}
		}

		/// <summary>
		/// Decrypts the given bytes using DES algorithm.
		/// </summary>
		/// <param name="bytes">Content to decrypt.</param>
		/// <param name="key">Key to decrypt with.</param>
		/// <returns>The decrypted bytes.</returns>
		public static byte[] Decrypt(byte[] bytes, byte[] key)
		{
			using (var des = new DESCryptoServiceProvider())
			{
				using (var memoryStream = new MemoryStream(bytes))
				{
					using (var resStream = new MemoryStream())
					{
						using (var cryptoStream = new CryptoStream(
							memoryStream,
							des.CreateDecryptor(key, key.Reverse().ToArray()),
							CryptoStreamMode.Read))
						{
							int read;
							// Copies decrypted bytes one at a time until the stream ends; the
							// CryptoStream strips the padding, and a wrong key usually surfaces
							// here as a CryptographicException.
							while ((read = cryptoStream.ReadByte()) != -1)
							{
								resStream.WriteByte((byte)read);
							}
						}
						return resStream.ToArray();
					}
				}
			}
		}

		/// <summary>
		/// Decrypts the specified text.
		/// </summary>
		/// <param name="text">The text to decrypt.</param>
		/// <param name="key">Key to decrypt with.</param>
		/// <returns>The decrypted text.</returns>
		public static string Decrypt(string text, byte[] key)
		{
			using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
			{
				using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(text.Replace('_', '+').Replace('-', '/'))))
				{
					using (CryptoStream cryptoStream = new CryptoStream(
						memoryStream,
						des.CreateDecryptor(key, key.Reverse().ToArray()),
						CryptoStreamMode.Read))
					{

						using (StreamReader reader = new StreamReader(cryptoStream))
						{
							return reader.ReadToEnd();
						}
					}
				}
			}
		}
	}
}
