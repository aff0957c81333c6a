using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The lines of the purchase delivery notes (goods in) of the chosen period (Desde / Hasta).
    /// </summary>
    public class frmListEntradas : frmMaestroLista
    {
        public frmListEntradas()
        {
            setTitulo("Entradas");
            AgregarPeriodo();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TARTICULOSENTRADAS, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TFacturasModel("ALBA-C").Select_List_EntradasDia(dtpDesde.Value.Date, dtpHasta.Value.Date, lInforme);
        }
    }
}
