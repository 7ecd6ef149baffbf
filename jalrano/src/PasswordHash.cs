/*
 * Turns text into a lowercase hex SHA-512 digest of its UTF-16 bytes, checks text against a stored
 * digest by hashing it again, and makes random Base64 salts. CheckHash works only because
 * CreateHash gives the same output for the same input. CreateSalt stands alone, and no method here
 * mixes a salt into the hash by itself.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace jalrano
{
    class PasswordHash
    {
        /// <summary>
        /// The salt byte size
        /// </summary>
        public const int SALT_BYTE_SIZE = 24;

        public static bool CheckHash(string original, string hashString)
        {
            string originalHash = PasswordHash.CreateHash(original);
           
            // Ordinal string equality, so a stored digest in uppercase hex would never match.
            return (originalHash == hashString);
        }

        public static string CreateHash(string text)
        {
            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] hashValue;
            // UnicodeEncoding is UTF-16 little-endian, so a digest made elsewhere from UTF-8 bytes
            // of the same text will differ.
            byte[] message = UE.GetBytes(text);
            SHA512Managed hashString = new SHA512Managed();
            string hex = string.Empty;

            hashValue = hashString.ComputeHash(message);

            foreach (byte x in hashValue)
            {
                // Each byte becomes two lowercase hex digits, so the 64-byte digest always yields
                // 128 characters.
                hex += string.Format("{0:x2}", x);
            }
            return hex;
        }

        public static string CreateSalt()
        {
            //Generate a cryptographic random number.
            RNGCryptoServiceProvider rngCSP = new RNGCryptoServiceProvider();

            // 24 random bytes encode to a 32-character Base64 string with no padding.
            byte[] buff = new byte[SALT_BYTE_SIZE];
            rngCSP.GetBytes(buff);

            // Return a Base64 string representation of the random number.
            return Convert.ToBase64String(buff);
        }
    }
}
