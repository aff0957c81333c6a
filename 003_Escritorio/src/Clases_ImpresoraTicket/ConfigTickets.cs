/*
 * Holds the ticket-printing settings, loaded once from the first row of a DataTable: the printer
 * name and ticket format for the cash-desk and kitchen printers, plus a logo path and whether to
 * show it. After construction, the values live only in these properties, and their setters can
 * change them.
 */
using System.Data;

namespace Escritorio.Clases_ImpresoraTicket
{
    public class ConfigTickets
    {
        /// <summary>
        /// Only row 0 is read, so an empty table throws and any extra rows are ignored.
        /// </summary>
        public ConfigTickets(DataTable DT)
        {
            oPrinterCaja = DT.Rows[0]["PrinterCaja"].ToString();
            // This unboxing cast needs the column to hold exactly the enum's underlying type; any
            // other stored type throws InvalidCastException.
            oPrinterCajaFormato = (PrintTicket.TicketTipo) DT.Rows[0]["PrinterCajaFormato"];
            oPrinterCocina = DT.Rows[0]["PrinterCocina"].ToString();
            oPrinterCocinaFormato = (PrintTicket.TicketTipo)DT.Rows[0]["PrinterCocinaFormato"];
            OImgLogo = DT.Rows[0]["ImgLogo"].ToString();
            // A DBNull in this column throws, since it cannot be cast to bool.
            OMostrarLogotipo = (bool)DT.Rows[0]["MostrarLogo"];
        }

        

        #region Propiedades
        string oPrinterCaja;
        public string OPrinterCaja
        {
            get { return oPrinterCaja; }
            set { oPrinterCaja = value; }
        }
        string oPrinterCocina;
        public string OPrinterCocina
        {
            get { return oPrinterCocina; }
            set { oPrinterCocina = value; }
        }

        PrintTicket.TicketTipo oPrinterCocinaFormato;
        public PrintTicket.TicketTipo OPrinterCocinaFormato
        {
            get { return oPrinterCocinaFormato; }
            set { oPrinterCocinaFormato = value; }
        }

        PrintTicket.TicketTipo oPrinterCajaFormato;
        public PrintTicket.TicketTipo OPrinterCajaFormato
        {
            get { return oPrinterCajaFormato; }
            set { oPrinterCajaFormato = value; }
        }

        string oImgLogo;
        public string OImgLogo
        {
            get { return oImgLogo; }
            set { oImgLogo = value; }
        }

        bool oMostrarLogotipo;
        public bool OMostrarLogotipo
        {
            get { return oMostrarLogotipo; }
            set { oMostrarLogotipo = value; }
        }
        #endregion
    }
}
