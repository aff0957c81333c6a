/*
 * Holds the form look as static, settable properties with starting colors and sizes. Because they
 * are static, a value set anywhere is what every later read in the process gets.
 */
using System.Drawing;

namespace DLL_Plantillas.Clases
{
    public static class ConfigEntorno
    {
        public static Color BackColorModal { get; set; } = Color.Silver;
        public static int AnchuraSubMenuUsuario { get; set; } = 250;
        public static int AlturaSubMenuUsuario { get; set; } = 260;
        public static int AnchuraMenu { get; set; } = 250;
        public static int AnchuraMenuMin { get; set; } = 0;

        //Formulario
        public static Color BackColorTitulo { get; set; } = Color.FromArgb(76, 160, 207);
        public static Color BackColorSecundarioTitulo { get; set; } = Color.Gainsboro;
        public static Color ForeColorHora { get; set; } = Color.FromArgb(255, 242, 0);
        public static Color BackColorPanelCentral { get; set; } = Color.Gainsboro;
        /// <summary>
        /// FromArgb with three arguments gives an opaque color, and this default equals
        /// BackColorTitulo's.
        /// </summary>
        public static Color BackColorFormEdit { get; set; } = Color.FromArgb(76, 160, 207);
        public static Color BackColorPanelCabecera { get; set; } = Color.White;
        public static Color BackColorPanelCentralNormal { get; set; } = Color.FromArgb(245, 247, 246);
        public static Color BackColorPanelLeft { get; set; } = Color.FromArgb(1, 28, 47);
        /// <summary>
        /// Starts equal to BackColorPanelLeft, but the two are separate properties, so changing one
        /// leaves the other as it is.
        /// </summary>
        public static Color Button_BackColorNormal { get; set; } = Color.FromArgb(1, 28, 47); 
        public static Color Button_BackColorSecundary { get; set; } = Color.FromArgb(6, 82, 88);
        public static Color LabelForeColorGray { get; set; } = Color.FromArgb(148, 160, 172);
        public static Color LabelForeColorNoraml { get; set; } = Color.FromArgb(1, 28, 47);

    }
}
