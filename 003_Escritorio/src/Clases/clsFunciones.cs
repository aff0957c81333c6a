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
        /// Deletes the file, if there is one: the exports call it before they write a PDF of the
        /// same name.
        /// </summary>
        public static void deteleFile(string path)
        {
            File.Delete(path);
        }
    }
}
