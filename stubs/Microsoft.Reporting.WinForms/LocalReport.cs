// Stand-in for Microsoft.Reporting.WinForms (see ReportViewer.cs). LocalReport: the report bound
// to a viewer. No layout (.rdlc) is read: Render("PDF") writes the report's name, its parameters
// and each data source's rows as plain text pages into a PDF through PDFsharp 6.2.4, with the
// DejaVu Sans Mono font of Debian's fonts-dejavu-core.
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private string _reportEmbeddedResource;

        internal readonly Dictionary<string, string> Parametros = new Dictionary<string, string>();

        /// <summary>
        /// A new layout drops the parameters given for the one before.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return _reportEmbeddedResource; }
            set
            {
                if (value != _reportEmbeddedResource)
                    Parametros.Clear();
                _reportEmbeddedResource = value;
            }
        }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
                Parametros[p.Name] = string.Join(", ", p.Values.Cast<string>());
        }

        /// <summary>
        /// "Escritorio.Informes.Report_TIva.rdlc" gives "Report_TIva".
        /// </summary>
        internal string Nombre
        {
            get
            {
                string nombre = Path.GetFileNameWithoutExtension(_reportEmbeddedResource ?? "");
                return nombre.Substring(nombre.LastIndexOf('.') + 1);
            }
        }

        internal string TextoParametros
        {
            get { return string.Join("; ", Parametros.Select(p => p.Key + ": " + p.Value)); }
        }

        /// <summary>
        /// Only "PDF" is rendered. deviceInfo gives the page size and margins (in cm or in); what
        /// it lacks is an A4 page with 1 cm margins.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato de informe no soportado: " + format);

            XElement info = string.IsNullOrWhiteSpace(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            double ancho = Medida(info, "PageWidth", 21), alto = Medida(info, "PageHeight", 29.7);
            double arriba = Medida(info, "MarginTop", 1), izquierda = Medida(info, "MarginLeft", 1);
            double derecha = Medida(info, "MarginRight", 1), abajo = Medida(info, "MarginBottom", 1);

            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FuentesDejaVu();
            XFont fuente = new XFont(FuentesDejaVu.Familia, 8);
            XFont negrita = new XFont(FuentesDejaVu.Familia, 11, XFontStyleEx.Bold);
            double interlinea = fuente.GetHeight() * 1.2;
            int porLinea = Math.Max(10, (int)((ancho - izquierda - derecha) / (8 * 0.6021)));

            // Each line is (text, bold); a long line is cut into pieces that fit the page width.
            List<Tuple<string, bool>> lineas = new List<Tuple<string, bool>>();
            Action<string, bool> linea = (texto, titulo) =>
            {
                do
                {
                    lineas.Add(Tuple.Create(texto.Length > porLinea ? texto.Substring(0, porLinea) : texto, titulo));
                    texto = texto.Length > porLinea ? texto.Substring(porLinea) : "";
                } while (texto.Length > 0);
            };
            linea(Nombre, true);
            foreach (KeyValuePair<string, string> p in Parametros)
                linea(p.Key + ": " + p.Value, false);
            foreach (ReportDataSource ds in DataSources)
            {
                ds.Filas(out List<string> columnas, out List<List<string>> filas);
                linea("", false);
                linea(ds.Name + " (" + filas.Count + ")", true);
                linea(string.Join(" | ", columnas), false);
                foreach (List<string> fila in filas)
                    linea(string.Join(" | ", fila), false);
            }

            using (PdfDocument doc = new PdfDocument())
            {
                doc.Info.Title = Nombre;
                XGraphics gfx = null;
                double y = 0;
                foreach (Tuple<string, bool> l in lineas)
                {
                    if (gfx == null || y + interlinea > alto - abajo)
                    {
                        gfx?.Dispose();
                        PdfPage page = doc.AddPage();
                        page.Width = XUnit.FromPoint(ancho);
                        page.Height = XUnit.FromPoint(alto);
                        gfx = XGraphics.FromPdfPage(page);
                        y = arriba;
                    }
                    gfx.DrawString(l.Item1, l.Item2 ? negrita : fuente, XBrushes.Black, izquierda, y, XStringFormats.TopLeft);
                    y += l.Item2 ? interlinea * 1.5 : interlinea;
                }
                gfx?.Dispose();

                using (MemoryStream ms = new MemoryStream())
                {
                    doc.Save(ms, false);
                    mimeType = "application/pdf";
                    encoding = null;
                    fileNameExtension = "pdf";
                    streams = new string[0];
                    warnings = new Warning[0];
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// A length of the device info ("21cm", "8.5in") in points.
        /// </summary>
        private static double Medida(XElement info, string nombre, double defectoCm)
        {
            string texto = info.Element(nombre)?.Value.Trim().ToLowerInvariant();
            if (string.IsNullOrEmpty(texto))
                return defectoCm / 2.54 * 72;
            double factor = texto.EndsWith("in") ? 72 : texto.EndsWith("mm") ? 72 / 25.4 : 72 / 2.54;
            return double.Parse(texto.TrimEnd('c', 'm', 'i', 'n', ' '), CultureInfo.InvariantCulture) * factor;
        }

        /// <summary>
        /// PDFsharp finds no system font under Mono on its own: every family is served from the
        /// DejaVu Sans Mono files (regular and bold).
        /// </summary>
        private sealed class FuentesDejaVu : IFontResolver
        {
            internal const string Familia = "DejaVu Sans Mono";
            private const string Carpeta = "/usr/share/fonts/truetype/dejavu/";

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "DejaVuSansMono-Bold" : "DejaVuSansMono");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(Carpeta + faceName + ".ttf");
            }
        }
    }
}
