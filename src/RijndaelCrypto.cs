/*
 * Converts text to and from Base64 ciphertext with Rijndael in CBC mode. The key is derived from a
 * passphrase, and the initialization vector comes from a fixed resource string. Encrypt and
 * Decrypt derive the 32-byte key the same way from the passphrase.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

internal sealed class RijndaelCrypto
{
	public RijndaelCrypto()
	{
	}

	public static string Encrypt(string plainText, string passPhrase)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(ResourceStrings.GetString(1183315629));
		byte[] bytes2 = Encoding.UTF8.GetBytes(plainText);
		PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(passPhrase, null);
		// With a null salt, the same passphrase always yields the same 32 bytes, which set a
		// 256-bit key.
		byte[] bytes3 = passwordDeriveBytes.GetBytes(32);
		RijndaelManaged rijndaelManaged = new RijndaelManaged();
		rijndaelManaged.Mode = CipherMode.CBC;
		// The resource bytes serve as the IV, whose length must match the block size: 16 bytes by
		// default.
		ICryptoTransform transform = rijndaelManaged.CreateEncryptor(bytes3, bytes);
		MemoryStream memoryStream = new MemoryStream();
		CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
		cryptoStream.Write(bytes2, 0, bytes2.Length);
		// Writes the padded final block; taking the array before this would leave out the last
		// block.
		cryptoStream.FlushFinalBlock();
		byte[] array = memoryStream.ToArray();
		memoryStream.Close();
		cryptoStream.Close();
		return Convert.ToBase64String(array);
	}

	public static string Decrypt(string text, string passPhrase)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(ResourceStrings.GetString(1183315629));
		byte[] array = Convert.FromBase64String(text);
		PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(passPhrase, null);
		byte[] bytes2 = passwordDeriveBytes.GetBytes(32);
		RijndaelManaged rijndaelManaged = new RijndaelManaged();
		rijndaelManaged.Mode = CipherMode.CBC;
		ICryptoTransform transform = rijndaelManaged.CreateDecryptor(bytes2, bytes);
		MemoryStream stream = new MemoryStream(array);
		CryptoStream cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Read);
		// Plaintext is never longer than the ciphertext, so an input-sized buffer is enough. The
		// returned count excludes the padding bytes.
		byte[] array2 = new byte[array.Length];
		int count = cryptoStream.Read(array2, 0, array2.Length);
		stream.Close();
		cryptoStream.Close();
		return Encoding.UTF8.GetString(array2, 0, count);
	}
}
