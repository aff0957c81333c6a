using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Carriage terms: table TPortes, keyed by Code, shown by Name.
    /// </summary>
    public class TPortesRepository : MaestroRepository, ITPortesRepository
    {
        public TPortesRepository() : base("TPortes")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
