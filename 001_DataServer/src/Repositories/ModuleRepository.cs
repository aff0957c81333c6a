using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The application modules (Module, keyed by Id, shown by Name).
    /// </summary>
    public class ModuleRepository : MaestroRepository, IModulesRepository
    {
        public ModuleRepository() : base("Module", "Name", new[] { "Id" }, false)
        {
        }

        public DataTable CargarCombo()
        {
            return Combo();
        }
    }
}
