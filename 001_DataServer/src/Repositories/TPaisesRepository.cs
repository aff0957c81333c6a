using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Countries: table TPaises, keyed by Code, shown by Name.
    /// </summary>
    public class TPaisesRepository : MaestroRepository, ITPaisesRepository
    {
        public TPaisesRepository() : base("TPaises")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
