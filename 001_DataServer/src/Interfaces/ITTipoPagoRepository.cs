/*
 * Char-keyed repository contract for TTipoPago, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoPagoRepository : IGenericSqlBaseCharRepository<TTipoPago>
    {
        DataTable CargarCombo();
    }
}
