using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Commission types: table TTipoComision, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoComisionRepository : MaestroRepository, ITTipoComisionRepository
    {
        public TTipoComisionRepository() : base("TTipoComision")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
