using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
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
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            return new TSeguridadSocialModel(cEjercicio).Select_Lista_RegistrosView(cEjercicio);
        }

        protected override string[] Columnas => new[] { "Ano", "Mes", "Name", "Importe" };
    }
}
