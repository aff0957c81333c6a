using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Price lists: table TTarifas, keyed by Code, shown by Name.
    /// </summary>
    public class TTarifasRepository : MaestroRepository, ITTarifasRepository
    {
        public TTarifasRepository() : base("TTarifas")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
