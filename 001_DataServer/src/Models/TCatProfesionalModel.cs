/*
 * Exposes combo, list, single-record, new-row and delete operations by passing each call straight
 * to one repository built in the constructor and returning its DataTable or int unchanged. The
 * exception is FindById, which never reaches the repository and instead filters this model's own
 * in-memory list by the private nombre field of each entry.
 */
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
    public class TCatProfesionalModel : SqlBase, IDisposable
    {
        private String nombre;

        /// <summary>
        /// Assigned once in the constructor and shared by every method except FindById, so no call
        /// works on a model whose constructor did not run.
        /// </summary>
        ITCatProfesionalRepository oRepository;
        List<TCatProfesionalModel> list = new List<TCatProfesionalModel>();

        #region Constructor

        public TCatProfesionalModel()
        {
            oRepository = new TCatProfesionalRepository();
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
        public IEnumerable<TCatProfesionalModel> FindById(String filtro)
        {
            // Matching is case-insensitive because both sides are upper-cased. For example, filtro
            // "med" finds an entry whose nombre is "Medico". Both filtro and each entry's nombre
            // must be non-null, since ToUpper is called on them.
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
            // The row is chosen by its index in dt, and the int result comes straight from the
            // repository; this layer checks neither eRow's range nor the outcome.
            return oRepository.Delete_Registro(dt, eRow);
        }

        #endregion

        /// <summary>
        /// Does nothing, so a using block around this model releases no repository or connection
        /// resources.
        /// </summary>
        public void Dispose()
        {
        }
    }

}
