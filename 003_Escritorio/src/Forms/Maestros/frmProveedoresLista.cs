using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The suppliers (third parties of type PRO).
    /// </summary>
    public class frmProveedoresLista : frmMaestroLista
    {
        public frmProveedoresLista()
        {
            setTitulo("Proveedores");
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel("PRO").Select_Lista_RegistrosView();
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
