using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using DataServer.Entities.ObjectParams;
using DataServer.Interfaces;
using DataServer.Repositories;
using DataServer.Models;


namespace DataServer.Models
{
    /// <summary>
    /// Shipment model for order-to-delivery-note links. Several repository interfaces share method
    /// names here.
    /// </summary>
    public class TEnvioPedidoModel : SqlBase, IDisposable
    {
        private String nombre;

        ITEnvioPedidoRepository oRepository;
        List<TEnvioPedidoModel> list = new List<TEnvioPedidoModel>();


        #region Constructor

        public TEnvioPedidoModel()
        {
            oRepository = new TEnvioPedidoRepository();
        }

        #endregion

        #region Métodos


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
        public DataTable Select_Id_Registro(long eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }

        /// <summary>
        /// Obtener estructura para nuevo registro
        /// </summary>
        /// <returns></returns>
        public DataTable Select_NewRow_Registro()
        {
            return ((IGenericSqlBaseLongRepository<REL_PEDIV_ALBAV_ENVIOS>)oRepository).Select_NewRow_Registro();
        }

        /// <summary>
        /// Registro de un envio de pedido
        /// </summary>
        /// <param name="DatosEnvios"></param>
        /// <returns></returns>
        public DataTable Select_NewRow_Registro(DataServer.Entities.REL_PEDIV_ALBAV_ENVIOS DatosEnvios)
        {
            return oRepository.Select_NewRow_Registro(DatosEnvios);
        }

        /// <summary>
        /// Busqueda en memoria
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public IEnumerable<TEnvioPedidoModel> FindById(String filtro)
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
