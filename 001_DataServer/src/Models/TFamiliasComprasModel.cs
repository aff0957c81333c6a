/*
 * Hands combo, view, detail, list, single-record, blank-row and delete requests to a
 * TFamiliasComprasRepository that the constructor creates. Arguments and results pass through
 * untouched. Only FindById stays local, filtering the in-memory list of this instance instead of
 * querying the repository.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
namespace DataServer.Models
{
    public class TFamiliasComprasModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITFamiliasComprasRepository oRepository;
        private List<TFamiliasComprasModel> list = new List<TFamiliasComprasModel>();
        public TFamiliasComprasModel()
        {
            // Built per model instance; the readonly field keeps it fixed for the object's
            // lifetime.
            oRepository = new TFamiliasComprasRepository();
        }

        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }
        
        /// <summary>
        /// Omitting oReport sends false to the repository.
        /// </summary>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
        }

        /// <summary>
        /// Takes one record code and returns the repository's detail table for it; the code is not
        /// validated here.
        /// </summary>
        public DataTable Select_Lista_FCDETALLE(string codeFC)
        {
            return oRepository.Select_Lista_FCDETALLE(codeFC);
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

        
        public IEnumerable<TFamiliasComprasModel> FindById(string filtro)
        {
            // Case-insensitive substring match via ToUpper; a null filtro throws
            // NullReferenceException when the first element is tested.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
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
