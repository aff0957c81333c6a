/*
 * Holds a postal code together with its population and province names.
 */
namespace DataServer.Entities.Request
{
    public class CodigosPostalesRequest
    {
        public string CodPostal { get; set; }
        public string PoblationName { get; set; }
        public string ProvinciaName { get; set; }
    }
}
