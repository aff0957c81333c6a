/*
 * Passes month queries and deletes to a TMesesRepository created in the constructor and returns
 * its results as they are. nombre and list exist only for the in-memory FindById search.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace DataServer.Models
{
    public class TMesesModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITMesesRepository oRepository;
        List<TMesesModel> list = new List<TMesesModel>();
        public TMesesModel()
        {
            oRepository = new TMesesRepository();
        }
        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }
        /// <summary>
        /// oReport is optional and defaults to false; the flag is handed to the repository
        /// unchanged.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport=false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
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
        /// This is a case-insensitive substring match on nombre. list stays empty in this class, so
        /// the result is empty and filtro is not evaluated.
        /// </summary>
        public IEnumerable<TMesesModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The repository's int result is returned directly.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
