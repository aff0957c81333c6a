/*
 * Char-keyed repository contract for TTipoCalculoSobre, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoCalculoSobreRepository : IGenericSqlBaseCharRepository<TTipoCalculoSobre>
    {
        DataTable CargarCombo();
    }
}
