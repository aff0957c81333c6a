/*
 * Char-keyed repository contract for TTipoComision, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoComisionRepository : IGenericSqlBaseCharRepository<TTipoComision>
    {
        DataTable CargarCombo();
    }
}
