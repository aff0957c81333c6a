/*
 * Prints sales documents (quote, order, delivery note and simplified invoice) as receipt tickets
 * through System.Drawing.Printing, in a narrow layout and a wider layout. The caller builds the
 * object from a printer table, then calls ImprimirTicket or one of the two layout methods. That
 * method stores the detail table, footer table, document type and logo in fields, sets up a
 * PrintDocument with the printer's paper size, and prints. The PrintPage handler for that layout
 * then reads those fields and moves a vertical cursor down the page: header data from the first
 * detail row, one line per detail row, VAT rows from the first footer row, then totals. Font,
 * brush, padding and measured size are shared fields, so each drawing helper uses whatever
 * EstablecerFuente and the handler set last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Escritorio.Clases_ImpresoraTicket
{
    /// <summary>
    /// Holds per-print state in fields: the ImprimoTicket methods fill them and Print runs the
    /// PrintPage handler before returning, so the handler draws the values set just before Print.
    /// </summary>
    public class PrintTicket
    {
        /// <summary>
        /// Detail rows for the ticket being printed; row 0 also supplies the header columns
        /// (company, number, date), so the table needs at least one row or the Rows[0] reads throw.
        /// </summary>
        DataTable dt_TicketDetalle;
        /// <summary>
        /// Footer table; only its first row is read, for each VAT band's base, rate and tax
        /// columns.
        /// </summary>
        DataTable dt_TicketPie;
        /// <summary>
        /// Printer configuration table passed to the constructor; only its first row is used.
        /// </summary>
        DataTable dt_Impresora;

        public enum TicketTipo
        {
            Formato58,
            Formato80,
            Formato90
        }

        /// <summary>
        /// The handlers depend on this order. The value is stored as an int in oDocumentTipo,
        /// compared against these casts in the 80 layout, and used as an index 0 to 3 into the
        /// title array of the 58 layout, so reordering or inserting values changes the printed
        /// title.
        /// </summary>
        public enum DocumentoTipo
        {
            Presupuesto,
            Pedido,
            Albaran,
            Factura
        }

        /// <summary>
        /// Horizontal placement used by PrintLinea and PrintImage relative to a given width;
        /// Izquierda ignores that width.
        /// </summary>
        public enum TicketAlignment
        {
            Izquierda,
            Centrado,
            Derecha
        }

        /// <summary>
        /// Body font size in points for most lines; headings use fixed sizes set inline.
        /// </summary>
        private float fontSizeImprimir = 10.0F;
        /// <summary>
        /// Read by both page handlers to decide whether to draw the logo. Only ImprimirTicket
        /// updates it, so direct calls to the layout methods keep the last value, which starts as
        /// true.
        /// </summary>
        private bool oMostrarLogo = true;

        /// <summary>
        /// Scratch state shared by the drawing helpers: PrintLinea rewrites size and xPadding on
        /// each call, and printFont and printColor hold whatever EstablecerFuente and the handler
        /// last set.
        /// </summary>
        private SizeF size;
        private float xPadding;
        private Brush printColor;
        private Font printFont;
        /// <summary>
        /// Layout width in page units, set to 330 by each handler before drawing; centring and rule
        /// lengths derive from it.
        /// </summary>
        private int Width;
        /// <summary>
        /// DocumentoTipo stored as an int by the layout methods and read by the handlers.
        /// </summary>
        private int oDocumentTipo;
        private clsPrinter oPrinter;
        /// <summary>
        /// The path and the image loaded from it are replaced only when a non-null path is given,
        /// so a later call without a path keeps the previous image.
        /// </summary>
        private string oImgLogo;
        private Image oLogotipo;

        /// <summary>
        /// Builds the printer settings from the first row of the printer table. With no rows it
        /// only shows an error box, and oPrinter keeps its default null.
        /// </summary>
        public PrintTicket(DataTable edt_Impresora)
        {
            dt_Impresora = edt_Impresora;
            if (dt_Impresora.Rows.Count > 0)
            {
                oPrinter = new clsPrinter(dt_Impresora.Rows[0]);
            }
            else
            {
                MessageBox.Show("No existen Impresoras definidas", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dispatches on the layout. The logo path is passed only when the logo is to be shown;
        /// otherwise the layout method receives null and loads no image.
        /// </summary>
        public void ImprimirTicket(DataTable edt_Ticket, DataTable edt_TicketPie, TicketTipo eTipoTicket, DocumentoTipo eDocuTipo, string eImgLogo, bool eMostrarLogotipo)
        {
            // Set before the layout method runs, because the PrintPage handler reads this field
            // rather than the argument.
            oMostrarLogo = eMostrarLogotipo;

            switch (eTipoTicket)
            {
                case TicketTipo.Formato58:
                    ImprimoTicket58(edt_Ticket, edt_TicketPie, eMostrarLogotipo ? eImgLogo : null, eDocuTipo);
                    break;

                case TicketTipo.Formato80:
                    ImprimoTicket80(edt_Ticket, edt_TicketPie, eMostrarLogotipo ? eImgLogo : null, eDocuTipo);
                    break;

                case TicketTipo.Formato90:
                    break;
            }
        }

        /// <summary>
        /// Wider layout: stores the tables and document type for printDocument_PrintPage80, loads
        /// the logo if a path is given, configures a PrintDocument for the configured printer, and
        /// prints synchronously.
        /// </summary>
        public void ImprimoTicket80(DataTable edt_Ticket, DataTable edt_TicketPie, string eImgLogo, DocumentoTipo eDocuTipo)
        {
            // These fields must be set before Print below, because the PrintPage handler takes no
            // ticket parameters and reads them instead.
            oDocumentTipo = (int)eDocuTipo;
            dt_TicketDetalle = edt_Ticket;
            dt_TicketPie = edt_TicketPie;

            if (eImgLogo != null)
            {
                oImgLogo = eImgLogo;
                // Image.FromFile throws if the file is missing or is not a supported image; this
                // happens before any printing starts.
                oLogotipo = Image.FromFile(oImgLogo);
            }

            PrintDocument printDocument = new PrintDocument();
            printDocument.PrinterSettings.PrinterName = oPrinter.OPrinterName;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            // Paper size comes from the printer configuration; PaperSize takes its width and
            // height in hundredths of an inch.
            printDocument.DefaultPageSettings.PaperSize = new PaperSize(oPrinter.OPrinterName, oPrinter.OWidthPage, oPrinter.OHeightPage);
            // The handler is attached before Print, which raises PrintPage once per page; both
            // handlers set HasMorePages to false, so a single page is produced.
            printDocument.PrintPage += printDocument_PrintPage80;
            // An InvalidPrinterException from Print, raised when the configured printer name is
            // not valid, ends the call without printing and without a message; the document is
            // disposed in every case.
            try
            {
                printDocument.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            {
            }
            finally
            {
                printDocument.Dispose();
            }
        }

        /// <summary>
        /// Same sequence as ImprimoTicket80, but it attaches the narrow-layout handler
        /// printDocument_PrintPage58.
        /// </summary>
        public void ImprimoTicket58(DataTable edt_Ticket, DataTable edt_TicketPie, string eImgLogo, DocumentoTipo eDocuTipo)
        {
            oDocumentTipo = (int)eDocuTipo;
            dt_TicketDetalle = edt_Ticket;
            dt_TicketPie = edt_TicketPie;

            if (eImgLogo != null)
            {
                oImgLogo = eImgLogo;
                oLogotipo = Image.FromFile(oImgLogo);
            }

            PrintDocument printDocument = new PrintDocument();
            printDocument.PrinterSettings.PrinterName = oPrinter.OPrinterName;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Left = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Right = 0;
            printDocument.PrinterSettings.DefaultPageSettings.Margins.Bottom = 0;
            printDocument.DefaultPageSettings.PaperSize = new PaperSize(oPrinter.OPrinterName, oPrinter.OWidthPage, oPrinter.OHeightPage);
            printDocument.PrintPage += printDocument_PrintPage58;
            try
            {
                printDocument.Print();
            }
            catch (System.Drawing.Printing.InvalidPrinterException)
            {
            }
            finally
            {
                printDocument.Dispose();
            }
        }

        /// <summary>
        /// Draws the wider ticket from top to bottom: logo, company block, customer block, document
        /// title, number and date, item lines, VAT rows, totals, item count and closing text.
        /// Header data comes from detail row 0, items from every detail row, and tax figures from
        /// footer row 0. decimal.Parse uses the current culture, so amount text must be written in
        /// that culture's format.
        /// </summary>
        private void printDocument_PrintPage80(object sender, PrintPageEventArgs e)
        {
            // Running sum of Cantidad_Linea, printed as the item count near the end.
            decimal PaqC = 0;
            int DetalleCols = dt_TicketDetalle.Columns.Count;
            int RowsC = dt_TicketDetalle.Rows.Count;

            string nombre = "";
            string direccion = "";
            string ciudad = "";
            string telefono = "";
            string telefono2 = "";
            string cif = "";
            string email = "";
            string web = "";

            // Vertical cursor. Each later += inside a call argument moves it down first and then
            // passes the new value.
            float ticketPagePositionTop = 10;
            float Left = 0;
            // At the 0.9 scale below, 330 units span 297 hundredths of an inch on Windows.
            Width = 330;

            printColor = Brushes.Black;

            // On Mono this call already scales by 0.72, and the 0.9 below multiplies onto it, for
            // 0.648 overall.
            EnCentesimasDePulgada(e);
            e.Graphics.ScaleTransform(0.9f, 0.9f);

            // Mostrar logotipo de documento
            if (oMostrarLogo)
            {
                // The logo is a fixed 115 by 75 box at y = 0; centred in 330, its left edge is
                // (330 - 115) / 2 = 107 in integer division. The cursor then skips 80 units to
                // clear the box.
                PrintImage(e, oLogotipo, 0, 0, 115, 75, TicketAlignment.Centrado, Width);
                ticketPagePositionTop = ticketPagePositionTop + 80;
            }

            // Each company value replaces its empty default only when non-empty. ciudad is built
            // as postcode, then " - province", then " (town) ", e.g. P, R and T give "P - R (T) ".
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Nombre_Empresa"].ToString()))
            {
                nombre = dt_TicketDetalle.Rows[0]["Nombre_Empresa"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Direccion_Empresa"].ToString()))
            {
                direccion = dt_TicketDetalle.Rows[0]["Direccion_Empresa"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["CodPostal_Empresa"].ToString()))
            {
                ciudad = dt_TicketDetalle.Rows[0]["CodPostal_Empresa"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Provincia_Empresa"].ToString()))
            {
                ciudad = ciudad + " - " + dt_TicketDetalle.Rows[0]["Provincia_Empresa"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Poblacion_Empresa"].ToString()))
            {
                ciudad = ciudad + " (" + dt_TicketDetalle.Rows[0]["Poblacion_Empresa"].ToString() + ") ";
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Telefono_Empresa"].ToString()))
            {
                telefono = dt_TicketDetalle.Rows[0]["Telefono_Empresa"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Documento_Empresa"].ToString()))
            {
                cif = dt_TicketDetalle.Rows[0]["Documento_Empresa"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Email_Empresa"].ToString()))
            {
                email = dt_TicketDetalle.Rows[0]["Email_Empresa"].ToString();
            }

            // Empresa
            EstablecerFuente("Arial", 12.0F, FontStyle.Bold | FontStyle.Italic);
            // With the logo shown, the cursor goes 90 → 100 for the name, then 140, 160, 180, 200
            // and 220 for the following lines.
            PrintLinea(e, nombre, Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
            PrintLinea(e, direccion, Left, ticketPagePositionTop += 40, TicketAlignment.Centrado, Width);
            PrintLinea(e, ciudad, Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);
            // The labels print even when their value is empty.
            PrintLinea(e, "TELEFONO: " + telefono, Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);
            PrintLinea(e, "NIF:      " + cif, Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);
            PrintLinea(e, "EMAIL:    " + email, Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);

            // The customer block reuses the same string variables and the same non-empty checks as
            // the company block.
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Nombre_Cliente"].ToString()))
            {
                nombre = dt_TicketDetalle.Rows[0]["Nombre_Cliente"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Direccion_Cliente"].ToString()))
            {
                direccion = dt_TicketDetalle.Rows[0]["Direccion_Cliente"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["CodPostal_Cliente"].ToString()))
            {
                ciudad = dt_TicketDetalle.Rows[0]["CodPostal_Cliente"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Provincia_Cliente"].ToString()))
            {
                ciudad = ciudad + " - " + dt_TicketDetalle.Rows[0]["Provincia_Cliente"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Poblacion_Cliente"].ToString()))
            {
                ciudad = ciudad + " (" + dt_TicketDetalle.Rows[0]["Poblacion_Cliente"].ToString() + ") ";
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Telefono_Cliente"].ToString()))
            {
                telefono = dt_TicketDetalle.Rows[0]["Telefono_Cliente"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Documento_Cliente"].ToString()))
            {
                cif = dt_TicketDetalle.Rows[0]["Documento_Cliente"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Email_Cliente"].ToString()))
            {
                email = dt_TicketDetalle.Rows[0]["Email_Cliente"].ToString();
            }

            // Cliente
            EstablecerFuente("Arial", 12.0F, FontStyle.Bold | FontStyle.Italic);
            // A blank centred line adds spacing before the customer heading; the heading and the
            // rest of this block are left-aligned.
            PrintLinea(e, " ", Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
            PrintLinea(e, "Datos del Cliente", Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
            PrintLinea(e, nombre, Left, ticketPagePositionTop += 25, TicketAlignment.Izquierda, Width);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
            PrintLinea(e, direccion, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);
            PrintLinea(e, ciudad, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);
            PrintLinea(e, "TELEFONO: " + telefono, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);
            PrintLinea(e, "NIF:      " + cif, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);
            PrintLinea(e, "EMAIL:    " + email, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);
            PrintLinea(e, " ", Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width);

            // Documento
            switch (oDocumentTipo)
            {
                // Each document type draws its title at 14 pt bold; only Factura draws an extra
                // rule above the title and appends " SIMPLIFICADA ".
                case (int)DocumentoTipo.Presupuesto:
                    nombre = "PRESUPUESTO";
                    EstablecerFuente("Arial", 14.0F, FontStyle.Bold);
                    PrintLinea(e, nombre, Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
                    break;

                case (int)DocumentoTipo.Pedido:
                    nombre = "PEDIDO";
                    EstablecerFuente("Arial", 14.0F, FontStyle.Bold);
                    PrintLinea(e, nombre, Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
                    break;

                case (int)DocumentoTipo.Albaran:
                    nombre = "ALBARÁN";
                    EstablecerFuente("Arial", 14.0F, FontStyle.Bold);
                    PrintLinea(e, nombre, Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
                    break;

                case (int)DocumentoTipo.Factura:
                    PrintRaya(e, printColor, 2, ticketPagePositionTop += 25, Width + 10);
                    nombre = "FACTURA";
                    EstablecerFuente("Arial", 14.0F, FontStyle.Bold);
                    PrintLinea(e, nombre + " SIMPLIFICADA ", Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
                    break;
            }
            // The rule runs from x = 2 to 2 + 340 = 342, slightly wider than the 330 layout width.
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 25, Width + 10);

            // Serie y Fecha
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["NumeroDoc_Cab"].ToString()))
            {
                // NumeroDoc_Cab and Fecha_Cab are read into the spare web and telefono2 variables;
                // each stays empty when its field is empty.
                web = dt_TicketDetalle.Rows[0]["NumeroDoc_Cab"].ToString();
            }
            if (!string.IsNullOrEmpty(dt_TicketDetalle.Rows[0]["Fecha_Cab"].ToString()))
            {
                telefono2 = dt_TicketDetalle.Rows[0]["Fecha_Cab"].ToString();
            }
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
            // Number and date go on separate lines in this layout; with Izquierda alignment the
            // width argument has no effect.
            PrintLinea(e, "NÚMERO: " + web, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "FECHA:  " + telefono2, Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, Width - 10);


            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
            // Column headers sit at fixed x positions 0, 45 and 250; the item lines below use
            // matching positions.
            PrintLinea(e, "Cant", 0, ticketPagePositionTop += 20, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "Descripcion", 45, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "Importe", 250, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 20, Width + 10);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);

            ticketPagePositionTop = ticketPagePositionTop + 5;

            // Agr_Linea of the previous row, so a group heading prints only when the value
            // changes; starting empty, the first row gets a heading unless its group value is
            // empty.
            string clienteAux = "";
            foreach (DataRow row in dt_TicketDetalle.Rows)
            {
                // Agrupar por Empresa
                if (oDocumentTipo == (int)DocumentoTipo.Factura &&
                    clienteAux != (string)row["Agr_Linea"])
                {

                    // Only Factura groups its lines. Rows must arrive sorted by Agr_Linea for each
                    // group to get a single heading, because a heading prints whenever consecutive
                    // values differ.
                    EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
                    PrintLinea(e, (string)row["Agr_Linea"], 0, ticketPagePositionTop, TicketAlignment.Derecha, 45);
                    EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
                    ticketPagePositionTop = ticketPagePositionTop + 20;
                }
                // Quantity is right-aligned in a 45-unit column, the description starts at x = 50,
                // and the amount is right-aligned in 245 to 320 with a euro sign. The (string)
                // casts need text columns; a DBNull or a number there throws InvalidCastException.
                PrintLinea(e, (string)row["Cantidad_Linea"], 0, ticketPagePositionTop, TicketAlignment.Derecha, 45);
                PrintLinea(e, (string)row["Descripcion_Linea"], 50, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, (string)row["Imp_Neto_Linea"] + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                clienteAux = (string)row["Agr_Linea"];

                // The quantity is summed as a decimal; text that does not parse in the current
                // culture throws FormatException and stops the page.
                PaqC = PaqC + decimal.Parse(row["Cantidad_Linea"].ToString());
                ticketPagePositionTop = ticketPagePositionTop + 20;
            }

            // Cabecera Impte. Neto IVA
            ticketPagePositionTop += 20;
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
            // Tax table headers sit at x = 0, 105, 155 and 235, matching the amount columns below.
            PrintLinea(e, "B.IMPONIBLE", 0, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "% IVA", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "CUOTA IVA", 155, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "IMP. TOTAL", 235, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 20, Width + 10);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);

            decimal vParcialTotal;
            decimal vTotalBase;
            decimal vTotalIVA;

            vParcialTotal = 0;
            vTotalBase = 0;
            vTotalIVA = 0;

            // Each of the four VAT bands (Gene, Redu, SupR, Excl) prints one row only when its tax
            // is non-zero: base, rate, tax and base + tax. For example, base 100 and tax 21 at 21
            // % print 100 €, 21 %, 21 € and 121 €.
            if (decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaGene_Pie"].ToString()) != 0)
            {
                ticketPagePositionTop += 5;
                // decimal.ToString keeps the scale parsed from the text, so "21.00" prints with
                // two decimals and "21" with none.
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIGene_Pie"].ToString())).ToString() + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Porc_IvaGene_Pie"].ToString())).ToString() + " %", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, ((decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaGene_Pie"].ToString()))).ToString() + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);

                vParcialTotal = decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaGene_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIGene_Pie"].ToString());
                PrintLinea(e, (vParcialTotal).ToString() + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                ticketPagePositionTop += 15;
            }

            if (decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaRedu_Pie"].ToString()) != 0)
            {
                ticketPagePositionTop += 5;
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIRedu_Pie"].ToString())).ToString() + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Porc_IvaRedu_Pie"].ToString())).ToString() + " %", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, ((decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaRedu_Pie"].ToString()))).ToString() + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);

                vParcialTotal = decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaRedu_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIRedu_Pie"].ToString());
                PrintLinea(e, (vParcialTotal).ToString() + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                ticketPagePositionTop += 15;
            }

            if (decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaSupR_Pie"].ToString()) != 0)
            {
                ticketPagePositionTop += 5;
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Imp_BISupR_Pie"].ToString())).ToString() + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Porc_IvaSupR_Pie"].ToString())).ToString() + " %", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, ((decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaSupR_Pie"].ToString()))).ToString() + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);

                vParcialTotal = decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaSupR_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BISupR_Pie"].ToString());
                PrintLinea(e, (vParcialTotal).ToString() + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                ticketPagePositionTop += 15;
            }

            if (decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaExcl_Pie"].ToString()) != 0)
            {
                ticketPagePositionTop += 5;
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIExcl_Pie"].ToString())).ToString() + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
                PrintLinea(e, (decimal.Parse(dt_TicketPie.Rows[0]["Porc_IvaExcl_Pie"].ToString())).ToString() + " %", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, ((decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaExcl_Pie"].ToString()))).ToString() + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);

                vParcialTotal = decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaExcl_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIExcl_Pie"].ToString());
                PrintLinea(e, (vParcialTotal).ToString() + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                ticketPagePositionTop += 15;
            }


            PrintRaya(e, printColor, 2, ticketPagePositionTop += 5, Width + 10);
            ticketPagePositionTop += 5;
            // The totals add all four bands whatever the non-zero tests above decided, so a band
            // with zero tax still adds its base: bases 100 and 50 with taxes 21 and 0 give 150 €,
            // 21 € and 171 €.
            vTotalBase = decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIGene_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIRedu_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BISupR_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_BIExcl_Pie"].ToString());
            vTotalIVA = decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaGene_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaRedu_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaSupR_Pie"].ToString()) + decimal.Parse(dt_TicketPie.Rows[0]["Imp_IvaExcl_Pie"].ToString());
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
            PrintLinea(e, (vTotalBase).ToString() + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
            PrintLinea(e, (vTotalIVA).ToString() + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);
            PrintLinea(e, (vTotalBase + vTotalIVA).ToString() + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);

            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);

            // Cabecera Articulos Comprados
            ticketPagePositionTop += 30;
            // PaqC prints in decimal form; quantities 2 and 1.5 give "Total Productos Comprados:
            // 3.5." where the culture uses a point separator.
            var vParcialText = "Total Productos Comprados: " + PaqC.ToString() + ".";
            PrintLinea(e, vParcialText, 0, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            // The date and the logged-in user share one line: the += in the date call moves the
            // cursor, and the user name is right-aligned to end at x = 320.
            PrintLinea(e, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), 0, ticketPagePositionTop += 30, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "LE ATENDIO " + Common.Cache.UserLoginCache.UserName.ToUpperInvariant(), 0, ticketPagePositionTop, TicketAlignment.Derecha, Width - 10);

            // Cabecera Footer
            EstablecerFuente("Arial", 16.0F, FontStyle.Bold);
            PrintLinea(e, "Gracias por su visita.", 0, ticketPagePositionTop += 30, TicketAlignment.Centrado, Width);
            ticketPagePositionTop += 30;
            PrintLinea(e, Environment.NewLine + Environment.NewLine, 0, ticketPagePositionTop += 30, TicketAlignment.Centrado, Width);

            // Everything goes on one page; content below the paper height set in ImprimoTicket80
            // does not continue onto another page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Narrow layout with the same top-to-bottom order as the 80 layout but no customer block,
        /// drawn at 0.6 scale with an 18 pt company name. Its tax rows come from a loop over the
        /// four bands, using double and DoFormat.
        /// </summary>
        private void printDocument_PrintPage58(object sender, PrintPageEventArgs e)
        {
            // Item count kept as a float, parsed with float.Parse in the current culture.
            float PaqC = 0;
            int DetalleCols = dt_TicketDetalle.Columns.Count;
            int RowsC = dt_TicketDetalle.Rows.Count;

            float ticketPagePositionTop = 10;
            float Left = 0;
            Width = 330;

            printColor = Brushes.Black;

            EnCentesimasDePulgada(e);
            // The 0.6 scale maps the 330-unit width to 198 hundredths of an inch on Windows; on
            // Mono it becomes 0.432 overall after the 0.72 step.
            e.Graphics.ScaleTransform(0.6f, 0.6f);

            // Mostrar logotipo de documento
            if (oMostrarLogo)
            {
                PrintImage(e, oLogotipo, 0, 0, 115, 75, TicketAlignment.Centrado, Width);
                ticketPagePositionTop = ticketPagePositionTop + 80;
            }

            // Empresa
            // The company, number and date come from the first detail row, as in the 80 mm layout.
            DataRow oCab = dt_TicketDetalle.Rows[0];
            EstablecerFuente("Arial", 18.0F, FontStyle.Bold | FontStyle.Italic);
            PrintLinea(e, oCab["Nombre_Empresa"].ToString(), Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
            PrintLinea(e, oCab["Direccion_Empresa"].ToString(), Left, ticketPagePositionTop += 40, TicketAlignment.Centrado, Width);
            // DataRow values are concatenated as objects, so a DBNull field prints as an empty
            // string instead of throwing.
            PrintLinea(e, oCab["CodPostal_Empresa"] + " - " + oCab["Poblacion_Empresa"], Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);
            PrintLinea(e, "Tel.: " + oCab["Telefono_Empresa"], Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);
            PrintLinea(e, "NIF: " + oCab["Documento_Empresa"], Left, ticketPagePositionTop += 20, TicketAlignment.Centrado, Width);


            PrintRaya(e, printColor, 2, ticketPagePositionTop += 25, Width + 10);
            EstablecerFuente("Arial", 16.0F, FontStyle.Bold);
            // The title comes from an array indexed by oDocumentTipo; its four entries follow the
            // DocumentoTipo order 0 to 3.
            PrintLinea(e, new[] { "PRESUPUESTO", "PEDIDO", "ALBARÁN", "FACTURA SIMPLIFICADA" }[oDocumentTipo] + " ", Left, ticketPagePositionTop += 10, TicketAlignment.Centrado, Width);
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 25, Width + 10);

            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);
            PrintLinea(e, "Nº: " + oCab["NumeroDoc_Cab"], Left, ticketPagePositionTop += 20, TicketAlignment.Izquierda, 0);
            // Unlike the 80 layout, the number and date share a line, with the date right-aligned
            // to end at x = 320.
            PrintLinea(e, "FECHA: " + oCab["Fecha_Cab"], Left, ticketPagePositionTop, TicketAlignment.Derecha, Width - 10);
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 20, Width + 10);

            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
            PrintLinea(e, "Cant", 0, ticketPagePositionTop += 20, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "Descripcion", 45, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "Importe", 250, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 20, Width + 10);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);

            ticketPagePositionTop = ticketPagePositionTop + 5;

            foreach (DataRow row in dt_TicketDetalle.Rows)
            {
                // The same line columns as the 80 mm layout: text amounts in the current culture.
                PaqC = PaqC + float.Parse(row["Cantidad_Linea"].ToString());
                PrintLinea(e, (string)row["Cantidad_Linea"], 0, ticketPagePositionTop, TicketAlignment.Derecha, 45);
                PrintLinea(e, (string)row["Descripcion_Linea"], 50, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, (string)row["Imp_Neto_Linea"] + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                ticketPagePositionTop = ticketPagePositionTop + 20;
            }

            PrintRaya(e, printColor, 2, ticketPagePositionTop, Width + 10);
            ticketPagePositionTop = ticketPagePositionTop + 20;
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
            PrintLinea(e, "B.IMPONIBLE", 0, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "% IVA", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "CUOTA IVA", 155, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            // The total header sits at x = 240 here, against 235 in the 80 layout.
            PrintLinea(e, "IMP. TOTAL", 240, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 20, Width + 10);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);

            ticketPagePositionTop = ticketPagePositionTop + 5;
            // One row per VAT band with tax, base + tax = total, from the footer table; the totals
            // add every band.
            double vTotalBase = 0;
            double vTotalIVA = 0;
            foreach (string banda in new[] { "Gene", "Redu", "SupR", "Excl" })
            {
                // Column names are built from the band code, e.g. "Imp_BI" + "Redu" + "_Pie" gives
                // Imp_BIRedu_Pie; double.Parse uses the current culture.
                double vBase = double.Parse(dt_TicketPie.Rows[0]["Imp_BI" + banda + "_Pie"].ToString());
                double vIva = double.Parse(dt_TicketPie.Rows[0]["Imp_Iva" + banda + "_Pie"].ToString());
                vTotalBase += vBase;
                vTotalIVA += vIva;
                // The sums are updated before this test, so a zero-tax band skips only its printed
                // row.
                if (vIva == 0)
                    continue;
                // DoFormat gives two decimals, e.g. 100 → "100.00" with the current culture's
                // separator; the rate column instead prints the raw field value followed by "%".
                PrintLinea(e, DoFormat(vBase) + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
                PrintLinea(e, dt_TicketPie.Rows[0]["Porc_Iva" + banda + "_Pie"] + "%", 105, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
                PrintLinea(e, DoFormat(vIva) + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);
                PrintLinea(e, DoFormat(vBase + vIva) + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
                ticketPagePositionTop += 20;
            }
          
            PrintRaya(e, printColor, 2, ticketPagePositionTop += 5, Width + 10);

            ticketPagePositionTop = ticketPagePositionTop + 5;
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Bold);
            PrintLinea(e, DoFormat(vTotalBase) + " €", 0, ticketPagePositionTop, TicketAlignment.Derecha, 95);
            PrintLinea(e, DoFormat(vTotalIVA) + " €", 155, ticketPagePositionTop, TicketAlignment.Derecha, 81);
            PrintLinea(e, DoFormat(vTotalBase + vTotalIVA) + " €", 245, ticketPagePositionTop, TicketAlignment.Derecha, 75);
            EstablecerFuente("Arial", fontSizeImprimir, FontStyle.Regular);

            ticketPagePositionTop = ticketPagePositionTop + 30;
            var vParcialText = "Total Productos Comprados: " + PaqC.ToString() + ".";
            PrintLinea(e, vParcialText, 0, ticketPagePositionTop, TicketAlignment.Izquierda, 0);
            // The time prints without seconds, unlike the 80 layout.
            PrintLinea(e, DateTime.Now.ToString("dd/MM/yyyy HH:mm"), Left, ticketPagePositionTop += 30, TicketAlignment.Izquierda, 0);
            PrintLinea(e, "LE ATENDIO " + Common.Cache.UserLoginCache.UserName.ToUpperInvariant(), 0, ticketPagePositionTop, TicketAlignment.Derecha, Width - 10);

            EstablecerFuente("Arial", 16.0F, FontStyle.Bold);
            PrintLinea(e, "Gracias por su visita.", 0, ticketPagePositionTop += 30, TicketAlignment.Centrado, Width);

            e.HasMorePages = false;
        }

        /// <summary>
        /// The layouts are drawn in hundredths of an inch, the units of a printer's page on
        /// Windows. Mono draws the printer page's text in points (1/72 inch) whatever its PageUnit,
        /// but its lines and images in the PageUnit; there the page is set to points, so both
        /// agree, and the drawing is scaled by 72/100.
        /// </summary>
        private static void EnCentesimasDePulgada(PrintPageEventArgs e)
        {
            // Type.GetType returns null unless the Mono runtime type is present, so on .NET
            // Framework the page keeps its default units and no scaling is added.
            if (Type.GetType("Mono.Runtime") != null)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
        }

        /// <summary>
        /// Replaces the shared printFont used by every following PrintLinea call; each call creates
        /// a new Font.
        /// </summary>
        public void EstablecerFuente(string fontName, float fontSize, FontStyle fontstyle)
        {
            printFont = new Font(fontName, fontSize, fontstyle);
        }

        /// <summary>
        /// Draws the image in a box eWidth by eHeigth at eY. For Centrado the given eX is discarded
        /// and the padding is (WidthParcial - eWidth) / 2 in integer arithmetic; for Derecha the
        /// box ends at eX + WidthParcial.
        /// </summary>
        private void PrintImage(PrintPageEventArgs e, Image eImg, int eX, int eY, int eWidth, int eHeigth, TicketAlignment ticketAlignment, int WidthParcial)
        {
            switch (ticketAlignment)
            {
                case TicketAlignment.Izquierda:
                    xPadding = 0;
                    break;

                case TicketAlignment.Centrado:
                    eX = 0;
                    xPadding = (WidthParcial - eWidth) / 2;
                    break;

                case TicketAlignment.Derecha:
                    xPadding = WidthParcial - eWidth;
                    break;
            }
            e.Graphics.DrawImage(eImg, new Rectangle(eX + (int)xPadding, eY, eWidth, eHeigth));
        }

        /// <summary>
        /// Aligns text within WidthParcial, using its measured width in the current printFont.
        /// Centrado ignores eX and centres in 0..WidthParcial, so a 130-wide string in 330 starts
        /// at 100. Derecha keeps eX: text 40 wide with eX 245 and width 75 starts at 280 and ends
        /// at 320. Text wider than WidthParcial gets a negative padding and starts left of eX.
        /// </summary>
        private void PrintLinea(PrintPageEventArgs e, string eTexto, float eX, float eY, TicketAlignment ticketAlignment, int WidthParcial)
        {
            switch (ticketAlignment)
            {
                case TicketAlignment.Izquierda:
                    xPadding = 0;
                    break;
                case TicketAlignment.Centrado:
                    eX = 0;
                    size = e.Graphics.MeasureString(eTexto, printFont);
                    xPadding = (WidthParcial - size.Width) / 2;
                    break;

                case TicketAlignment.Derecha:
                    size = e.Graphics.MeasureString(eTexto, printFont);
                    xPadding = WidthParcial - size.Width;
                    break;
            }
            // xPadding is a shared field, but each named alignment sets it in the switch before
            // this draw.
            e.Graphics.DrawString(eTexto, printFont, printColor, eX + xPadding, eY);
        }

        /// <summary>
        /// Draws a horizontal line of pen width 1 from (eX, eY) to (eX + eWidth, eY) in the given
        /// brush colour.
        /// </summary>
        private void PrintRaya(PrintPageEventArgs e, Brush ecolor, float eX, float eY, float eWidth)
        {
            Pen p = new Pen(ecolor, 1);
            PointF point1 = new PointF(eX, eY);
            PointF point2 = new PointF(eX + eWidth, eY);
            e.Graphics.DrawLine(p, point1, point2);
        }

        /// <summary>
        /// Passes the configured printer name and printer settings to
        /// RawPrinterTicketsHelper.CutPaper; it reads the oPrinter set by the constructor.
        /// </summary>
        public void CortaTicket()
        {
            RawPrinterTicketsHelper.CutPaper(oPrinter.OPrinterName, oPrinter);
        }

        /// <summary>
        /// Passes the configured printer name and printer settings to
        /// RawPrinterTicketsHelper.OpenCashDrawer1, reading the same oPrinter.
        /// </summary>
        public void AbreCajon()
        {
            RawPrinterTicketsHelper.OpenCashDrawer1(oPrinter.OPrinterName, oPrinter);
        }

        /// <summary>
        /// True when the value is neither null nor DBNull and its text parses as a decimal in the
        /// current culture.
        /// </summary>
        private bool ColumnIsNumeric(object o)
        {
            decimal test;
            return (o != null && !(o is System.DBNull) && decimal.TryParse(Convert.ToString(o), out test));
        }

        /// <summary>
        /// Formats with exactly two decimals, rounding, e.g. 121 → "121.00" and 3.456 → "3.46"; the
        /// separator follows the current culture.
        /// </summary>
        public static string DoFormat(double myNumber)
        {
            var s = string.Format("{0:0.00}", myNumber);
            return s;
        }

        /// <summary>
        /// Returns eChar repeated eVeces times; 0 gives an empty string and a negative count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private string Replicate(char eChar, int eVeces)
        {
            return new string(eChar, eVeces);
        }

    }
}
