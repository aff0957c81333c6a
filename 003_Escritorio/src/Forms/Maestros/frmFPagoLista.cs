/*
 * Lists the payment methods through the model's view query, passing the inherited lInforme flag on
 * to it, and prints them with the TFPago report type.
 */
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Comunes;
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
            AgregarImprimir(dt => frmInformes.Imprimir(ReportType.TFPago, dt));
        }

        protected override DataTable CargarDatos()
        {
            return new TFPagoModel().Select_Lista_RegistrosView(lInforme);
        }
    }
}
