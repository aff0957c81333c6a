using System.ComponentModel;
using System.Drawing;

namespace ControlesVB_DLL
{
    /// <summary>
    /// What the read-only controls share: whether they run inside a designer, and the back
    /// colour they take while read-only.
    /// </summary>
    internal static class BaseReadOnly
    {
        public static bool IsInDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime;

        public static Color BackColorReadOnly => Color.FromArgb(240, 240, 240);
    }
}
