using DataServer.Entities;

namespace DataServer.Interfaces
{
    /// <summary>
    /// Lookup repository for third-party types, keyed by char; it offers no combo.
    /// </summary>
    public interface ITTipoTerceroRepository : IGenericSqlBaseCharRepository<TTipoTercero>
    {
    }
}
