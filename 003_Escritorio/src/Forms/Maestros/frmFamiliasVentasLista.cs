/*
 * Lists the sales families through the model's view query, passing the inherited lInforme flag on
 * to it, and prints them with the TFamiliasVentas report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The sales families.
    /// </summary>
    public class frmFamiliasVentasLista : frmMaestroLista
    {
        public frmFamiliasVentasLista()
        {
            setTitulo("Familias");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TFamiliasVentas, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TFamiliasVentasModel().Select_Lista_RegistrosView(lInforme);
        }
    }
}
