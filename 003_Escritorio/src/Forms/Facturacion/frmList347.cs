using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The customers whose sales invoices of the year of Desde exceed the amount of the
    /// annual 347 declaration (3.005,06 €).
    /// </summary>
    public class frmList347 : frmMaestroLista
    {
        public frmList347()
        {
            setTitulo("Declaración 347");
            AgregarPeriodo();
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TLIST347, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TFacturasModel("FACT-V").Select_Lista_RegistrosView_347(dtpDesde.Value.Year, 3005.06m, lInforme);
        }

        protected override string[] Columnas => new[] { "DNI o CIF", "Nombre o Razón Social", "1T", "2T", "3T", "4T", "Total" };
    }
}
