/*
 * Wraps a TPaisesRepository created in the constructor, forwarding each country query and delete
 * and returning the repository's DataTables and ints unchanged. The nombre and list fields are
 * used only by FindById.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TPaisesModel : SqlBase, IDisposable
    {
        string nombre;
        // interface
        ITPaisesRepository oRepository;
        List<TPaisesModel> list = new List<TPaisesModel>();
        public TPaisesModel()
        {
            oRepository = new TPaisesRepository();
        }
        public DataTable CargarCombo()
        {
            // There is no caching here, so each call goes to the repository again.
            return oRepository.CargarCombo();
        }
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }
        public DataTable Select_Lista_RegistrosView(bool oreport = false)
        {
            // The lowercase oreport flag defaults to false and goes to the repository as given.
            return oRepository.Select_Lista_RegistrosView(oreport);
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
        /// Case-insensitive substring filter on nombre; list is never filled here.
        /// </summary>
        public IEnumerable<TPaisesModel> FindById(string filtro)
        {
            // Because list is empty, the lambda never runs and even a null filtro gives an empty
            // result.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // The row index is not checked here; the repository receives it together with the
            // table.
            return oRepository.Delete_Registro(dt, eRow);
        }
    }
}
