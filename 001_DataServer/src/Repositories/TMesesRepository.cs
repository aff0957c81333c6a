using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Months: table TMeses, keyed by Code, shown by Name.
    /// </summary>
    public class TMesesRepository : MaestroRepository, ITMesesRepository
    {
        public TMesesRepository() : base("TMeses")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
