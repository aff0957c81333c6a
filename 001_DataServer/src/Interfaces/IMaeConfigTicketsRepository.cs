using DataServer.Entities;

namespace DataServer.Interfaces
{
    /// <summary>
    /// Repository for the ticket settings, keyed by char (IdConfig).
    /// </summary>
    public interface IMaeConfigTicketsRepository : IGenericSqlBaseCharRepository<Mae_Config_Tickets>
    {
    }
}
