/*
 * Signs and verifies strings with RSA over SHA-1, hashes text with MD5 to uppercase hex, generates
 * 1024-bit RSA key pairs as XML strings, and converts between hex text and bytes. Strings are
 * encoded as ASCII before signing, verifying or hashing, so signer and verifier must use exactly
 * the same text. Cryptographic errors are rethrown as a plain Exception with the same message and
 * the original as inner exception.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using TxExtensionModulesBoImpl.TxLicensingModule.TxLicensingBOImplementations;

namespace TxExtensionModulesBoImpl.TxLicensingModule
{
	public class TxLicensingCryptUtil
	{
		// A test key hardcoded here (do not delete); used by the test suite. If someone steals this
		// suite it is still not possible to generate licenses for a client site like this, because
		// all installs come with a hardcoded random key ID, whose private key is safe.
		public static string TestDecryptKeyID = "BxTestKey0001";

		public static string TestDecryptKey =
		  "<RSAKeyValue><Modulus>vbtLs0MbTz0QAnN7wQFNan/Xtr8B8uAzHo7OrjNT2+137yQB5fNp1dqiW3nEu6wFvAP5/NPq01xoOnjl/GX/0fywcNP8w0pDH3aWm8YeoCrV7Yf0oUT7zal6SZLRitIo3W7ThZfasl+LkMUVinSTZcUCkBr9eiIyXs1k/sH+A6xBoqfVF0ySijMQqL7UwI5CufT5C8jeRFG2wHmLR4HDbeKO0rPCrRiui68nLzNuiIRAWO8TwXMaBGdHK5J/vbxNcHX4Mimu7Wdxvhpc1J7uRLKvSFqoOek0CT4qlkTL60nWDILl+YF/qoTZTYZeOcF9QgOTRWklRyD637eTek0ptQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

		public class HexEncoding
		{
			public HexEncoding() { }

			/// <summary>
			/// Counts only hex digits, drops one if the count is odd, then halves it. Example:
			/// "0A-1F-3" has five digits, which becomes four and then 2 bytes.
			/// </summary>
			public static int GetByteCount(string hexString)
			{
				int iNumDigits = 0;

				for (int i = 0; i < hexString.Length; ++i)
				{
					if (IsHexDigit(hexString[i]))
						++iNumDigits;
				}
				if (iNumDigits % 2 != 0) --iNumDigits;
				return (iNumDigits / 2);
			}

			/// <summary>
			/// Strips non-hex characters and counts them in discarded. It then drops a trailing odd
			/// digit, also counted, and parses the rest in pairs. Example: "0A:1" keeps "0A1" with
			/// one discarded; the odd "1" is dropped, so discarded is 2 and the result is the
			/// single byte 0x0A.
			/// </summary>
			public static byte[] GetBytes(string hexString, out int discarded)
			{
				discarded = 0;
				string newString = "";
				char c;
				// Remove all non A-F, 0-9 digits
				for (int i = 0; i < hexString.Length; ++i)
				{
					c = hexString[i];
					if (IsHexDigit(c))
						newString += c;
					else
						++discarded;
				}
				// If odd number of characters, discard last character
				if (newString.Length % 2 != 0)
				{
					discarded++;
					newString = newString.Substring(0, newString.Length - 1);
				}

				int byteLength = newString.Length / 2;
				byte[] bytes = new byte[byteLength];
				string hex;
				int j = 0;
				for (int i = 0; i < bytes.Length; ++i)
				{
					hex = new String(new Char[] { newString[j], newString[j + 1] });
					bytes[i] = HexToByte(hex);
					j = j + 2;
				}
				return bytes;
			}

			/// <summary>
			/// Writes two uppercase digits per byte, so the output is twice the array length; an
			/// empty array gives "".
			/// </summary>
			public static string ToString(byte[] bytes)
			{
				string hexString = "";
				for (int i = 0; i < bytes.Length; ++i)
				{
					hexString += bytes[i].ToString("X2");
				}
				return hexString;
			}

			/// <summary>
			/// An empty string returns true, because the loop never runs.
			/// </summary>
			public static bool InHexFormat(string hexString)
			{
				bool hexFormat = true;

				foreach (char digit in hexString)
				{
					if (!IsHexDigit(digit))
					{
						hexFormat = false;
						break;
					}
				}
				return hexFormat;
			}

			/// <summary>
			/// Uppercases first, so a-f and A-F both count, along with 0-9.
			/// </summary>
			public static bool IsHexDigit(Char c)
			{
				int numChar;
				int numA = Convert.ToInt32('A');
				int num1 = Convert.ToInt32('0');
				c = Char.ToUpper(c);
				numChar = Convert.ToInt32(c);
				if (numChar >= numA && numChar < (numA + 6))
					return true;
				if (numChar >= num1 && numChar < (num1 + 10))
					return true;
				return false;
			}

			private static byte HexToByte(string hex)
			{
				if (hex.Length > 2 || hex.Length <= 0)
					throw new ArgumentException("hex must be 1 or 2 characters in length");
				byte newByte = byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
				return newByte;
			}
		}

		/// <summary>
		/// Loads the public key XML, base64-decodes the signature and verifies the ASCII bytes with
		/// SHA-1. A signature that does not match returns false, while bad key XML or bad base64
		/// ends as a wrapped exception.
		/// </summary>
		public static bool VerifySignature(string dataToCheckSign, string signature, LicensingSignatureKey signatureKey)
		{
			try
			{
				string key = signatureKey.PublicKey;
				// Create a new instance of RSACryptoServiceProvider.
				RSACryptoServiceProvider RSAalg = new RSACryptoServiceProvider();

				RSAalg.FromXmlString(key);

				byte[] rgbHash = Convert.FromBase64String(signature);
				byte[] rgbData = System.Text.Encoding.ASCII.GetBytes(dataToCheckSign);
				return RSAalg.VerifyData(rgbData, new SHA1CryptoServiceProvider(), rgbHash);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// The XML must hold the private key parameters to sign; the signature comes back as base64
		/// so VerifySignature can decode it.
		/// </summary>
		public static string SignData(string dataToSign, string privateKeyXML)
		{
			try
			{
				// Create a new instance of RSACryptoServiceProvider.
				RSACryptoServiceProvider RSAalg = new RSACryptoServiceProvider();

				RSAalg.FromXmlString(privateKeyXML);

				byte[] rgbData = System.Text.Encoding.ASCII.GetBytes(dataToSign);
				// Hash and sign the data. Pass a new instance of SHA1CryptoServiceProvider
				// to specify the use of SHA1 for hashing.
				return System.Convert.ToBase64String(
					RSAalg.SignData(rgbData, new SHA1CryptoServiceProvider()));
			}
			catch (Exception e)
			{
				throw new Exception(e.Message, e);
			}
		}

		public static String GenerateHashForText(String text)
		{
			MD5CryptoServiceProvider hasher = new MD5CryptoServiceProvider();
			byte[] rgbData = System.Text.Encoding.ASCII.GetBytes(text);
			// MD5 gives 16 bytes, so the result is always a 32-character uppercase hex string.
			return HexEncoding.ToString(hasher.ComputeHash(rgbData));
		}

		public static void GenerateKeyPair(out string justPublicKey, out string privateAndPublicKeys)
		{
			RSACryptoServiceProvider RSAalg = new RSACryptoServiceProvider(1024);

			// ToXmlString(true) includes the private parameters; ToXmlString(false) gives only the
			// public modulus and exponent.
			privateAndPublicKeys = RSAalg.ToXmlString(true);
			justPublicKey = RSAalg.ToXmlString(false);
		}
	}
}
