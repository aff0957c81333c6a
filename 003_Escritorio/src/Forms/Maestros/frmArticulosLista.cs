using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The articles.
    /// </summary>
    public class frmArticulosLista : frmMaestroLista
    {
        public frmArticulosLista()
        {
            setTitulo("Artículos");
        }

        protected override DataTable CargarDatos()
        {
            return new TArticulosModel().Select_Lista_RegistrosView();
        }
    }
}
