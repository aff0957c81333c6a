/*
 * Lists the VAT types from their model and adds a print action that hands the table to
 * frmInformes.Imprimir with the Tiva report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The VAT types.
    /// </summary>
    public class frmTIvaLista : frmMaestroLista
    {
        public frmTIvaLista()
        {
            setTitulo("Tipos de IVA");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.Tiva, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TIvaModel().Select_Lista_Registros();
        }

        /// <summary>
        /// Shows each VAT type's code and name with its VAT and RE percentages.
        /// </summary>
        protected override string[] Columnas => new[] { "Code", "Name", "PorcIva", "PorcRE" };
    }
}
