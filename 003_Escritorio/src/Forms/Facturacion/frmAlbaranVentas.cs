/*
 * Lists the sales delivery notes ("ALBA-V") of the session's default fiscal year. One button
 * prints the current row as a document and another prints it as a ticket. CargarDatos supplies the
 * rows and Columnas names the columns.
 */
using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The sales delivery notes of the current fiscal year (all its periods) in the user's
    /// delegation.
    /// </summary>
    public class frmAlbaranVentas : frmMaestroLista
    {
        public frmAlbaranVentas()
        {
            setTitulo("Albaranes de ventas");
            AgregarBoton("Imprimir", (s, e) => frmInformes.ImprimirDocumento("ALBA-V", FilaActual));
            // Does nothing when there is no current row; otherwise the row's DocId, converted to a
            // 64-bit integer, picks the note to print.
            AgregarBoton("Ticket", (s, e) => { if (FilaActual != null) Clases_ImpresoraTicket.TicketAlbaran.Imprimir(System.Convert.ToInt64(FilaActual["DocId"])); });
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            // Months 1 to 12 and the dates "Y-01-01" to "Y-12-31", for a year "Y", cover the whole
            // year. int.Parse throws if DefaultEjercicio is not numeric.
            return new TFacturasModel("ALBA-V").Select_Lista_RegistrosView(int.Parse(cEjercicio), 1, 12, cEjercicio + "-01-01", cEjercicio + "-12-31", "", "");
        }

        protected override string[] Columnas => new[] { "Fecha Emisión", "Num_Doc", "Destinatario", "DNI o CIF", "Base_Imp", "Iva", "Total", "Facturado" };
    }
}
