/*
 * Char-keyed repository contract for TTipoUsarNumSerie, adding only a CargarCombo DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoUsarnumSerieRepository : IGenericSqlBaseCharRepository<TTipoUsarNumSerie>
    {
        DataTable CargarCombo();
    }
}
