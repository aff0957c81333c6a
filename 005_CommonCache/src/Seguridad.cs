/*
 * Encrypts and decrypts strings with TripleDES in ECB mode, returning the ciphertext as Base64.
 * The key is the MD5 digest of a passphrase read once from the ClaveCifrado app setting. The class
 * also produces Base64 MD5 digests and writes app settings back to the executable's config file.
 * Text from Encriptar2 is read back by DesEncriptar2 or DesEncriptar, which run identical steps.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Configuration;

namespace Common.Cache
{
    public static class Seguridad
    {
        /// <summary>
        /// Read once, on first use of the class, so later changes made through
        /// AddOrUpdateAppSettings do not alter it; if the setting is absent, GetBytes(null) in the
        /// ciphers throws.
        /// </summary>
        private static string Hash { get; set; } = ConfigurationManager.AppSettings["ClaveCifrado"];

        /// <summary>
        /// Add or update a key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void AddOrUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;

                if (settings[key] == null)
                    settings.Add(key, value);
                else
                    settings[key].Value = value;

                // Modified writes only changed settings; the refresh makes later AppSettings reads
                // reload the section from disk.
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);

            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings ");
            }
        }

        public static string Encriptar2(string mensaje)
        {
            byte[] getBytes = UTF8Encoding.UTF8.GetBytes(mensaje);

            MD5 hasher = MD5.Create();
            TripleDES codificador = TripleDES.Create();
            // The 16-byte MD5 digest serves as a two-key TripleDES key; with default PKCS7 padding
            // a 5-byte message becomes one 8-byte block, or 12 Base64 characters.
            codificador.Key = hasher.ComputeHash(UTF8Encoding.UTF8.GetBytes(Hash));
            codificador.Mode = CipherMode.ECB;

            byte[] resultado = codificador.CreateEncryptor().TransformFinalBlock(getBytes, 0, getBytes.Length);

            return Convert.ToBase64String(resultado);
        }

        public static string DesEncriptar2(string mensaje)
        {
            byte[] getBytes = Convert.FromBase64String(mensaje);

            MD5 hasher = MD5.Create();
            TripleDES codificador = TripleDES.Create();
            codificador.Key = hasher.ComputeHash(UTF8Encoding.UTF8.GetBytes(Hash));
            codificador.Mode = CipherMode.ECB;

            // FormatException comes from the Base64 step for invalid input, and
            // CryptographicException comes here when the key or padding does not match.
            byte[] resultado = codificador.CreateDecryptor().TransformFinalBlock(getBytes, 0, getBytes.Length);

            return UTF8Encoding.UTF8.GetString(resultado);
        }

        public static string Encriptar(string value)
        {

            using (MD5 md5Hash = new MD5CryptoServiceProvider())
            {
                var utf8 = new UTF8Encoding();
                // One-way: the 16-byte digest always encodes to 24 Base64 characters, and equal
                // inputs give equal outputs.
                var hashedBytes = md5Hash.ComputeHash(utf8.GetBytes(value));
                return Convert.ToBase64String(hashedBytes); ;

            }
        }

        public static string DesEncriptar(string mensaje)
        {

            byte[] getBytes = Convert.FromBase64String(mensaje);

            MD5 hasher = MD5.Create();
            TripleDES codificador = TripleDES.Create();
            codificador.Key = hasher.ComputeHash(UTF8Encoding.UTF8.GetBytes(Hash));
            codificador.Mode = CipherMode.ECB;

            byte[] resultado = codificador.CreateDecryptor().TransformFinalBlock(getBytes, 0, getBytes.Length);



            return UTF8Encoding.UTF8.GetString(resultado);
        }


    }
}
