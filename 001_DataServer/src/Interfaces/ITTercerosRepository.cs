/*
 * Char-keyed counterpart of ITTerceroRepository for TTercero, adding only CargarCombo.
 */
#region using

using DataServer.Entities;
using System.Data;

#endregion

namespace DataServer.Interfaces
{
    public interface ITTercerosRepository : IGenericSqlBaseCharRepository<TTercero>
    {
        DataTable CargarCombo();
    }
}
