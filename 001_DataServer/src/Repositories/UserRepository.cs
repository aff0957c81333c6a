using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The application users (AspNetUsers, keyed by the text Id).
    /// </summary>
    public class UserRepository : SqlBase, IUserRepository
    {
        #region atributes
        private string oNameTable = "AspNetUsers";
        private string nameKey = "Id";
        #endregion

        #region metodos

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by UserName");
        }

        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select U.Id, U.UserName Usuario, U.SurName1 Apellido1, U.SurName2 Apellido2, U.Email from " +
                                         oNameTable + " U order by U.UserName");
        }

        public DataTable Select_Id_Registro(string eID)
        {
            SqlParams.Add("Id", eID ?? "");
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// A new user with a new Guid, as text, for its Id.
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
