/*
 * Forwards tax rate queries and deletes to a TIvaRepository created in the constructor and returns
 * each result unchanged. The nombre and list fields only serve FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TIvaModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITIvaRepository oRepository;
        List<TIvaModel> list = new List<TIvaModel>();
        public TIvaModel()
        {
            oRepository = new TIvaRepository();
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
        /// Keeps entries whose nombre contains filtro regardless of case; for example, "iva" would
        /// match "IVA 21". The private list is never filled here, so the result is always empty.
        /// </summary>
        public IEnumerable<TIvaModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The table and row index go to the repository as given.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
