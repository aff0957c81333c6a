/*
 * Routes combo, list, view, single-record, blank-row and delete calls unchanged to a
 * TFamiliasRepository created in the constructor, returning results as the repository gives them.
 * FindById works only on this instance's in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TFamiliasModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITFamiliasRepository oRepository;
        private List<TFamiliasModel> list = new List<TFamiliasModel>();
        public TFamiliasModel()
        {
            oRepository = new TFamiliasRepository();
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

        public IEnumerable<TFamiliasModel> FindById(string filtro)
        {
            // Both strings are uppercased before Contains, so the match ignores case; an empty
            // list always yields an empty result.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        /// <summary>
        /// Called without arguments, the repository gets oReport = false.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
        }
        /// <summary>
        /// The row index is forwarded without a bounds check against dt.
        /// </summary>
        public int Delete_Registro(DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }

        public void Dispose()
        {
        }
    }
}
