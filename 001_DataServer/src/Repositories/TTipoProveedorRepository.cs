using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Supplier types: table TTipoProveedor, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoProveedorRepository : MaestroRepository, ITTipoProveedorRepository
    {
        public TTipoProveedorRepository() : base("TTipoProveedor")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
