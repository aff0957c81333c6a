using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// Invoicing: per customer, the delivery notes of the user's delegation not yet invoiced.
    /// </summary>
    public class frmFacturacion : frmMaestroLista
    {
        public frmFacturacion()
        {
            setTitulo("Facturación de albaranes");
        }

        protected override DataTable CargarDatos()
        {
            return new TFacturasModel("ALBA-V").Select_Lista_RegistrosView_Facturacion(UserLoginCache.DefaultDelegacion);
        }

        protected override string[] Columnas => new[] { "Destinatario", "DNI o CIF", "Base Imp", "Iva", "Total" };
    }
}
