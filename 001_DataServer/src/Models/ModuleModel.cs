/*
 * Forwards module queries and deletes to a ModuleRepository created in the constructor and returns
 * its DataTables and int results unchanged. The nombre and list fields exist only for the
 * in-memory FindById filter.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class ModuleModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        IModulesRepository oRepository;
        List<ModuleModel> list = new List<ModuleModel>();
        public ModuleModel()
        {
            oRepository = new ModuleRepository();
        }
        public DataTable CargarCombo()
        {
            // Each call goes to the repository; this class caches nothing.
            return oRepository.CargarCombo();
        }
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }
        public DataTable Select_Id_Registro(string eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }
        /// <summary>
        /// Case-insensitive substring filter on nombre; list is empty unless filled.
        /// </summary>
        public IEnumerable<ModuleModel> FindById(string filtro)
        {
            // The list is private and never added to, so the lambda never runs and even a null
            // filtro returns an empty result.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The table and row index go to the repository unchanged, and it decides what is
            // deleted.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
