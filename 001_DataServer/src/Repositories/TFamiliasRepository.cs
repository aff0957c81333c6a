using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Product families: table TFamilias, keyed by Code, shown by Name.
    /// </summary>
    public class TFamiliasRepository : MaestroRepository, ITFamiliasRepository
    {
        public TFamiliasRepository() : base("TFamilias")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
