using System.Data;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Projects: table TProyectos, keyed by Code, shown by Name. The department given to the
    /// constructor limits the lists and the combo and goes into new rows; an empty one means all.
    /// </summary>
    public class TProyectosRepository : MaestroRepository, ITProyectosRepository
    {
        private readonly string oDepartamento;

        public TProyectosRepository(string cDepartamentos) : base("TProyectos")
        {
            oDepartamento = cDepartamentos;
        }

        protected override string[] FiltroFijo()
        {
            return new[] { Condicion("CodeDepartamento", oDepartamento) };
        }

        protected override void ValoresNuevaFila(DataRow row)
        {
            if (!string.IsNullOrEmpty(oDepartamento))
                row["CodeDepartamento"] = oDepartamento;
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }

        /// <summary>
        /// The projects of department nDpto (all when it is empty), whatever the constructor's.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string nDpto, bool oReport = false)
        {
            return Vista(Condicion("CodeDepartamento", nDpto));
        }
    }
}
