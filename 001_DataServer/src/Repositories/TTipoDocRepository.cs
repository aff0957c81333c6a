using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Document types: table TTipoDoc, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoDocRepository : MaestroRepository, ITTipoDocRepository
    {
        public TTipoDocRepository() : base("TTipoDoc")
        {
        }
    }
}
