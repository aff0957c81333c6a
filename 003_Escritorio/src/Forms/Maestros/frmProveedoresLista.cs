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
            AgregarBoton("Extracto", (s, e) => Extracto());
        }

        /// <summary>The statement of the selected supplier, as a dialog over the list.</summary>
        private void Extracto()
        {
            if (FilaActual == null)
                return;
            using (var frm = new frmExtractoTercero())
            {
                frm._CodeTercero = FilaActual["Id"].ToString();
                frm._NameTercero = FilaActual["Nombre"].ToString();
                // Shown once the dialog has loaded, so the grid keeps the layout the statement gives
                // its columns.
                frm.Load += (s, e) => frm.Visualizar("Proveedor");
                frm.ShowDialog();
            }
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel("PRO").Select_Lista_RegistrosView();
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
