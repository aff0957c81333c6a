/*
 * Char-keyed AspNetUserRoles repository that lists a user's rows as a DataTable; its add and
 * delete calls, single or RolAll, return bool.
 */
using DataServer.Entities;
using System.Data;

namespace DataServer.Interfaces
{
    public interface IUserRolesRepository : IGenericSqlBaseCharRepository<AspNetUserRoles>
    {
        DataTable Select_Lista_RegistrosView(string userId);
        bool Delete_Rol(string userId, string roleId);
        bool Delete_RolAll(string userId);
        bool Add_Rol(string userId, string roleId);
        bool Add_RolAll(string userId);
    }
}
