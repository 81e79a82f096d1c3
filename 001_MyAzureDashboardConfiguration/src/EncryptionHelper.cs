/*
 * Turns strings into Base64 ciphertext and back using the algorithm returned by
 * SymmetricAlgorithm.Create() with a fixed key and IV. Decrypt reverses Encrypt because both build
 * the same key and IV bytes and run UTF-8, cipher and Base64 in mirrored order.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MyAzureDashboard.Configuration
{
    public static class EncryptionHelper
    {
        /// <summary>
        /// Key and IV are converted to ASCII bytes, so their character counts are byte lengths that
        /// the created algorithm must accept, or creating the encryptor or decryptor throws.
        /// </summary>
        private const string Key = "PLACEHOLDER_ENCRYPTION_KEY_32CHR";
        private const string RgbIV = "PLACEHOLDER_IV16";

        public static string Encrypt(string stringToEncrypt)
        {
            byte[] inputBytes = Encoding.UTF8.GetBytes(stringToEncrypt);
            SymmetricAlgorithm symmetricAlgorithm = SymmetricAlgorithm.Create();
            MemoryStream memoryStream = new MemoryStream();
            byte[] bytIV = Encoding.ASCII.GetBytes(RgbIV);
            byte[] bytKey = Encoding.ASCII.GetBytes(Key);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, symmetricAlgorithm.CreateEncryptor(bytKey, bytIV), CryptoStreamMode.Write);

            cryptoStream.Write(inputBytes, 0, inputBytes.Length);
            // Closing flushes the final padded block into memoryStream. With a 16-byte block, 5
            // input bytes become 16 cipher bytes and 24 Base64 characters.
            cryptoStream.Close();

            return System.Convert.ToBase64String(memoryStream.ToArray());
        }

        public static string Decrypt(string stringToDecrypt)
        {
            // Input that is not valid Base64 throws FormatException here.
            byte[] inputBytes = System.Convert.FromBase64String(stringToDecrypt);
            MemoryStream memoryStream = new MemoryStream();
            SymmetricAlgorithm symmetricAlgorithm = SymmetricAlgorithm.Create();
            byte[] bytIV = Encoding.ASCII.GetBytes(RgbIV);
            byte[] bytKey = Encoding.ASCII.GetBytes(Key);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, symmetricAlgorithm.CreateDecryptor(bytKey, bytIV), CryptoStreamMode.Write);

            cryptoStream.Write(inputBytes, 0, inputBytes.Length);
            // Padding is checked and removed on close, so a wrong key or altered ciphertext
            // usually throws CryptographicException here.
            cryptoStream.Close();

            return Encoding.UTF8.GetString(memoryStream.ToArray());
        }
    }
}
