/*
 * Lists the third parties of type AGT and prints them with the Transportes report type. Nuevo,
 * Modificar and a grid double click all go through Editar, which shows frmTransportesEditar as a
 * modal dialog and reloads the list once it closes.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The carriers (third parties of type AGT, as frmTransportesEditar makes them).
    /// </summary>
    public class frmTransportesLista : frmMaestroLista
    {
        public frmTransportesLista()
        {
            setTitulo("Transportes");
            AgregarBoton("Nuevo", (s, e) => Editar(frm => frm.Anadir("Añadir")));
            AgregarBoton("Modificar", (s, e) => Modificar());
            dtgDatos.DoubleClick += (s, e) => Modificar();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.Transportes, dt));
        }

        private void Modificar()
        {
            // With no current row nothing opens. Otherwise the row's Id is parsed as a Guid, so an
            // Id that is not in Guid form makes Guid.Parse throw a FormatException.
            if (FilaActual != null)
                Editar(frm => frm.Visualizar(Guid.Parse(FilaActual["Id"].ToString()), "Modificar"));
        }

        /// <summary>Shows the carrier editor as a dialog, loaded by cargar, then reads the list again.</summary>
        private void Editar(Action<frmTransportesEditar> cargar)
        {
            // cargar must run before ShowDialog, because it decides whether the editor starts on a
            // new carrier or on an existing one.
            using (var frm = new frmTransportesEditar("Transportes"))
            {
                cargar(frm);
                frm.ShowDialog();
            }
            // Runs however the dialog was closed, so the list is read again even after a cancel.
            Recargar();
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel("AGT").Select_Lista_RegistrosView(lInforme);
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
