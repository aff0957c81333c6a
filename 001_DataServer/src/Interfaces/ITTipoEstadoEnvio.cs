/*
 * Char-keyed repository contract over TEstadosEnvios entities, adding only a CargarCombo
 * DataTable.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface ITTipoEstadoEnvioRepository : IGenericSqlBaseCharRepository<TEstadosEnvios>
    {
        DataTable CargarCombo();
    }
}
