using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// VAT types: table TIva, keyed by Code, shown by Name. Select_Lista_Registros keeps the
    /// table's column order, as callers read the rates by position (PorcIva at 4, PorcRE at 5).
    /// </summary>
    public class TIvaRepository : MaestroRepository, ITIvaRepository
    {
        public TIvaRepository() : base("TIva")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
