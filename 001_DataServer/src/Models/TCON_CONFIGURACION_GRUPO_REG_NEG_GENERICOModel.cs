using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using System.ComponentModel.DataAnnotations;

using DataServer.Entities.ObjectParams;
using DataServer.Interfaces;
using DataServer.Repositories;


namespace DataServer.Models
{
    /// <summary>
    /// Tabla Contabilidad
    /// </summary>
    public class TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICOModel : SqlBase, IDisposable
    {
        /// <summary>
        /// Ledger configuration model. Every method forwards to its repository.
        /// </summary>
        private String nombre;

        ITCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository oRepository;
        List<TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository> list;


        #region Constructor

        public TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICOModel()
        {
            oRepository = new TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICORepository();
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
        /// Cargar combo
        /// </summary>
        /// <returns></returns>
        public DataTable CargarComboVentas()
        {
            return oRepository.CargarComboVentas();
        }

        /// <summary>
        /// Cargar combo
        /// </summary>
        /// <returns></returns>
        public DataTable CargarComboCompras()
        {
            return oRepository.CargarComboCompras();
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

        /// <summary>
        /// Empty on purpose. Nothing is held that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }

}
