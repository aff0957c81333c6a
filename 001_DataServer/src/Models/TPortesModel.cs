/*
 * Forwards shipping cost queries and deletes to a TPortesRepository created in the constructor and
 * returns each result untouched. nombre and list only serve the in-memory FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TPortesModel: SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITPortesRepository oRepository;
        List<TPortesModel> list = new List<TPortesModel>();
        public TPortesModel()
        {
            oRepository = new TPortesRepository();
        }
        public DataTable CargarCombo()
        {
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
        /// Upper-cases nombre and filtro and keeps the entries where nombre contains filtro. The
        /// private list is never filled, so the result is always empty.
        /// </summary>
        public IEnumerable<TPortesModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The table and row index pass to the repository, which returns the int.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
