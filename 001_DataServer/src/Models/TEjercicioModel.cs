/*
 * Relays combo, list, single-record, blank-row and delete calls to a TEjercicioRepository created
 * in the constructor. It also relays GenerateEjercicio and Isblocked, returning each result
 * unchanged. No call order is required beyond construction, and FindById searches only this
 * instance's in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TEjercicioModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITEjercicioRepository oRepository;
        private List<TEjercicioModel> list = new List<TEjercicioModel>();
        public TEjercicioModel()
        {
            oRepository = new TEjercicioRepository();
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

        /// <summary>
        /// Both strings reach the repository unparsed; the bool it returns is the only outcome
        /// reported, since nothing here catches exceptions.
        /// </summary>
        public bool GenerateEjercicio(string oEjercicioCode, string oYear)
        {
            return oRepository.GenerateEjercicio( oEjercicioCode,  oYear);
        }

        public IEnumerable<TEjercicioModel> FindById(string filtro)
        {
            // Uppercases filter and nombre for a case-insensitive match; FindAll builds a new list
            // on each call.
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }   
        public int Delete_Registro(DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Queries by name, not by code, and returns the repository's answer directly.
        /// </summary>
        public bool Isblocked(string oEjercicioName)
        {
            return oRepository.Isblocked(oEjercicioName);
        }
    }
}
