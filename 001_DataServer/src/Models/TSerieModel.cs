/*
 * Passes series queries and deletes to a TSerieRepository created in the constructor and returns
 * the repository's DataTables and int results as they are. The nombre and list fields back only
 * FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TSerieModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITSerieRepository oRepository;
        List<TSerieModel> list = new List<TSerieModel>();
        public TSerieModel()
        {
            oRepository = new TSerieRepository();
        }
        public DataTable CargarCombo()
        {
            // Each call reaches the repository; no combo table is kept here.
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
        /// Upper-cases both values so the match ignores case; list is empty unless filled.
        /// </summary>
        public IEnumerable<TSerieModel> FindById(string filtro)
        {
            // Since list is empty, the lambda is never invoked, so a null filtro does not throw.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The repository's int is returned without any check here.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
