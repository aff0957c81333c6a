using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The sales invoices of the current fiscal year (all its periods) in the user's
    /// delegation.
    /// </summary>
    public class frmFacturasVentas : frmMaestroLista
    {
        public frmFacturasVentas()
        {
            setTitulo("Facturas de ventas");
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            return new TFacturasModel("FACT-V").Select_Lista_RegistrosView(int.Parse(cEjercicio), 1, 12, cEjercicio + "-01-01", cEjercicio + "-12-31", "", "");
        }

        protected override string[] Columnas => new[] { "Fecha Emisión", "Num_Doc", "Destinatario", "DNI o CIF", "Base_Imp", "Iva", "Imp. Irpf", "Total", "Deuda", "P", "R" };
    }
}
