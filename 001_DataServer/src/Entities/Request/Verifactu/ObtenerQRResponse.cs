/*
 * Result envelope whose Return is a single string beside the code and message.
 */
namespace DataServer.Entities.Request.Verifactu
{
    public class ObtenerQRResponse
    {
        public string Return { get; set; }
        public int ResultCode { get; set; }
        public string ResultMessage { get; set; }
    }

}
