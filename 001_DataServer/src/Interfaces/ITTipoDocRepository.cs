using DataServer.Entities;

namespace DataServer.Interfaces
{
    /// <summary>
    /// Lookup repository for document types, keyed by char; it offers no combo.
    /// </summary>
    public interface ITTipoDocRepository : IGenericSqlBaseCharRepository<TTipoDoc>
    {
    }
}
