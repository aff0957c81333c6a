/*
 * Lists the companies from the business model's Select_Lista_Registros and adds a print action
 * that hands the table it is given to frmInformes.Imprimir with the Empresas report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The companies.
    /// </summary>
    public class frmBussinessLista : frmMaestroLista
    {
        public frmBussinessLista()
        {
            setTitulo("Empresas");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.Empresas, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new BussinessModel().Select_Lista_Registros();
        }
    }
}
