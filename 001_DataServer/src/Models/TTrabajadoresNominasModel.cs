/*
 * Relays list, view, single-record, blank-row and delete calls to a TTrabajadoresNominasRepository
 * built with the year and month given to the constructor. Results return unchanged. Records are
 * read and deleted by Guid only; this model has no table-row delete. FindById filters only the
 * in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;

using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models

{
    public class TTrabajadoresNominasModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITTrabajadoresNominasRepository oRepository;
        private List<TTrabajadoresNominasModel> list = new List<TTrabajadoresNominasModel>();
        /// <summary>
        /// Year and month are fixed for the model's lifetime; another period needs another model.
        /// </summary>
        public TTrabajadoresNominasModel( string nAno, string nMes)
        {
            oRepository = new TTrabajadoresNominasRepository( nAno, nMes);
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

        /// <summary>
        /// These nAno and nMes go through independently of the constructor's values, and oReport
        /// defaults to false.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string nAno, string nMes, bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(nAno, nMes,  oReport);
        }

        public IEnumerable<TTrabajadoresNominasModel> FindById(string filtro)
        {
            // Case-insensitive substring search; an empty list yields an empty result.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }       

        public int Delete_Registro(Guid id)
        {
            return oRepository.Delete_Registro(id);
        }

        public void Dispose()
        {
        }
    }
}
