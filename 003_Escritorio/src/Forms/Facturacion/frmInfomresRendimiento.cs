/*
 * Builds the performance report for the Desde and Hasta dates from the FACT-V invoice model; the
 * constructor adds the period choice that CargarDatos reads.
 */
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The performance report of the chosen period (Desde / Hasta).
    /// </summary>
    public class frmInfomresRendimiento : frmMaestroLista
    {
        public frmInfomresRendimiento()
        {
            setTitulo("Informe de rendimiento");
            AgregarPeriodo();
        }

        protected override DataTable CargarDatos()
        {
            // .Date drops the time of day, so a Hasta of 18:30 is sent as midnight of that same
            // day.
            return new TFacturasModel("FACT-V").Select_Informe_Rendimiento(dtpDesde.Value.Date, dtpHasta.Value.Date);
        }
    }
}
