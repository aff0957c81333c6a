/*
 * Passes combo, view, list, single-record, blank-row and delete calls to a
 * TSeguridadSocialRepository built with the year given to the constructor. Results return as the
 * repository supplies them. Records are read and deleted by Guid, and a second delete path works
 * by table row. FindById searches only the in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;

using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models

{
    public class TSeguridadSocialModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITSeguridadSocialRepository oRepository;
        private List<TSeguridadSocialModel> list = new List<TSeguridadSocialModel>();
        /// <summary>
        /// The year is handed over once; working with another year means creating another model.
        /// </summary>
        public TSeguridadSocialModel(string nAno)
        {
            oRepository = new TSeguridadSocialRepository(nAno);
        }

        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }

        /// <summary>
        /// This nAno is forwarded on its own and can differ from the constructor's year; oReport
        /// defaults to false.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string nAno,  bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(nAno, oReport);
        }

        public DataTable Select_Lista_Registros()
        {
           return oRepository.Select_Lista_Registros();
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        
        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }

        public IEnumerable<TSeguridadSocialModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }       

        /// <summary>
        /// Deletes by Guid, while the overload below takes a DataTable and a row index.
        /// </summary>
        public int Delete_Registro(Guid id)
        {
            return oRepository.Delete_Registro(id);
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
