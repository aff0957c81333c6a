using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Payment methods: table TFPago, keyed by Code, shown by Name.
    /// </summary>
    public class TFPagoRepository : MaestroRepository, ITFPagoRepository
    {
        public TFPagoRepository() : base("TFPago")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
