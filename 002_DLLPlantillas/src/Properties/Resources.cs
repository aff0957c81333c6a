/*
 * Named bitmaps are read from the assembly's embedded resources. The ResourceManager is made the
 * first time it is asked for, and each image property then looks up its own name through it. Any
 * image lookup uses whatever Culture holds at that moment.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DLL_Plantillas.Properties
{
    /// <summary>
    /// The images the controls and frmMDI show, read from Properties/Resources.resx. The entries
    /// are blank placeholders until the real pictures are added under the same names.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Stays null until ResourceManager is first read; from then on every image property shares
        /// this one instance.
        /// </summary>
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The base name has to match the embedded resource's manifest name, or every lookup throws
        /// MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("DLL_Plantillas.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// Null, its starting value, makes GetObject use the thread's CurrentUICulture. Set it
        /// before reading an image to get that culture's entry, with neutral-resource fallback.
        /// </summary>
        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>
        /// GetObject returns null for a name it lacks, and the cast keeps it null. A wrong name
        /// gives a null image, not an exception.
        /// </summary>
        internal static Bitmap Add20 => (Bitmap)ResourceManager.GetObject("Add20", resourceCulture);
        internal static Bitmap CheckBox => (Bitmap)ResourceManager.GetObject("CheckBox", resourceCulture);
        internal static Bitmap Close => (Bitmap)ResourceManager.GetObject("Close", resourceCulture);
        internal static Bitmap DownToDark_18px => (Bitmap)ResourceManager.GetObject("DownToDark_18px", resourceCulture);
        internal static Bitmap DownToWhite_18px => (Bitmap)ResourceManager.GetObject("DownToWhite_18px", resourceCulture);
        internal static Bitmap Minimize => (Bitmap)ResourceManager.GetObject("Minimize", resourceCulture);
        internal static Bitmap Normal => (Bitmap)ResourceManager.GetObject("Normal", resourceCulture);
        internal static Bitmap RadioCheck => (Bitmap)ResourceManager.GetObject("RadioCheck", resourceCulture);
        internal static Bitmap RadioOff => (Bitmap)ResourceManager.GetObject("RadioOff", resourceCulture);
        internal static Bitmap RadioOn => (Bitmap)ResourceManager.GetObject("RadioOn", resourceCulture);
        internal static Bitmap RadioUncheck => (Bitmap)ResourceManager.GetObject("RadioUncheck", resourceCulture);
        internal static Bitmap UnCheckBox => (Bitmap)ResourceManager.GetObject("UnCheckBox", resourceCulture);
        internal static Bitmap UpToDark_18px => (Bitmap)ResourceManager.GetObject("UpToDark_18px", resourceCulture);
        internal static Bitmap UpToWhite_18px => (Bitmap)ResourceManager.GetObject("UpToWhite_18px", resourceCulture);
        internal static Bitmap icono_user => (Bitmap)ResourceManager.GetObject("icono_user", resourceCulture);
        internal static Bitmap logotipo1 => (Bitmap)ResourceManager.GetObject("logotipo1", resourceCulture);
        internal static Bitmap maximize2 => (Bitmap)ResourceManager.GetObject("maximize2", resourceCulture);
    }
}
