using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Forms.Login;
using System;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The articles. Nuevo and Modificar (or a double click) open the article editor; Imprimir
    /// opens the article print menu.
    /// </summary>
    public class frmArticulosLista : frmMaestroLista
    {
        public frmArticulosLista()
        {
            setTitulo("Artículos");
            AgregarBoton("Nuevo", (s, e) => Editar("Nuevo Artículo", frm => frm.Anadir("Añadir")));
            AgregarBoton("Modificar", (s, e) => Modificar());
            AgregarBoton("Imprimir", (s, e) => { using (var frm = new frmImpArticulos()) frm.ShowDialog(); });
            dtgDatos.DoubleClick += (s, e) => Modificar();
        }

        private void Modificar()
        {
            if (FilaActual != null)
                Editar("Modificar Artículo", frm => frm.Visualizar(FilaActual["Codigo"].ToString(), "Modificar"));
        }

        /// <summary>Shows the article editor as a dialog, loaded by cargar, then reads the list again.</summary>
        private void Editar(string cTitulo, Action<frmArticulosEditar> cargar)
        {
            using (var frm = new frmArticulosEditar(cTitulo))
            {
                cargar(frm);
                frm.ShowDialog();
            }
            Recargar();
        }

        protected override DataTable CargarDatos()
        {
            return new TArticulosModel().Select_Lista_RegistrosView();
        }
    }
}
