/*
 * Lists every role from RolesModel, with Name as its only listed column, and prints the loaded
 * table as the Roles report.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Identities
{
    /// <summary>
    /// The roles users can hold.
    /// </summary>
    public class frmRolesLista : frmMaestroLista
    {
        public frmRolesLista()
        {
            setTitulo("Roles");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.Roles, dt));
        }

        protected override DataTable CargarDatos()
        {
            // Unlike the invoicing lists, this query has no filter by year or delegation.
            return new RolesModel().Select_Lista_Registros();
        }

        protected override string[] Columnas => new[] { "Name" };
    }
}
