/*
 * Pairs application and licence codes with one module's code and name.
 */
namespace DataServer.Entities.Request
{
    public class TipoAppRequest
    {
        public string CodeApp { get; set; }

        public string CodeLicence { get; set; }

        public string CodeModule { get; set; }
        public string NameModule { get; set; }
    }
}
