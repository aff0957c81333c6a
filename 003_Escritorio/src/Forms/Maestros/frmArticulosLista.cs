using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Forms.Login;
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
            AgregarBoton("Imprimir", (s, e) => { using (var frm = new frmImpArticulos()) frm.ShowDialog(); });
        }

        protected override DataTable CargarDatos()
        {
            return new TArticulosModel().Select_Lista_RegistrosView();
        }
    }
}
