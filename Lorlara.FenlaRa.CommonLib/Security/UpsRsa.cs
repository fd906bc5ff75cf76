using System;
using System.Security.Cryptography;
using System.Text;

namespace Lorlara.FenlaRa.CommonLib.Security
{
    /// <summary>
    /// Encrypts secrets that the settings store, such as SNMP community strings, with an RSA key
    /// kept in this user's key container; the stored form is Base64.
    /// </summary>
    public static class UpsRsa
    {
        private const string KeyContainerName = "Lorlara.FenlaRa";

        public static string Encrypt(string plainText)
        {
            using (var rsa = CreateProvider())
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(plainText ?? string.Empty), true));
            }
        }

        public static string Decrypt(string encrypted)
        {
            using (var rsa = CreateProvider())
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(encrypted), true));
            }
        }

        private static RSACryptoServiceProvider CreateProvider()
        {
            return new RSACryptoServiceProvider(2048, new CspParameters { KeyContainerName = KeyContainerName }) { PersistKeyInCsp = true };
        }
    }
}
