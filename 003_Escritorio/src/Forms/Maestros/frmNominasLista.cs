/*
 * Lists payroll records and prints them with the TTrabajadoresNominas report type, limited to the
 * columns named in Columnas.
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
    /// The payrolls of the current fiscal year, every month.
    /// </summary>
    public class frmNominasLista : frmMaestroLista
    {
        public frmNominasLista()
        {
            setTitulo("Nóminas");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TTrabajadoresNominas, dt));
        }

        protected override DataTable CargarDatos()
        {
            // The fiscal year is read from the login cache inside each load, so a change of
            // default year shows on the next reload.
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            // The same year goes to both the model constructor and the query; the second argument
            // is left empty in both.
            return new TTrabajadoresNominasModel(cEjercicio, "").Select_Lista_RegistrosView(cEjercicio, "", lInforme);
        }

        protected override string[] Columnas => new[] { "Trabajador", "Ano", "Mes", "SalarioBruto", "CuotaSeguridadSocial", "RetencionIRPF", "SalarioNeto" };
    }
}
