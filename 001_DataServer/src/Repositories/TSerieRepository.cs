using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Document series: table TSeries, keyed by Code, shown by Name.
    /// </summary>
    public class TSerieRepository : MaestroRepository, ITSerieRepository
    {
        public TSerieRepository() : base("TSeries")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
