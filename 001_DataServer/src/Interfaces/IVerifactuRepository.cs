/*
 * Asynchronous contract, outside the generic SQL repository base, that pairs each request object
 * with its own response type; the CrearInvoice, Simplificada and Rectificativa calls all share
 * CreateInvoiceResponse.
 */
using DataServer.Entities.ObjectParams.Verifactu;
using DataServer.Entities.Request.Verifactu;
using System.Threading.Tasks;

namespace DataServer.Interfaces
{
    public interface IVerifactuRepository
    {
        Task<ObtenerQRResponse> ObtenerQRAsync(ObtenerQR oQR);
        Task<ValidarNifResponse> ValidarNifAsync(ValidarNif oValidarNif);
        Task<CreateInvoiceResponse> CrearInvoiceAsync(CreateInvoice oCrear);
        Task<CreateInvoiceResponse> CrearInvoiceSimplificadaAsync(CreateInvoiceSimplificada oCrear);
        Task<CreateInvoiceResponse> CrearInvoiceRectificativaAsync(CreateInvoiceRectificativa rectificativa);
    }
}
