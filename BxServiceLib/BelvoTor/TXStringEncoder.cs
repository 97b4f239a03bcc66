/*
 * Reversibly scrambles strings for storage in the configuration files. Encode XORs each
 * character's low byte with a repeating key and Base64-encodes the bytes. It then prepends a
 * header character and 0 to 15 random filler characters, and XORs each Base64 character with a
 * mask derived from its position. Decode reverses these steps in the opposite order. Because of
 * the random filler, encoding the same text twice usually gives different output, and both results
 * decode to the same text.
 */
using System;
using System.Security.Cryptography;

namespace BelvoTor
{
    public class TXStringEncoder
    {

        public const string EncryptedPrefix = "*ENC*";
        protected static System.Random myRandom = new Random();
        protected static string myEncoderString = "<ENCODER_KEY>";
        protected static string myPrefixString = "!MIRALIO!";
        public static string Encode(string textToEncode)
        {
            if (String.IsNullOrEmpty(textToEncode)) return textToEncode;
            int len = myRandom.Next(16);
            byte[] retval = new byte[textToEncode.Length];
            for (int i = 0; i < textToEncode.Length; i++)
            {
                retval[i] = (byte)((byte)textToEncode[i] ^ (byte)myEncoderString[i % myEncoderString.Length]);
            }
            // The header character is len + 16 × (3, 4 or 5), so its low four bits hold the filler
            // length. For example, len 5 with multiplier 4 gives character 69, and 69 & 15 = 5.
            string retval2 = ((char)((int)(len + ((3 + myRandom.Next(3)) * 16)))).ToString() ?? "";
            for (int i = 0; i < len; i++)
            {
                retval2 += ((char)(myRandom.Next(48)+48)).ToString();
            }
            string retvalbase64 = System.Convert.ToBase64String(retval);
            for (int i = 0; i < retvalbase64.Length; i++)
            {
                // The mask (i + len) & 15 changes only the low four bits and shifts with the
                // filler length. Decode can therefore undo it only after reading len from the
                // header.
                retval2 += ((char)((byte)retvalbase64[i] ^ ((i + len) & 15))).ToString();
            }
            return retval2;
        }

        public static string Decode(string textToDecode)
        {
            // Null and empty input come back unchanged.
            if (String.IsNullOrEmpty(textToDecode)) return textToDecode;

            // Decode prefix string
            if (textToDecode.StartsWith(myPrefixString))
            {
                return textToDecode.Substring(myPrefixString.Length);
            }

            int len = (int)(textToDecode[0] & 15);
            textToDecode = textToDecode.Substring(len + 1);
            string base64string = "";
            for (int i = 0; i < textToDecode.Length; i++)
            {
                base64string += ((char)((byte)textToDecode[i] ^ ((i + len) & 15))).ToString();
            }
            byte[] decoded = System.Convert.FromBase64String(base64string);
            string retval = "";
            for (int i = 0; i < decoded.Length; i++)
            {
                retval += ((char)(decoded[i] ^ (byte)myEncoderString[i % myEncoderString.Length])).ToString();
            }
            return retval;
        }
    }
}
