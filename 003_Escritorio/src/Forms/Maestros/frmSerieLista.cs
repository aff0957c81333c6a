using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The document series; Nuevo and Modificar (or a double click) open frmSerieEditar.
    /// </summary>
    public class frmSerieLista : frmMaestroLista
    {
        public frmSerieLista()
        {
            setTitulo("Series");
            AgregarBoton("Nuevo", (s, e) => Editar(frm => frm.Anadir("Añadir")));
            AgregarBoton("Modificar", (s, e) => Modificar());
            dtgDatos.DoubleClick += (s, e) => Modificar();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TSerie, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TSerieModel().Select_Lista_Registros();
        }

        protected override string[] Columnas => new[] { "Code", "Name" };

        private void Modificar()
        {
            if (FilaActual != null)
                Editar(frm => frm.Visualizar(FilaActual["Code"].ToString(), "Modificar"));
        }

        /// <summary>Shows the series editor as a dialog, loaded by cargar, then reads the list again.</summary>
        private void Editar(Action<frmSerieEditar> cargar)
        {
            using (var frm = new frmSerieEditar("Series"))
            {
                cargar(frm);
                frm.ShowDialog();
            }
            Recargar();
        }
    }
}
