/*
 * Lists the shipment states from their model and adds a print action that hands the table to
 * frmInformes.Imprimir with the TTipoEstadoEnvio report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The shipment states.
    /// </summary>
    public class frmTipoEstadoEnvioLista : frmMaestroLista
    {
        public frmTipoEstadoEnvioLista()
        {
            setTitulo("Estados de envío");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TTipoEstadoEnvio, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TTipoEstadoEnvioModel().Select_Lista_Registros();
        }

        /// <summary>
        /// Limits this list to the two columns named here, each state's Code and Name.
        /// </summary>
        protected override string[] Columnas => new[] { "Code", "Name" };
    }
}
