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
    /// Tabla Contabilidad
    /// </summary>
    public class TCuentasContablesModel : SqlBase, IDisposable
    {
        /// <summary>
        /// Ledger accounts model. Filtering is done by passing condition text to the repository.
        /// </summary>
        private String nombre;

        ITCuentasContablesRepository oRepository;
        List<TCuentasContablesModel> list = new List<TCuentasContablesModel>();


        #region Constructor

        public TCuentasContablesModel()
        {
            oRepository = new TCuentasContablesRepository();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Cargar combo
        /// </summary>
        /// <returns></returns>
        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo("");
        }

        /// <summary>
        /// Cargar combo clasificacion facturacion
        /// </summary>
        /// <returns></returns>
        public DataTable CargarComboClasificacionFC()
        {
            return oRepository.CargarCombo(@"

                  (Code_Cuenta = '6010') OR  (Code_Cuenta = '6280')

            ");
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
        /// <param name="eID"></param>
        /// <returns></returns>
        public DataTable Select_Id_Registro(String eID)
        {
            return oRepository.Select_Id_Registro(eID);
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
        public IEnumerable<TCuentasContablesModel> FindById(String filtro)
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
