using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Ticket settings: table Mae_Config_Tickets, keyed by IdConfig, shown by the till printer.
    /// </summary>
    public class TMaeConfigTicketsRepository : MaestroRepository, IMaeConfigTicketsRepository
    {
        public TMaeConfigTicketsRepository() : base("Mae_Config_Tickets", "PrinterCaja", new[] { "IdConfig" })
        {
        }
    }
}
