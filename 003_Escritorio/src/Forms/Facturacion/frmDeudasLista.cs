/*
 * Lists the grouped debts of the sales invoices ("FACT-V") of the session's fiscal year, with what
 * is paid and what is pending. The print action prints the loaded table as the grouped-debts
 * report.
 */
using Common.Cache;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The debts of the sales invoices of the current fiscal year, grouped.
    /// </summary>
    public class frmDeudasLista : frmMaestroLista
    {
        public frmDeudasLista()
        {
            setTitulo("Cobros y pagos");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.DeudasAgrupado, dt));
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            // The range runs from January 1 to December 31 of the year, and the inherited lInforme
            // flag is passed through to the query.
            return new THistoricoPagosModel().Select_Lista_View_DeudaAgrupada("FACT-V", int.Parse(cEjercicio), cEjercicio + "-01-01", cEjercicio + "-12-31", "", lInforme);
        }

        protected override string[] Columnas => new[] { "Nombre", "Documentos", "Total", "Pagado", "Pendiente" };
    }
}
