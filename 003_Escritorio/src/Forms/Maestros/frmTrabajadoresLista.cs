/*
 * Lists the third parties of type TRA through the third-party model and prints them with the
 * TTrabajadores report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The workers (third parties of type TRA).
    /// </summary>
    public class frmTrabajadoresLista : frmMaestroLista
    {
        public frmTrabajadoresLista()
        {
            setTitulo("Trabajadores");
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TTrabajadores, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel("TRA").Select_Lista_RegistrosView(lInforme);
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
