/*
 * Passes combo, list, view, single-record, blank-row and delete calls straight to a
 * TDepartamentosRepository built in the constructor, with no checks or transformation of arguments
 * or results. FindById instead filters this instance's own in-memory list. Exceptions from the
 * repository reach the caller unhandled.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TDepartamentosModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITDepartamentosRepository oRepository;
        private List<TDepartamentosModel> list = new List<TDepartamentosModel>();
        public TDepartamentosModel()
        {
            oRepository = new TDepartamentosRepository();
        }

        /// <summary>
        /// Returns the repository's combo table as is; no rows are added or removed in this layer.
        /// </summary>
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


        
        public IEnumerable<TDepartamentosModel> FindById(string filtro)
        {
            // Case-insensitive substring search over list only; with an empty list the result is
            // an empty list, whatever the filter.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        /// <summary>
        /// With no argument the repository receives oReport = false.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }

        public void Dispose()
        {
        }
    }
}
