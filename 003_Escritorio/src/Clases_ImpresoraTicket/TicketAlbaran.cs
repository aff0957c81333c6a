using DataServer.Models;

namespace Escritorio.Clases_ImpresoraTicket
{
    /// <summary>
    /// Prints a sales delivery note as a ticket on the till printer of the ticket settings
    /// (Mae_Config_Tickets: printer and 58/80 mm format), then cuts the paper and opens the cash drawer.
    /// </summary>
    public static class TicketAlbaran
    {
        public static void Imprimir(long eDocId)
        {
            ConfigTickets oConfig = new ConfigTickets(new TConfigTicketsModel().Select_Lista_Registros());
            PrintTicket oTicket = new PrintTicket(new TImpresorasTicketsModel().Select_Id_Registro(oConfig.OPrinterCaja));
            TFacturasModel oModel = new TFacturasModel("ALBA-V");
            oTicket.ImprimirTicket(oModel.Select_Factura_Emitida_Report(eDocId), oModel.Select_Factura_EmitidaPie_Report(eDocId),
                oConfig.OPrinterCajaFormato, PrintTicket.DocumentoTipo.Albaran, oConfig.OImgLogo, oConfig.OMostrarLogotipo);
            oTicket.CortaTicket();
            oTicket.AbreCajon();
        }
    }
}
