/*
 * Lists social security records and prints them with the TSeguridadSocial report type, limited to
 * year, month, name and amount.
 */
using Common.Cache;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The social security records of the current fiscal year.
    /// </summary>
    public class frmSeguridadSocialLista : frmMaestroLista
    {
        public frmSeguridadSocialLista()
        {
            setTitulo("Seguridad Social");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TSeguridadSocial, dt));
        }

        protected override DataTable CargarDatos()
        {
            // The fiscal year is read from the login cache inside each load, so a change of
            // default year shows on the next reload.
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            // The year is passed twice, to the model constructor and to the query, together with
            // the inherited lInforme flag.
            return new TSeguridadSocialModel(cEjercicio).Select_Lista_RegistrosView(cEjercicio, lInforme);
        }

        protected override string[] Columnas => new[] { "Ano", "Mes", "Name", "Importe" };
    }
}
