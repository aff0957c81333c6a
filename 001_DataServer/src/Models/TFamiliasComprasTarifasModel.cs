using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using DataServer.Entities.ObjectParams;
using DataServer.Interfaces;
using DataServer.Repositories;


namespace DataServer.Models
{
    /// <summary>
    /// Purchase family rates model. Its records use a two-part key.
    /// </summary>
    public class TFamiliasComprasTarifasModel : SqlBase, IDisposable
    {
        private String nombre;

        ITFamiliasComprasTarifasRepository oRepository;
        List<TFamiliasComprasTarifasModel> list = new List<TFamiliasComprasTarifasModel>();


        #region Constructor

        public TFamiliasComprasTarifasModel()
        {
            oRepository = new TFamiliasComprasTarifasRepository();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Cargar combo TIP empresas
        /// </summary>
        /// <returns></returns>
        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }


        /// <summary>
        /// Seleccionar registros
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_Registros()
        {
            return oRepository.Select_Lista_Registros();
        }

        /// <summary>
        /// Seleccionar un registro
        /// </summary>
        /// <param name="eID1"></param>
        /// <param name="eId2"></param>
        /// <returns></returns>
        public DataTable Select_Id_Registro(String eID1, String eId2)
        {
            return oRepository.Select_Id_Registro(eID1, eId2);
        }

        /// <summary>
        /// Obtener estructura para nuevo registro
        /// </summary>
        /// <returns></returns>
        public DataTable Select_NewRow_Registro()
        {
            return oRepository.Select_NewRow_Registro();
        }

        /// <summary>
        /// Busqueda en memoria
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public IEnumerable<TFamiliasComprasTarifasModel> FindById(String filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }
      

        /// <summary>
        /// Borrar registro
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="eRow"></param>
        /// <returns></returns>
        public int Delete_Registro(System.Data.DataTable dt, int eRow)
        {
            return oRepository.Delete_Registro(dt, eRow);
        }

        #endregion

        public void Dispose()
        {
        }
    }

}
