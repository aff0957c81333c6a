/*
 * Lists the warehouses from TAlmacenModel in the base list form, shows only the Code and Name
 * columns, and adds a print action that passes the table to frmInformes as a TAlmacen report.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The warehouses.
    /// </summary>
    public class frmAlmacenLista : frmMaestroLista
    {
        public frmAlmacenLista()
        {
            setTitulo("Almacenes");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TAlmacen, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TAlmacenModel().Select_Lista_Registros();
        }

        protected override string[] Columnas => new[] { "Code", "Name" };
    }
}
