using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using System.ComponentModel.DataAnnotations;

using DataServer.Entities.ObjectParams;
using DataServer.Interfaces;
using DataServer.Repositories;
using DataServer.Models;


namespace DataServer.Models
{
    /// <summary>
    /// Tabla Tickets impresoras
    /// </summary>
    public class TImpresorasTicketsModel : SqlBase, IDisposable
    {
        /// <summary>
        /// Ticket printers model. It only forwards calls to its repository.
        /// </summary>
        private String nombre;

        IMaeImpresorasTicketsRepository oRepository;
        List<Entities.Mae_Impresoras_Tickets> list;


        #region Constructor

        public TImpresorasTicketsModel()
        {
            oRepository = new TMaeImpresorasTicketsRepository();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Seleccionar Registro default
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosDefault()
        {
            return oRepository.Select_Lista_RegistrosDefault();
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

        public void Dispose()
        {
        }
    }

}
