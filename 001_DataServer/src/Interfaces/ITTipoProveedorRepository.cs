/*
 * Char-keyed repository contract for TTipoProveedor, adding only one CargarCombo DataTable query.
 */
#region using

using DataServer.Entities;
using System.Data;

#endregion

namespace DataServer.Interfaces
{
    public interface ITTipoProveedorRepository : IGenericSqlBaseCharRepository<TTipoProveedor>
    {
        DataTable CargarCombo();
    }
}
