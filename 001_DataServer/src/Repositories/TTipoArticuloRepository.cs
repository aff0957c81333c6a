using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Article types: table TTipoArticulo, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoArticuloRepository : MaestroRepository, ITTipoArticuloRepository
    {
        public TTipoArticuloRepository() : base("TTipoArticulo")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
