using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin.Shared
{
    public static class Extensions
    {
        /// <summary>
        /// Decrypts the Base64 RSA (PKCS#1 v1.5) text with the XML private key, or, when the key is
        /// empty, with the key pair kept in the current user's key container named after the program
        /// </summary>
        public static string DecryptRSA(string value, string key)
        {
            var rsa = string.IsNullOrEmpty(key)
                ? new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Assembly.GetExecutingAssembly().GetName().Name })
                : new RSACryptoServiceProvider();

            using (rsa)
            {
                if (!string.IsNullOrEmpty(key)) rsa.FromXmlString(key);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(value), false));
            }
        }
    }
}
