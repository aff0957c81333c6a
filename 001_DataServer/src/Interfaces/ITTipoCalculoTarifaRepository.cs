/*
 * Char-keyed repository contract for TTipoCalculoTarifa, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoCalculoTarifaRepository : IGenericSqlBaseCharRepository<TTipoCalculoTarifa>
    {
        DataTable CargarCombo();
    }
}
