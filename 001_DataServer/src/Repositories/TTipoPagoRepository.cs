using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Payment types: table TTipoPago, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoPagoRepository : MaestroRepository, ITTipoPagoRepository
    {
        public TTipoPagoRepository() : base("TTipoPago")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
