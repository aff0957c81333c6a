/*
 * Passes document type queries and deletes to a TTipoDocRepository created in the constructor and
 * returns each result unchanged. Unlike most sibling models, it has no combo method. nombre and
 * list serve only FindById.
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
    public class TTipoDocModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITTipoDocRepository oRepository;
        List<TTipoDocModel> list = new List<TTipoDocModel>();
        public TTipoDocModel()
        {
            oRepository = new TTipoDocRepository();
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
        /// Case-insensitive substring filter on nombre. list is private and never filled here, so
        /// the result is empty and filtro is not read.
        /// </summary>
        public IEnumerable<TTipoDocModel> FindById(string filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The table and row index go to the repository, whose int is returned.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
