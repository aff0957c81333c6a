using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Price list calculation types: table TTipoCalculoTarifa, keyed by Code, shown by Name.
    /// </summary>
    public class TTipoCalculoTarifaRepository : MaestroRepository, ITTipoCalculoTarifaRepository
    {
        public TTipoCalculoTarifaRepository() : base("TTipoCalculoTarifa")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
