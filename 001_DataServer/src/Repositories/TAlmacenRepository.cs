using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Warehouses: table TAlmacen, keyed by Code, shown by Name.
    /// </summary>
    public class TAlmacenRepository : MaestroRepository, IAlmacenRepository
    {
        public TAlmacenRepository() : base("TAlmacen")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
