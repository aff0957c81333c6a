/*
 * Parameter object carrying a country code and a postal code, both as strings.
 */
namespace DataServer.Entities.ObjectParams
{
    public class CodigosPostalesParam
    {
        public string CodPais { get; set; }
        public string CodPostal { get; set; }
    }
}
