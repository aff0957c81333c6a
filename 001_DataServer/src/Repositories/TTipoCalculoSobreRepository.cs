using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Calculation base types: table TTipoCalculoSobre, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoCalculoSobreRepository : MaestroRepository, ITTipoCalculoSobreRepository
    {
        public TTipoCalculoSobreRepository() : base("TTipoCalculoSobre")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
