/*
 * Passes third-party type queries and deletes to a TTipoTerceroRepository created in the
 * constructor and returns each result unchanged. It offers no combo or view method. nombre and
 * list back only FindById.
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
    public class TTipoTerceroModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITTipoTerceroRepository oRepository;
        List<TTipoTerceroModel> list = new List<TTipoTerceroModel>();
        public TTipoTerceroModel()
        {
            oRepository = new TTipoTerceroRepository();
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
        /// Keeps entries whose nombre contains filtro, ignoring case. Since list is never filled
        /// here, the result is always empty.
        /// </summary>
        public IEnumerable<TTipoTerceroModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The table and row index go to the repository unchanged.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
