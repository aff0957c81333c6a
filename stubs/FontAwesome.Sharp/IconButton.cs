// Stand-in for FontAwesome.Sharp.IconButton (outside library, not served by a registry here): a
// Button with an icon glyph beside its text. The glyph is a blank placeholder image of IconSize
// pixels, so buttons keep the layout an icon would give them; IconChar.None shows no image.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public class IconButton : Button
    {
        private IconChar _iconChar = IconChar.None;
        private int _iconSize = 48;

        [Category("FontAwesome")]
        public IconChar IconChar
        {
            get => _iconChar;
            set { _iconChar = value; UpdateIcon(); }
        }

        [Category("FontAwesome")]
        public Color IconColor { get; set; } = Color.Black;

        [Category("FontAwesome")]
        public IconFont IconFont { get; set; } = IconFont.Auto;

        [Category("FontAwesome")]
        public int IconSize
        {
            get => _iconSize;
            set { _iconSize = value; UpdateIcon(); }
        }

        private void UpdateIcon()
        {
            var old = Image;
            Image = _iconChar == IconChar.None || _iconSize <= 0 ? null : new Bitmap(_iconSize, _iconSize);
            old?.Dispose();
        }
    }
}
