using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The payrolls of the current month of the current fiscal year.
    /// </summary>
    public class frmNominasLista : frmMaestroLista
    {
        public frmNominasLista()
        {
            setTitulo("Nóminas");
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            string cMes = System.DateTime.Today.Month.ToString();
            return new TTrabajadoresNominasModel(cEjercicio, cMes).Select_Lista_RegistrosView(cEjercicio, cMes);
        }
    }
}
