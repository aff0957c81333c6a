/*
 * Passes payment form queries and deletes to a TFPagoRepository built in the constructor and
 * returns its DataTables and int results as they are. nombre and list exist only for FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TFPagoModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITFPagoRepository oRepository;
        List<TFPagoModel> list = new List<TFPagoModel>();
        public TFPagoModel()
        {
            oRepository = new TFPagoRepository();
        }
        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }

        /// <summary>
        /// oReport defaults to false and is passed straight through; the repository decides what it
        /// changes.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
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
        /// Case-insensitive substring search on nombre; list is not populated here.
        /// </summary>
        public IEnumerable<TFPagoModel> FindById(string filtro)
        {
            // list is never filled, so the lambda never runs and the result is empty for any
            // filtro, null included.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The repository's int is returned without interpretation.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
