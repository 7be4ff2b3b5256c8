using System;
using System.Text;

using System.Security.Cryptography;

namespace PVConnectorLib
{
    /// <summary>
    /// help functions for encryotion and decryption
    /// </summary>
    public class CryptorEngine
    {

        /// <summary>
        /// Encrypt the given string using the built-in key
        /// </summary>
        /// <param name="toEncrypt">String to be encrypted</param>
        /// <param name="useHashing">Indicates whether or not hashing should be applied</param>
        /// <returns></returns>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            // A null toEncrypt throws here. Decrypt decodes the result back as UTF-8, so any
            // string survives the round trip.
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            //Hash the key
            if (useHashing)
            {
                // The MD5 digest of the key is always 16 bytes, which TripleDES accepts as a
                // two-key key.
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            // Without hashing, the key's raw UTF-8 bytes become the key. They must come to 16 or
            // 24 bytes, or setting Key throws.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // ECB with PKCS7 and no IV. Decrypt must use the same mode, padding and useHashing
            // flag, or the text will not round-trip.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray =
              cTransform.TransformFinalBlock(toEncryptArray, 0,
              toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);

        }


        private static string key = "<encryption-key>";
        /// <summary>
        /// DeCrypt the given string using the built-in key
        /// </summary>
        /// <param name="cipherString"></param>
        /// <param name="useHashing"></param>
        /// <returns></returns>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] keyArray;
            // Input that is not Base64 throws FormatException here. A wrong key or hashing flag
            // usually surfaces as a padding CryptographicException in TransformFinalBlock.
            byte[] toDecryptArray = Convert.FromBase64String(cipherString);

            //Hash the key
            if (useHashing)
            {
                MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = UTF8Encoding.UTF8.GetBytes(key);

            //setup the decoder
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
            tdes.Clear();
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
