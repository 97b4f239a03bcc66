using System;
using System.Linq;

namespace BelvoTor
{
    public class TXStringEncoder
    {
        protected static Random myRandom = new Random();
        protected static String myEncoderString = "ENCODER_KEY_PLACEHOLDER"; // for xor encryption, may not start with token escape char
        protected static String myPrefixString = "!VTC!"; // prefix for uncoded strings after activation
        public const String EncryptedPrefix = "*ENC*";

        /// <summary>
        /// Encodes a string by xoring ascii values of characters with the values of encoder string 
        /// and converting the result to a base64 string. The first char of the result holds a random
        /// number from 0 to 15 in bits 0..3 and a random value from 3 to 5 in bits 4..6. It is followed
        /// by that number of random filler chars and then by the base64 chars, each xored with its
        /// position plus that number (masked to 4 bits).
        /// </summary>
        /// <param name="textToEncode">Text to encode</param>
        /// <returns>Encoded text</returns>
        public static String Encode(String textToEncode)
        {
            // Null and empty input are returned unchanged.
            if (String.IsNullOrEmpty(textToEncode)) return textToEncode;

            int productIx = myRandom.Next(16);
            byte[] xorStringArray = new byte[textToEncode.Length];
            for (int i = 0; i < textToEncode.Length; i++)
            {
                // Only the low 8 bits of each char are kept, so only chars up to 0xFF come back
                // unchanged from Decode.
                xorStringArray[i] = (byte)((byte)textToEncode[i] ^ (byte)myEncoderString[i % myEncoderString.Length]);
            }

            // productIx (0..15) plus 48, 64 or 80 gives a char code from 48 to 95. Example:
            // productIx 5 plus 64 gives 69 ('E'), and Decode reads 69 & 15 = 5.
            String prefixString = ((char)(productIx + (3 + myRandom.Next(3)) * 16)).ToString();
            for (int i = 0; i < productIx; i++)    //Random filler characters between the first char and the scrambled base 64 string.
            {
                prefixString += ((char)(myRandom.Next(48) + 48)).ToString();
            }

            // Base64 is computed from the XOR bytes, not from the text.
            string productBase64 = Convert.ToBase64String(xorStringArray);
            for (int i = 0; i < productBase64.Length; i++)   //Scramble the base 64 characters.
            {
                // Only the low 4 bits flip. Example: i=0, productIx=5 turns 'A' (65) into 'D'
                // (68).
                prefixString += ((char)((byte)productBase64[i] ^ ((i + productIx) & 15))).ToString();
            }

            return prefixString;
        }

        public static String Decode(String textToDecode)
        {
            if (String.IsNullOrEmpty(textToDecode)) return textToDecode;

            // Text with this prefix is returned with the prefix removed and is never decoded.
            if (textToDecode.StartsWith(myPrefixString))
            {
                return textToDecode.Substring(myPrefixString.Length);
            }

            int ix = (textToDecode[0] & 15);
            // Skips the header char and the ix filler chars.
            textToDecode = textToDecode.Substring(ix + 1);

            string productBase64 = ""; 
            for (int i = 0; i < textToDecode.Length; i++)
            {
                productBase64 += ((char)((byte)textToDecode[i] ^ ((i + ix) & 15))).ToString();
            }

            // Throws FormatException if the remaining text does not undo to valid base64.
            byte[] xorStringArray = Convert.FromBase64String(productBase64);

            string product = "";
            for (int i = 0; i < xorStringArray.Length; i++)
            {
                product += ((char)(xorStringArray[i] ^ (byte)myEncoderString[i % myEncoderString.Length])).ToString();
            }

            return product;
        }

    }
}
