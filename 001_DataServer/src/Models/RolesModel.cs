/*
 * Forwards role queries and deletes to a RoleRepository that is created when the field is
 * initialised. The DataTables and ints come back from the repository untouched. name and list
 * serve only FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataServer.Models
{
    public class RolesModel : SqlBase, IDisposable
    {
        // interface
        IRolesRepository oRepository = new RoleRepository();

        List<RolesModel> list = new List<RolesModel>();
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }
        public DataTable Select_Lista_RegistrosEmpleado(string cod)
        {
            // cod is passed on as given; this method makes no check for null or empty.
            return oRepository.Select_Lista_RegistrosEmpleado(cod);
        }
        public DataTable Select_Id_Registro(string eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }

        string name;
        /// <summary>
        /// Always asks the repository for the view filtered by userId with the flag set to false;
        /// callers cannot choose the flag.
        /// </summary>
        public DataTable Select_Registro_View(string userId)
        {
            return oRepository.Select_Lista_RegistrosView(userId, false);
        }
        public IEnumerable<RolesModel> FindById(string filtro)
        {
            // Nothing is ever added to list here, so the result is empty and filtro is never read.
            return list.FindAll(e => e.name.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
