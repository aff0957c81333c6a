/*
 * Char-keyed repository contract for TTipoUnidades, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoUnidadesRepository : IGenericSqlBaseCharRepository<TTipoUnidades>
    {
        DataTable CargarCombo();
    }
}
