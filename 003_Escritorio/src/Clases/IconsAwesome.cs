using System;
using FontAwesome.Sharp;

namespace Escritorio.Clases
{
    public class IconsAwesome
    {
        /// <summary>
        /// Lookup table of key to glyph; every entry must be non-null, since the lookup predicate
        /// reads item.Name without a null check.
        /// </summary>
        IconsAwesome.ClassIcons[] iconos = new IconsAwesome.ClassIcons[]{
            new ClassIcons("ico_None", IconChar.None),
            new ClassIcons("ico_Home", IconChar.Home),
            new ClassIcons("ico_SubMenu", IconChar.CaretRight),
            new ClassIcons("ico_Mantenimiento", IconChar.ScrewdriverWrench),
        };

        /// <summary>
        /// Array.Find returns the first entry whose Name matches exactly (case-sensitive string
        /// ==), so a duplicate key later in the table is never reached. A null or unknown name
        /// finds nothing and yields IconChar.None.
        /// </summary>
        public IconChar getIcon(string name)
        {
            // Buscar el ícono por el nombre y devolverlo
            ClassIcons icon = Array.Find(iconos, item => item.Name == name);

            // Si no se encuentra el ícono, retornar IconChar.None
            return icon?.Icon ?? FontAwesome.Sharp.IconChar.None;
        }

        public class ClassIcons
        {
            // Atributos privados de la clase: nombre y/o ícono
            private string _name;
            private FontAwesome.Sharp.IconChar _icon;

            // Constructor de la clase: llena atributos privados
            public ClassIcons(string name, FontAwesome.Sharp.IconChar icon)
            {
                this._name = name;
                this._icon = icon;
            }

            // Propiedades de clase
            public string Name
            {
                get { return _name; }
                // Names are mutable, so renaming an entry changes which key getIcon matches.
                set { _name = value; }
            }

            public FontAwesome.Sharp.IconChar Icon
            {
                get { return _icon; }
                set { this._icon = value; }
            }
        }
    }
}
