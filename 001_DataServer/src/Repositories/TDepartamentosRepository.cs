using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Departments: table TDepartamentos, keyed by Code, shown by Name.
    /// </summary>
    public class TDepartamentosRepository : MaestroRepository, ITDepartamentosRepository
    {
        public TDepartamentosRepository() : base("TDepartamentos")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
