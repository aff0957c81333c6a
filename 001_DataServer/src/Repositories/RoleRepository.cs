using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// User roles (entity Role, table AspNetRoles, keyed by the text Id) and, through
    /// AspNetUserRoles, the roles each user holds.
    /// </summary>
    public class RoleRepository : MaestroRepository, IRolesRepository
    {
        #region constructor

        public RoleRepository() : base("AspNetRoles", "Name", new[] { "Id" }, false)
        {
        }

        #endregion

        #region metodos

        protected override string OrdenLista()
        {
            return "Name";
        }

        /// <summary>
        /// A new role's Id is a new Guid, as text.
        /// </summary>
        protected override void ValoresNuevaFila(DataRow row)
        {
            row["Id"] = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// The roles the user (employee) cod holds.
        /// </summary>
        public DataTable Select_Lista_RegistrosEmpleado(string cod)
        {
            SqlParams.Add("User", cod ?? "");
            return SqlSelect(oNameTable, "select R.* from AspNetRoles R" +
                Where("R.", "exists (select 1 from AspNetUserRoles UR where UR.RoleId = R.Id and UR.UserId = @User)") + " order by R.Name");
        }

        /// <summary>
        /// Every role, with Asignado telling whether the user userId holds it.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string userId, bool oReport = false)
        {
            SqlParams.Add("User", userId ?? "");
            return SqlSelect(oNameTable, @"select R.Id, R.Name Rol,
                       CAST(CASE WHEN exists (select 1 from AspNetUserRoles UR where UR.RoleId = R.Id and UR.UserId = @User) THEN 1 ELSE 0 END as bit) Asignado
                from AspNetRoles R order by R.Name");
        }

        #endregion
    }
}
