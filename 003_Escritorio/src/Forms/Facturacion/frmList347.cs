using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The customers whose sales invoices of the current fiscal year exceed the amount of the
    /// annual 347 declaration (3.005,06 €).
    /// </summary>
    public class frmList347 : frmMaestroLista
    {
        public frmList347()
        {
            setTitulo("Declaración 347");
        }

        protected override DataTable CargarDatos()
        {
            return new TFacturasModel("FACT-V").Select_Lista_RegistrosView_347(int.Parse(UserLoginCache.DefaultEjercicio), 3005.06m);
        }

        protected override string[] Columnas => new[] { "DNI o CIF", "Nombre o Razón Social", "1T", "2T", "3T", "4T", "Total" };
    }
}
