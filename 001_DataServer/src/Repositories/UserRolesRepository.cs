using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The user-role links (AspNetUserRoles), one row per UserId and RoleId pair.
    /// </summary>
    public class UserRolesRepository : SqlBase, IUserRolesRepository
    {
        #region atributes
        private string oNameTable = "AspNetUserRoles";
        private string oNameTableRoles = "AspNetRoles";
        private static readonly string[] nameKey = { "UserId", "RoleId" };
        #endregion

        #region metodos

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by UserId");
        }

        /// <summary>
        /// Every link with the user's and the role's names.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, @"select UR.UserId, UR.RoleId, U.UserName Usuario, R.Name Rol
                from AspNetUserRoles UR LEFT JOIN AspNetUsers U ON U.Id = UR.UserId
                     LEFT JOIN " + oNameTableRoles + @" R ON R.Id = UR.RoleId
                order by U.UserName, R.Name");
        }

        /// <summary>
        /// The roles of the user userId, with their names.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string userId)
        {
            SqlParams.Add("User", userId ?? "");
            return SqlSelect(oNameTable, @"select UR.UserId, UR.RoleId, R.Name Rol
                from AspNetUserRoles UR LEFT JOIN " + oNameTableRoles + @" R ON R.Id = UR.RoleId
                where UR.UserId = @User order by R.Name");
        }

        /// <summary>
        /// The links of the user eID, keyed by user and role.
        /// </summary>
        public DataTable Select_Id_Registro(string eID)
        {
            SqlParams.Add("Id", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where UserId = @Id");
            SetPrimaryKey(res, nameKey);
            return res;
        }

        public DataTable Select_NewRow_Registro()
        {
            return this.NuevaFila(oNameTable, nameKey);
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        public bool Delete_Rol(string userId, string roleId)
        {
            return this.Borrar(oNameTable, "UserId = @User and RoleId = @Role",
                new Dictionary<string, object> { { "User", userId ?? "" }, { "Role", roleId ?? "" } }) > 0;
        }

        public bool Delete_RolAll(string userId)
        {
            return this.Borrar(oNameTable, "UserId = @User", new Dictionary<string, object> { { "User", userId ?? "" } }) > 0;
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
            return SqlSelect(oNameTable, "insert into " + oNameTable + " (UserId, RoleId) values (@User, @Role)") != null;
        }

        /// <summary>
        /// Gives the user every role it does not hold yet.
        /// </summary>
        public bool Add_RolAll(string userId)
        {
            SqlParams.Add("User", userId ?? "");
            return SqlSelect(oNameTable, "insert into " + oNameTable + " (UserId, RoleId) select @User, R.Id from " + oNameTableRoles + @" R
                where not exists (select 1 from AspNetUserRoles UR where UR.UserId = @User and UR.RoleId = R.Id)") != null;
        }

        #endregion
    }
}
