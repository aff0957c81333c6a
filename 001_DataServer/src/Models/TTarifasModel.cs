/*
 * Relays combo, list, single-record, blank-row and delete requests to a TTarifasRepository created
 * in the constructor. Arguments and results are not checked or changed. FindById is the only
 * member that works locally, filtering this instance's in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;
using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models
{
    public class TTarifasModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITTarifasRepository oRepository;
        private List<TTarifasModel> list = new List<TTarifasModel>();

        public TTarifasModel()
        {
            // Each model owns a separate repository instance.
            oRepository = new TTarifasRepository();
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


        
        public IEnumerable<TTarifasModel> FindById(string filtro)
        {
            // Compares the uppercased filter with each uppercased nombre; with a null filtro it
            // throws once an element is tested.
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
