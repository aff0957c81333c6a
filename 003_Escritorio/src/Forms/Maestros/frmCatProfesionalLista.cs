/*
 * Lists the job categories from their model and adds a print action that hands the table to
 * frmInformes.Imprimir with the TCatProfesional report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The job categories.
    /// </summary>
    public class frmCatProfesionalLista : frmMaestroLista
    {
        public frmCatProfesionalLista()
        {
            setTitulo("Categorías profesionales");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TCatProfesional, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TCatProfesionalModel().Select_Lista_Registros();
        }

        /// <summary>
        /// Limits this list to the two columns named here, each category's Code and Name.
        /// </summary>
        protected override string[] Columnas => new[] { "Code", "Name" };
    }
}
