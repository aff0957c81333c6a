/*
 * Passes warehouse queries and deletes to a TAlmacenRepository created in the constructor and
 * returns each result unchanged. The nombre and list fields only back the in-memory FindById.
 */
using DataServer.Entities;
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DataServer.Models
{
    public class TAlmacenModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        IAlmacenRepository oRepository;
        List<TAlmacenModel> list = new List<TAlmacenModel>();
        public TAlmacenModel()
        {
            oRepository = new TAlmacenRepository();
        }
        public DataTable CargarCombo()
        {
            // Each call reaches the repository again, because no copy of the combo table is kept
            // here.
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
        /// Matches nombre case-insensitively by substring; list is never filled in this class.
        /// </summary>
        public IEnumerable<TAlmacenModel> FindById(string filtro)
        {
            // With list empty the filter lambda never runs, so a null filtro does not throw.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // Both the row index and the table go to the repository unchanged; this method does no
            // bounds check.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
