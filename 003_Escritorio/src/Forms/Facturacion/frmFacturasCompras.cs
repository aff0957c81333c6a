using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
using Escritorio.Forms.Maestros;
using System;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The purchase invoices of the current fiscal year (all its periods) in the user's
    /// delegation, by the supplier's own number and date.
    /// </summary>
    public class frmFacturasCompras : frmMaestroLista
    {
        public frmFacturasCompras()
        {
            setTitulo("Facturas de compras");
            AgregarBoton("Imprimir", (s, e) => frmInformes.ImprimirDocumento("FACT-C", FilaActual));
            AgregarBoton("Albaranes", (s, e) => GestionarAlbaranes());
        }

        /// <summary>
        /// Adds the supplier's pending delivery notes to the selected invoice or takes its notes
        /// off it, then reads the list again.
        /// </summary>
        private void GestionarAlbaranes()
        {
            if (FilaActual == null)
                return;
            using (var frm = new frmGestionarAlbaranesFacturadosCompras())
            {
                frm._DocId = Convert.ToInt64(FilaActual["DocId"]);
                frm.ShowDialog();
            }
            Recargar();
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            return new TFacturasModel("FACT-C").Select_Lista_RegistrosView_Compras(int.Parse(cEjercicio), 1, 12, cEjercicio + "-01-01", cEjercicio + "-12-31", "", "");
        }

        protected override string[] Columnas => new[] { "Fecha Alb", "Num_Doc", "Destinatario", "DNI o CIF", "Base_Imp", "Iva", "Imp. Irpf", "Total", "Deuda", "P", "R" };
    }
}
