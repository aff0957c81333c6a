/*
 * Forwards user queries and deletes to a UserRepository created when the field is initialised and
 * returns each DataTable or int unchanged. name and list serve only the in-memory FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataServer.Models
{
    public class UserModel : SqlBase, IDisposable
    {
        // interface
        IUserRepository oRepository = new UserRepository();
        string name;

        List<UserModel> list = new List<UserModel>();
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }
        /// <summary>
        /// This is named with an extra underscore but calls the repository's
        /// Select_Lista_RegistrosView; oReport defaults to false.
        /// </summary>
        public DataTable Select_Lista_Registros_View(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
        }
        public DataTable Select_Id_Registro(string eID)
        {
            // eID is a string here and goes to the repository as given, with no format check.
            return oRepository.Select_Id_Registro(eID);
        }
        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }
        /// <summary>
        /// Case-insensitive substring filter on name; list is never filled in this class.
        /// </summary>
        public IEnumerable<UserModel> FindById(string filtro)
        {
            // Because list is empty, the lambda never runs, so a null filtro does not throw.
            return list.FindAll(e => e.name.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The repository receives the table and row index and returns the int.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
