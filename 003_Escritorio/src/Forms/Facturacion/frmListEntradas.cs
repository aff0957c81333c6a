using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The lines of the purchase delivery notes (goods in) of the current fiscal year.
    /// </summary>
    public class frmListEntradas : frmMaestroLista
    {
        public frmListEntradas()
        {
            setTitulo("Entradas");
        }

        protected override DataTable CargarDatos()
        {
            int nAno = int.Parse(UserLoginCache.DefaultEjercicio);
            return new TFacturasModel("ALBA-C").Select_List_EntradasDia(new System.DateTime(nAno, 1, 1), new System.DateTime(nAno, 12, 31));
        }
    }
}
