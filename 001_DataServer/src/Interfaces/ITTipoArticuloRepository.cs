/*
 * Char-keyed repository contract for TTipoArticulo, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoArticuloRepository : IGenericSqlBaseCharRepository<TTipoArticulo>
    {
        DataTable CargarCombo();
    }
}
