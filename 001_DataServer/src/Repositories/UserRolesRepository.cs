using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The user-role links (AspNetUserRoles), one row per UserId and RoleId pair; a user's links
    /// are found by its UserId.
    /// </summary>
    public class UserRolesRepository : MaestroRepository, IUserRolesRepository
    {
        #region constructor

        public UserRolesRepository() : base("AspNetUserRoles", "RoleId", new[] { "UserId", "RoleId" }, false)
        {
        }

        #endregion

        #region metodos

        /// <summary>
        /// Every link with the user's and the role's names.
        /// </summary>
        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, @"select UR.UserId, UR.RoleId, U.UserName Usuario, R.Name Rol
                from AspNetUserRoles UR LEFT JOIN AspNetUsers U ON U.Id = UR.UserId
                     LEFT JOIN AspNetRoles R ON R.Id = UR.RoleId
                order by U.UserName, R.Name");
        }

        /// <summary>
        /// The roles of the user userId, with their names.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string userId)
        {
            SqlParams.Add("User", userId ?? "");
            return SqlSelect(oNameTable, @"select UR.UserId, UR.RoleId, R.Name Rol
                from AspNetUserRoles UR LEFT JOIN AspNetRoles R ON R.Id = UR.RoleId
                where UR.UserId = @User order by R.Name");
        }

        public bool Delete_Rol(string userId, string roleId)
        {
            return this.Borrar(oNameTable, "UserId = @User and RoleId = @Role",
                new Dictionary<string, object> { { "User", userId ?? "" }, { "Role", roleId ?? "" } }) > 0;
        }

        public bool Delete_RolAll(string userId)
        {
            return Borrar(userId ?? "") > 0;
        }

        /// <summary>
        /// Gives the user the role; false when the user holds it already.
        /// </summary>
        public bool Add_Rol(string userId, string roleId)
        {
            var valores = new Dictionary<string, object> { { "User", userId ?? "" }, { "Role", roleId ?? "" } };
            if (this.Contar(oNameTable, "UserId = @User and RoleId = @Role", valores) > 0)
                return false;
            foreach (var v in valores)
                SqlParams.Add(v.Key, v.Value);
            return SqlSelect(oNameTable, "insert into AspNetUserRoles (UserId, RoleId) values (@User, @Role)") != null;
        }

        /// <summary>
        /// Gives the user every role it does not hold yet.
        /// </summary>
        public bool Add_RolAll(string userId)
        {
            SqlParams.Add("User", userId ?? "");
            return SqlSelect(oNameTable, @"insert into AspNetUserRoles (UserId, RoleId) select @User, R.Id from AspNetRoles R
                where not exists (select 1 from AspNetUserRoles UR where UR.UserId = @User and UR.RoleId = R.Id)") != null;
        }

        #endregion
    }
}
