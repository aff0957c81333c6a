using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Branches: table TDelegacion, keyed by Code, shown by Name.
    /// </summary>
    public class TDelegacionRepository : MaestroRepository, ITDelegacionRepository
    {
        public TDelegacionRepository() : base("TDelegacion")
        {
        }

        public DataTable Select_Lista_RegistrosView()
        {
            return base.Select_Lista_RegistrosView(false);
        }
    }
}
