/*
 * Each public method only picks a URL and a response type; the shared helper fills in the server
 * and port and does the posting. All three invoice kinds go to urlFacturar and come back as
 * CreateInvoiceResponse.
 */
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Common.Cache;
using DataServer.Entities.ObjectParams.Verifactu;
using DataServer.Entities.Request.Verifactu;
using DataServer.Interfaces;
using Newtonsoft.Json;

namespace DataServer.Repositories
{
    /// <summary>
    /// Client of the electronic invoicing service: each call posts its request as JSON to the
    /// service URL of UserLoginCache, with "xxservidor" and "xxpuerto" replaced by the configured
    /// server and port, and reads the JSON answer into the response type.
    /// </summary>
    public class VerifactuRepository : IVerifactuRepository
    {
        /// <summary>
        /// A single HttpClient serves every instance and every call, so connections are reused
        /// instead of opened per request.
        /// </summary>
        private static readonly HttpClient oCliente = new HttpClient();

        private static async Task<T> EnviarAsync<T>(string url, object oPeticion)
        {
            url = url.Replace("xxservidor", UserLoginCache.ConfVerifactuServidor);
            url = url.Replace("xxpuerto", UserLoginCache.ConfVerifactuPuerto);
            StringContent contenido = new StringContent(JsonConvert.SerializeObject(oPeticion), Encoding.UTF8, "application/json");
            HttpResponseMessage respuesta = await oCliente.PostAsync(url, contenido);
            // The answer's body is parsed as T whatever its status code; PostAsync throws only
            // when no answer arrives.
            return JsonConvert.DeserializeObject<T>(await respuesta.Content.ReadAsStringAsync());
        }

        public Task<ObtenerQRResponse> ObtenerQRAsync(ObtenerQR oQR)
        {
            return EnviarAsync<ObtenerQRResponse>(UserLoginCache.urlQR, oQR);
        }

        public Task<ValidarNifResponse> ValidarNifAsync(ValidarNif oValidarNif)
        {
            return EnviarAsync<ValidarNifResponse>(UserLoginCache.urlValidarNif, oValidarNif);
        }

        public Task<CreateInvoiceResponse> CrearInvoiceAsync(CreateInvoice oCrear)
        {
            return EnviarAsync<CreateInvoiceResponse>(UserLoginCache.urlFacturar, oCrear);
        }

        /// <summary>
        /// This posts to the same urlFacturar as CrearInvoiceAsync; only the type of the serialized
        /// request differs.
        /// </summary>
        public Task<CreateInvoiceResponse> CrearInvoiceSimplificadaAsync(CreateInvoiceSimplificada oCrear)
        {
            return EnviarAsync<CreateInvoiceResponse>(UserLoginCache.urlFacturar, oCrear);
        }

        public Task<CreateInvoiceResponse> CrearInvoiceRectificativaAsync(CreateInvoiceRectificativa rectificativa)
        {
            return EnviarAsync<CreateInvoiceResponse>(UserLoginCache.urlFacturar, rectificativa);
        }
    }
}
