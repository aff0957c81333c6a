using System.Diagnostics;

namespace DLL_Plantillas.Clases
{
    public static class Formulary
    {
        /// <summary>
        /// Web of the application's developer, opened from the logo.
        /// </summary>
        private const string UrlDesarrolloAplicaciones = "https://vendor.example/";

        /// <summary>
        /// Opens the developer's web page in the system's default browser.
        /// </summary>
        public static void OpenwebDesarrolloAplicaciones()
        {
            Process.Start(UrlDesarrolloAplicaciones);
        }
    }
}
