/*
 * Delegates every payment query and change to a THistoricoPagosRepository built in the
 * constructor, returning each DataTable or int unchanged. Records are read by Guid in
 * Select_Id_Registro but deleted by string id in Delete_RegistroPago or by table row in
 * Delete_Registro. The three view methods take document type codes and filters as plain strings
 * and ints, and they are not parsed or checked here. FindById alone stays local, searching this
 * instance's in-memory list.
 */
using DataServer.Interfaces;
using DataServer.Repositories;

using System;
using System.Collections.Generic;
using System.Data;

namespace DataServer.Models

{
    public class THistoricoPagosModel : SqlBase, IDisposable
    {
        private string nombre;
        private readonly ITHistoricoPagosRepository oRepository;
        private List<THistoricoPagosModel> list = new List<THistoricoPagosModel>();
        public THistoricoPagosModel()
        {
            oRepository = new THistoricoPagosRepository();
        }

        /// <summary>
        /// Takes the id as a string, unlike Select_Id_Registro, which takes a Guid.
        /// </summary>
        public int Delete_RegistroPago(string eId)
        {
            return oRepository.Delete_RegistroPago(eId);
        }

        /// <summary>
        /// All six values go through as given; the date bounds stay strings, and this layer does
        /// not check that oFechaD comes before oFechaH.
        /// </summary>
        public DataTable Select_Lista_View_DeudaAgrupada(string eTipoDocCode, int oEjercicioD, string oFechaD, string oFechaH, string oNombre, bool oReport = false)
        {
            return oRepository.Select_Lista_View_DeudaAgrupada(eTipoDocCode,oEjercicioD, oFechaD, oFechaH,oNombre, oReport);
        }
        /// <summary>
        /// IdTercero and IdEjercicio are strings here, while the grouped view takes the year as an
        /// int.
        /// </summary>
        public DataTable Select_Lista_View_DeudaDetallada(string eTipoDocCode, string IdTercero, string IdEjercicio, bool oReport = false)
        {
            return oRepository.Select_Lista_View_DeudaDetallada(eTipoDocCode, IdTercero, IdEjercicio, oReport);
        }

        public DataTable Select_Lista_View_Pagos(string eTipoDocCode, string DocId, bool oReport = false)
        {
            return oRepository.Select_Lista_View_Pagos(eTipoDocCode, DocId, oReport);
        }
        public DataTable Select_Lista_Registros()
        {
           return oRepository.Select_Lista_Registros();
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            return oRepository.Select_Id_Registro(eID);
        }
        
        /// <summary>
        /// The five values are forwarded in the same order; the contents of the returned table are
        /// decided by the repository.
        /// </summary>
        public DataTable Select_NewRow_Registro(string eTipoCode, string eTipoDocCode, long eDocId, string cNumero, decimal eImporte)
        {
            return oRepository.Select_NewRow_Registro(eTipoCode, eTipoDocCode,eDocId,cNumero,eImporte);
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
