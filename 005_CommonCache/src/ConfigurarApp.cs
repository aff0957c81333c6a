/*
 * Reads and writes the executable's appSettings through System.Configuration, turns stored color
 * text into System.Drawing.Color values, and holds the blocked-period message texts. Configuration
 * errors are caught and reported as console output or returned message strings rather than
 * rethrown.
 */
using System;
using System.Configuration;

namespace Common.Cache
{
    public static class ConfigurarApp
    {
        /// <summary>
        /// Display all appSettings.
        /// </summary>
        public static void ReadAllSettings()
        {
            try
            {
                System.Collections.Specialized.NameValueCollection appSettings = ConfigurationManager.AppSettings;

                if (appSettings.Count == 0)
                    Console.WriteLine("AppSettings is empty.");
                else
                {
                    foreach (var key in appSettings.AllKeys)
                        Console.WriteLine("Key: {0} Value: {1}", key, appSettings[key]);
                }
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error reading app settings");
            }
        }

        public static string ReadSetting(string key)
        {
            try
            {
                // A missing key yields the literal text "Not Found" rather than null, and a
                // configuration fault yields the error text, so this method returns a string in
                // both of those cases.
                return ConfigurationManager.AppSettings[key] ?? "Not Found";
            }
            catch (ConfigurationErrorsException)
            {
                return "Error reading app settings";
            }
        }

        /// <summary>
        /// Add or update a key.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                // ConfigurationUserLevel.None opens the application's own .config file rather than
                // a per-user one.
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;

                if (settings[key] == null)
                    settings.Add(key, value);
                else
                    settings[key].Value = value;

                configFile.Save(ConfigurationSaveMode.Modified);
                // Save writes only modified entries to disk, but ConfigurationManager keeps its
                // cached section. Without RefreshSection, the next AppSettings read in this
                // process would still return the old value.
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);

            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }

        #region ConvertColor para convertir el valor en la b.d. en backcolor.color
        // Convierte un color de texto en formato 'R;G;B' o en la propia 
        // constante text del color en el color perteneciente
        public static System.Drawing.Color ConvertColor(string cColor)
        {
            System.Drawing.Color oColor;

            // Text with exactly three ';'-separated parts is read as red, green and blue:
            // "40;82;154" gives FromArgb(40,82,154) with full alpha. A non-numeric part throws
            // FormatException, and a part outside 0-255 throws ArgumentException. Any other text,
            // such as "Red", goes to FromName, which returns a color with all components zero for
            // an unknown name instead of throwing.
            if (cColor.Split(';').Length == 3)
                oColor =
                    System.Drawing.Color.FromArgb(
                        Convert.ToInt32(cColor.Split(';')[0]),
                        Convert.ToInt32(cColor.Split(';')[1]),
                        Convert.ToInt32(cColor.Split(';')[2])
                    );
            else
                oColor = System.Drawing.Color.FromName(cColor);

            return oColor;
        }
        #endregion

        #region Mensaje de periodo bloqueado o cerrado.

        public static string oMensajePeriodoBloqueado { get; set; } = "No es posible guardar los datos por que el periodo contable esta bloqueado o cerrado.Habilite periodo contable para poder crear documentos en es ejercicio ";

        public static string oTituloMensajePeriodoBloqueado { get; set; } = "Periodo Contable Bloqueado.";

        #endregion
    }
}
