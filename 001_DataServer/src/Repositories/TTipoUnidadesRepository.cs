using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Unit types: table TTipoUnidades, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoUnidadesRepository : MaestroRepository, ITTipoUnidadesRepository
    {
        public TTipoUnidadesRepository() : base("TTipoUnidades")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
