using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The payment methods.
    /// </summary>
    public class frmFPagoLista : frmMaestroLista
    {
        public frmFPagoLista()
        {
            setTitulo("Formas de pago");
        }

        protected override DataTable CargarDatos()
        {
            return new TFPagoModel().Select_Lista_RegistrosView();
        }
    }
}
