using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Shipment states: table TEstadosEnvios, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoEstadoEnvioRepository : MaestroRepository, ITTipoEstadoEnvioRepository
    {
        public TTipoEstadoEnvioRepository() : base("TEstadosEnvios")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
