using DataServer.Models;
using DLL_Plantillas.Objects;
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
        }

        protected override DataTable CargarDatos()
        {
            return new TFamiliasVentasModel().Select_Lista_RegistrosView();
        }
    }
}
