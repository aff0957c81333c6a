using System;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// The application users (AspNetUsers, keyed by the text Id), shown by UserName.
    /// </summary>
    public class UserRepository : MaestroRepository, IUserRepository
    {
        #region constructor

        public UserRepository() : base("AspNetUsers", "UserName", new[] { "Id" }, false)
        {
        }

        #endregion

        #region metodos

        protected override string OrdenLista()
        {
            return "UserName";
        }

        /// <summary>
        /// A new user's Id is a new Guid, as text.
        /// </summary>
        protected override void ValoresNuevaFila(DataRow row)
        {
            row["Id"] = Guid.NewGuid().ToString();
        }

        public override DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return SqlSelect(oNameTable, "select U.Id, U.UserName Usuario, U.SurName1 Apellido1, U.SurName2 Apellido2, U.Email from AspNetUsers U order by U.UserName");
        }

        #endregion
    }
}
