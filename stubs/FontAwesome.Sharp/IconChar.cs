// Stand-in for the outside FontAwesome.Sharp library (icon font glyphs for WinForms), which no
// package registry here serves. IconChar holds only the glyph names the project uses (Font Awesome
// 5 and 6 spellings mixed, as the callers write them); IconFont the font styles they pick.
namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None,
        Bars,
        CaretRight,
        CircleCheck,
        CircleXmark,
        FileAlt,
        FileImport,
        FloppyDisk,
        Home,
        Print,
        RightFromBracket,
        Save,
        ScrewdriverWrench,
        Search,
        Th,
        TimesCircle,
        Trash
    }

    public enum IconFont
    {
        Auto,
        Solid,
        Regular
    }
}
