using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The third parties of the current fiscal year over the amount of the annual 347
    /// declaration (3.005,06 €).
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
    }
}
