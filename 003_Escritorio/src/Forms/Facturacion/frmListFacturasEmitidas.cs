using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The register of issued invoices of the current fiscal year, one row per invoice and VAT
    /// band.
    /// </summary>
    public class frmListFacturasEmitidas : frmMaestroLista
    {
        public frmListFacturasEmitidas()
        {
            setTitulo("Facturas emitidas");
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            return new TFacturasModel("FACT-V").Select_Lista_RegistrosView_Emitidas(int.Parse(cEjercicio), 1, 12, cEjercicio + "-01-01", cEjercicio + "-12-31", "", "", "");
        }
    }
}
