using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// User roles (entity Role, table AspNetRoles, keyed by the text Id) and, through AspNetUserRoles, the roles each user
    /// holds.
    /// </summary>
    public class RoleRepository : SqlBase, IRolesRepository
    {
        #region atributes
        private string oNameTable = "AspNetRoles";
        private string nameKey = "Id";
        #endregion

        #region metodos

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Name");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select R.Id, R.Name Rol from " + oNameTable + " R order by R.Name");
        }

        /// <summary>
        /// The roles the user (employee) cod holds.
        /// </summary>
        public DataTable Select_Lista_RegistrosEmpleado(string cod)
        {
            SqlParams.Add("User", cod ?? "");
            return SqlSelect(oNameTable, "select R.* from " + oNameTable + @" R
                where exists (select 1 from AspNetUserRoles UR where UR.RoleId = R.Id and UR.UserId = @User)
                order by R.Name");
        }

        /// <summary>
        /// Every role, with Asignado telling whether the user userId holds it.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string userId, bool oReport = false)
        {
            SqlParams.Add("User", userId ?? "");
            return SqlSelect(oNameTable, @"select R.Id, R.Name Rol,
                       CAST(CASE WHEN exists (select 1 from AspNetUserRoles UR where UR.RoleId = R.Id and UR.UserId = @User) THEN 1 ELSE 0 END as bit) Asignado
                from " + oNameTable + " R order by R.Name");
        }

        public DataTable Select_Id_Registro(string eID)
        {
            SqlParams.Add("Id", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// A new role with a new Guid, as text, for its Id.
        /// </summary>
        public DataTable Select_NewRow_Registro()
        {
            DataTable res = this.NuevaFila(oNameTable, nameKey);
            res.Rows[0][nameKey] = Guid.NewGuid().ToString();
            return res;
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        #endregion
    }
}
