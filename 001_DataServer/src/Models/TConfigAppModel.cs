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
    /// Thin model over the app-settings repository. Every call is passed straight through, and the
    /// model adds no checks or caching.
    /// </summary>
    public class TConfigAppModel : SqlBase, IDisposable
    {
        private String nombre;

        /// <summary>
        /// The concrete repository is created in the constructor, so each model instance has its
        /// own repository for its whole lifetime.
        /// </summary>
        ITMaeConfigAppRepository oRepository;
        List<TConfigAppModel> list = new List<TConfigAppModel>();


        #region Constructor

        public TConfigAppModel()
        {
            oRepository = new TMaeConfigAppRepository();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Cargar combo de entornos VERIFACTU
        /// </summary>
        /// <returns></returns>
        public DataTable CargarComboEntornosVerifactu()
        {
            return oRepository.CargarComboEntornosVerifactu();
        }

        /// <summary>
        /// Obtener entorno VERIFACTU por su código
        /// </summary>
        /// <param name="eEntorno"></param>
        /// <returns></returns>
        public DataTable ObtenerVerifactuEntorno(string eEntorno)
        {
            return oRepository.ObtenerVerifactuEntorno(eEntorno);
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
        /// Looks up settings by key and returns the repository's table unchanged.
        /// </summary>
        public DataTable ObtenerConfigApp(string eID)
        {
            return oRepository.ObtenerConfigApp(eID);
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
        /// Establecer ejercicio por defecto (el resto a 0)
        /// </summary>
        /// <param name="oEjercicio"></param>
        /// <returns></returns>
        public Boolean SetDefaultEjercicio(String oEjercicio)
        {
            return oRepository.SetDefaultEjercicio(oEjercicio);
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
        /// Releases nothing. It exists only so that callers can wrap the model in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    }

}
