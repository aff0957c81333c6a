using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The performance report of the current fiscal year.
    /// </summary>
    public class frmInfomresRendimiento : frmMaestroLista
    {
        public frmInfomresRendimiento()
        {
            setTitulo("Informe de rendimiento");
        }

        protected override DataTable CargarDatos()
        {
            int nAno = int.Parse(UserLoginCache.DefaultEjercicio);
            return new TFacturasModel("FACT-V").Select_Informe_Rendimiento(new System.DateTime(nAno, 1, 1), new System.DateTime(nAno, 12, 31));
        }
    }
}
