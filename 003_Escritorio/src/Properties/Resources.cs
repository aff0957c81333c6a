/*
 * Serves the program's embedded images through a single ResourceManager that is created on first
 * use.
 */
namespace Escritorio.Properties
{
    /// <summary>
    /// The program's images, read from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("Escritorio.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// GetObject returns null for a name it does not find, and casting null gives null, so a
        /// missing image yields null rather than an exception.
        /// </summary>
        internal static global::System.Drawing.Bitmap btn_find => (global::System.Drawing.Bitmap)ResourceManager.GetObject("btn_find");
    }
}
