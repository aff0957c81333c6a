/*
 * Forwards list, view, single-record, blank-row and delete requests unchanged to a
 * TDelegacionRepository created in the constructor, and returns its DataTable or int results as
 * given. FindById alone works on local data, filtering this instance's in-memory list rather than
 * the repository.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
namespace DataServer.Models
{
    public class TDelegacionModel : SqlBase, IDisposable
    {
        private string nombre;
        /// <summary>
        /// Assigned only in the constructor, so each model instance owns a separate repository.
        /// </summary>
        private readonly ITDelegacionRepository oRepository;
        private List<TDelegacionModel> list = new List<TDelegacionModel>();
        public TDelegacionModel()
        {
            oRepository = new TDelegacionRepository();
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


        
        public IEnumerable<TDelegacionModel> FindById(string filtro)
        {
            // Matches case-insensitively by uppercasing both strings; a null filtro throws
            // NullReferenceException once any element is tested.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        public DataTable Select_Lista_RegistrosView()
        {
            return oRepository.Select_Lista_RegistrosView();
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
