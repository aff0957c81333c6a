using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Third-party types: table TTipoTercero, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoTerceroRepository : MaestroRepository, ITTipoTerceroRepository
    {
        public TTipoTerceroRepository() : base("TTipoTercero")
        {
        }
    }
}
