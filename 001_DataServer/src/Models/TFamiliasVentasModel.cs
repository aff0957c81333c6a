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
    /// Product families and subfamilies model. Subfamily calls are keyed by the family code.
    /// </summary>
    public class TFamiliasVentasModel : SqlBase, IDisposable
    {
        private String nombre;

        ITFamiliasVentasRepository oRepository;
        List<TFamiliasVentasModel> list = new List<TFamiliasVentasModel>();


        #region Constructor

        public TFamiliasVentasModel()
        {
            oRepository = new TFamiliasVentasRepository();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Cargar combo
        /// </summary>
        /// <returns></returns>
        public DataTable CargarCombo()
        {
            return oRepository.CargarCombo();
        }

        /// <summary>
        /// Cargar combo SubFamilias
        /// </summary>
        /// <param name="eCode">CodeFamilia</param>
        /// <returns></returns>
        public DataTable CargarComboSub(String eCode)
        {
            return oRepository.CargarComboSub(eCode);
        }

        /// <summary>
        /// Seleccionar registros para los familias y subfamilias
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosViewSubFamilias(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosViewSubFamilias(oReport);
        }

        /// <summary>
        /// Seleccionar registros con los nombres visibles
        /// </summary>
        /// <param name="oReport"></param>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosView(bool oReport = false)
        {
            return oRepository.Select_Lista_RegistrosView(oReport);
        }

        /// <summary>
        /// Seleccionar registros
        /// </summary>
        /// <returns></returns>
        public DataTable Select_Lista_RegistrosSubFamilia(String eCodeFamilia)
        {
            return oRepository.Select_Lista_RegistrosSubFamilia(eCodeFamilia);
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
        /// Seleccionar un registro Tabla SUB
        /// </summary>
        /// <param name="eCode"></param>
        /// <returns></returns>
        public DataTable Select_Id_RegistroSubFamilia(String eCode)
        {
            return oRepository.Select_Id_RegistroSubFamilia(eCode);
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
        /// Obtener estructura para nuevo registro SUB
        /// </summary>
        /// <returns></returns>
        public DataTable Select_NewRow_RegistroSubFamilias(String eCodeFamilia)
        {
            return oRepository.Select_NewRow_RegistroSubFamilias(eCodeFamilia);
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
        public IEnumerable<TFamiliasVentasModel> FindById(String filtro)
        {
            return list.FindAll(e => e.nombre.ToUpper().Contains(filtro.ToUpper()));
        }

        /// <summary>
        /// Borrar registro de SubFamilia
        /// </summary>
        /// <param name="eCodeSubFamilia"></param>
        /// <returns></returns>
        public int Delete_RegistroSubFamilia(String eCodeSubFamilia)
        {
            return oRepository.Delete_RegistroSubFamilia(eCodeSubFamilia);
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
