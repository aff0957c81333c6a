using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Escritorio
{
    /// <summary>
    /// Rounded-corner regions for forms and panels, handed to Region.FromHrgn.
    /// </summary>
    internal static class RoundObject
    {
        /// <summary>
        /// The rectangle (x1, y1)-(x2, y2) with corners rounded by ellipses of wEllipse x hEllipse,
        /// as a region handle. The region is not disposed: under Mono the handle is the region itself.
        /// </summary>
        public static IntPtr RegionRound(int x1, int y1, int x2, int y2, int wEllipse, int hEllipse)
        {
            var path = new GraphicsPath();
            path.AddArc(x1, y1, wEllipse, hEllipse, 180, 90);
            path.AddArc(x2 - wEllipse, y1, wEllipse, hEllipse, 270, 90);
            path.AddArc(x2 - wEllipse, y2 - hEllipse, wEllipse, hEllipse, 0, 90);
            path.AddArc(x1, y2 - hEllipse, wEllipse, hEllipse, 90, 90);
            path.CloseFigure();
            var region = new Region(path);
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
                return region.GetHrgn(graphics);
        }
    }
}
