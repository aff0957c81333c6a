/*
 * Forwards supplier type queries and deletes to a TTipoProveedorRepository built in the
 * constructor and returns the repository's results unchanged. The nombre and list fields exist
 * only for FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TTipoProveedorModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITTipoProveedorRepository oRepository;
        List<TTipoProveedorModel> list = new List<TTipoProveedorModel>();
        
        public TTipoProveedorModel()
        {
            oRepository = new TTipoProveedorRepository();
        }
        public DataTable CargarCombo()
        {
            // No copy is kept here, so each call reaches the repository.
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
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            // oReport defaults to false and is passed to the repository as given.
            return oRepository.Select_Lista_RegistrosView(oReport);
        }
        /// <summary>
        /// Case-insensitive substring search on nombre over list, which is empty unless filled
        /// elsewhere.
        /// </summary>
        public IEnumerable<TTipoProveedorModel> FindById(string filtro)
        {
            // With nothing in list the lambda never runs, so even a null filtro returns an empty
            // result without throwing.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The repository decides what the row index refers to and returns the int.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
