using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Serial number usage types: table TTipoUsarNumSerie, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoUsarNumSerieRepository : MaestroRepository, ITTipoUsarnumSerieRepository
    {
        public TTipoUsarNumSerieRepository() : base("TTipoUsarNumSerie")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
