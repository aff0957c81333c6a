using System;
using System.Diagnostics;
using System.IO;

namespace Escritorio.Clases
{
    /// <summary>
    /// File helpers of the report exports.
    /// </summary>
    public static class clsFunciones
    {
        /// <summary>The user's Downloads folder, ending with a separator; made when missing.</summary>
        public static string obtenerRutaDescargas()
        {
            string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            Directory.CreateDirectory(ruta);
            return ruta + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Opens the file with the program the desktop gives its type: the shell does it on
        /// Windows; Mono's shell start runs only programs, so elsewhere xdg-open does it.
        /// </summary>
        public static void AbrirArchivo(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + path + "\"");
            else
                Process.Start(path);
        }

        /// <summary>
        /// Deletes the file unless it is in use: the exports call it on the file they have just
        /// created and still hold open, which must stay.
        /// </summary>
        public static void deteleFile(string path)
        {
            try
            {
                using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                File.Delete(path);
            }
            catch (IOException)
            {
            }
        }
    }
}
