using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The purchase delivery notes of the current fiscal year (all its periods) in the user's
    /// delegation, by the supplier's own number and date.
    /// </summary>
    public class frmAlbaranCompras : frmMaestroLista
    {
        public frmAlbaranCompras()
        {
            setTitulo("Albaranes de compras");
            AgregarBoton("Imprimir", (s, e) => frmInformes.ImprimirDocumento("ALBA-C", FilaActual));
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            return new TFacturasModel("ALBA-C").Select_Lista_RegistrosView_Compras(int.Parse(cEjercicio), 1, 12, cEjercicio + "-01-01", cEjercicio + "-12-31", "", "");
        }

        protected override string[] Columnas => new[] { "Fecha Alb", "Num_Doc", "Destinatario", "DNI o CIF", "Base_Imp", "Iva", "Total", "Facturado" };
    }
}
