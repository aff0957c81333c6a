using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Job categories: table TCatProfesional, keyed by Code, shown by Name.
    /// </summary>
    public class TCatProfesionalRepository : MaestroRepository, ITCatProfesionalRepository
    {
        public TCatProfesionalRepository() : base("TCatProfesional")
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
