/*
 * Turns strings into Base64 Rijndael ciphertext in CBC mode and back again. Both directions derive
 * the same 32-byte key from a constant pass phrase and salt, and use a constant initialization
 * vector. Decrypt reverses Encrypt only because both build the key and vector from these same
 * constants, so changing any of them makes earlier output unreadable.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RemessaSolriTo
{
    class GeneralEncrypter
    {
        /// <summary>
        /// These 16 ASCII characters encode to 16 UTF-8 bytes, matching the 128-bit block size the
        /// vector must have.
        /// </summary>
        private const string INIT_VECTOR = "@8z5e592F75ee20y";
        private const string HASH_ALGORITHM = "SHA1";
        private const int KEY_SIZE = 256;
        private const int NUM_ITERATIONS = 2;
        private const string PASS_PHRASE = "PASS_PHRASE_PLACEHOLDER";
        private const string SALT_VALUE = "SALT_VALUE_PLACEHOLDER";

        public static string Encrypt(string plainText)
        { 
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(INIT_VECTOR);
            byte[] saltValueBytes = Encoding.UTF8.GetBytes(SALT_VALUE);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            PasswordDeriveBytes password = new PasswordDeriveBytes(PASS_PHRASE, saltValueBytes, HASH_ALGORITHM, NUM_ITERATIONS);
            // 256 / 8 gives 32 bytes, the length of a 256-bit Rijndael key.
            byte[] keyBytes = password.GetBytes(KEY_SIZE / 8);

            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;

            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    // FlushFinalBlock writes the padded last block. The memory stream is read only
                    // after this, because otherwise the final block would be missing from the
                    // result.
                    cryptoStream.FlushFinalBlock();

                    byte[] cipherTextBytes = memoryStream.ToArray();

                    return Convert.ToBase64String(cipherTextBytes);
                }
            }
        }

        public static string Decrypt(string cipherText)
        {
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(INIT_VECTOR);
            byte[] saltValueBytes = Encoding.UTF8.GetBytes(SALT_VALUE);
            // Throws FormatException when the input is not valid Base64.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

            PasswordDeriveBytes password = new PasswordDeriveBytes(PASS_PHRASE, saltValueBytes, HASH_ALGORITHM, NUM_ITERATIONS);
            byte[] keyBytes = password.GetBytes(KEY_SIZE / 8);

            RijndaelManaged symmetricKey = new RijndaelManaged();

            symmetricKey.Mode = CipherMode.CBC;

            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                {
                    // Padding makes the ciphertext at least as long as the plaintext, so this
                    // buffer is big enough. decryptedByteCount then trims the unused tail when
                    // decoding.
                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                    int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                    return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                }
            }
        }
    }
}
