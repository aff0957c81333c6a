/*
 * Forwards combo, list, view, single-record, blank-row and delete calls to a TProyectosRepository
 * that receives the constructor's cDepartamentos. Every repository call from one instance
 * therefore runs against that same repository object. Results return unchanged, and FindById
 * filters only this instance's in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;


namespace DataServer.Models

{
    public class TProyectosModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITProyectosRepository oRepository;
        private List<TProyectosModel> list = new List<TProyectosModel>();
        /// <summary>
        /// The value given here stays with the model for its whole lifetime, because the readonly
        /// repository cannot be replaced.
        /// </summary>
        public TProyectosModel(string cDepartamentos)
        {
            oRepository = new TProyectosRepository(cDepartamentos);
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

        public IEnumerable<TProyectosModel> FindById(string filtro)
        {
            // Case-insensitive substring match on nombre; a null filtro throws
            // NullReferenceException once an element is tested.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        /// <summary>
        /// nDepartamento travels with oReport and is separate from the constructor's
        /// cDepartamentos; the two are not compared here.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(string nDepartamento, bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(nDepartamento, oReport);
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
