/*
 * Repository contract for document payment history. It builds on the Guid-keyed base, so it
 * inherits the list, lookup-by-Guid, blank-row and row-position delete queries and the user-name
 * member. It adds payment deletion, a parameterised blank row, and debt and payment listings
 * returned as DataTable.
 */
using DataServer.Entities;
using System.Data;


namespace DataServer.Interfaces
{
    public interface ITHistoricoPagosRepository : IGenericSqlBaseGUIDRepository<THistorico_Doc_Pagos>
    {
        /// <summary>
        /// This delete takes the ID as a string, not as the Guid used by the inherited
        /// Select_Id_Registro.
        /// </summary>
        int Delete_RegistroPago(string eId);
        DataTable Select_NewRow_Registro(string eTipoCode, string eTipoDocCode, long eDocId, string cNumero, decimal oImporte);
        /// <summary>
        /// The fiscal year is an int here, while the date bounds are strings and the report flag
        /// defaults to false.
        /// </summary>
        DataTable Select_Lista_View_DeudaAgrupada(string eTipoDocCode, int oEjercicioD, string oFechaD, string oFechaH, string oNombre, bool oReport = false);
        DataTable Select_Lista_View_DeudaDetallada(string eTipoDocCode, string IdTercero, string IdEjercicio, bool oReport = false);
        DataTable Select_Lista_View_Pagos(string eTipoDocCode, string DocId, bool oReport = false);
    }
}
