using DataServer.Entities;

namespace DataServer.Interfaces
{
    /// <summary>
    /// The application users; the DataTable members of the base contract are all it needs.
    /// </summary>
    public interface IUserRepository : IGenericSqlBaseCharRepository<AspNetUsers>
    {
    }
}
