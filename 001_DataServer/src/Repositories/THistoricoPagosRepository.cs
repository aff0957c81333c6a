using System;
using System.Collections.Generic;
using System.Data;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Payments made against documents (THistorico_Doc_Pagos, keyed by the Guid Code), and the
    /// debt the documents of a type (eTipoDocCode: "FACT-V", "FACT-C", ...) still carry: the part
    /// of nImporteTOTAL not yet in nImportePagado.
    /// </summary>
    public class THistoricoPagosRepository : SqlBase, ITHistoricoPagosRepository
    {
        #region atributes
        private string oNameTable = "THistorico_Doc_Pagos";
        private string nameKey = "Code";
        #endregion

        #region metodos

        public string nombreUsuario()
        {
            return Common.Cache.UserLoginCache.UserName;
        }

        public DataTable Select_Lista_Registros()
        {
            return SqlSelect(oNameTable, "select * from " + oNameTable + " order by Fecha");
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            SqlParams.Add("Id", eID);
            DataTable res = SqlSelect(oNameTable, "select * from " + oNameTable + " where " + nameKey + " = @Id");
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        public DataTable Select_NewRow_Registro()
        {
            return this.NuevaFila(oNameTable, nameKey);
        }

        /// <summary>
        /// A new payment of oImporte, dated now, against the document eDocId of type eTipoDocCode,
        /// with cNumero (the document's number) as its concept.
        /// </summary>
        public DataTable Select_NewRow_Registro(string eTipoCode, string eTipoDocCode, long eDocId, string cNumero, decimal oImporte)
        {
            DataTable res = this.NuevaFila(oNameTable, nameKey);
            DataRow fila = res.Rows[0];
            fila["TipoCode"] = eTipoCode;
            fila["TipoDOCCode"] = eTipoDocCode;
            fila["DocId"] = eDocId;
            fila["Concepto"] = cNumero;
            fila["nImporte"] = oImporte;
            fila["Fecha"] = DateTime.Now;
            return res;
        }

        public int Delete_Registro(DataTable dt, int eRow)
        {
            return this.BorrarFila(dt, eRow, oNameTable, nameKey);
        }

        public int Delete_RegistroPago(string eId)
        {
            return this.Borrar(oNameTable, nameKey + " = @Id", new Dictionary<string, object> { { "Id", SqlBaseTablas.Clave(eId ?? "") } });
        }

        /// <summary>
        /// The debt per third party: its documents of the type with an amount pending, of the
        /// fiscal year oEjercicioD (0: any), dated from oFechaD to oFechaH (either empty: no bound)
        /// and whose name holds oNombre. Columns: party id (hidden), name, documents, total, paid,
        /// pending; the report gives the amounts as text.
        /// </summary>
        public DataTable Select_Lista_View_DeudaAgrupada(string eTipoDocCode, int oEjercicioD, string oFechaD, string oFechaH, string oNombre, bool oReport = false)
        {
            string oFiltro = "";
            if (oEjercicioD != 0)
            {
                SqlParams.Add("Ejercicio", oEjercicioD.ToString());
                oFiltro += " and T.EjercicioCode = @Ejercicio";
            }
            if (DateTime.TryParse(oFechaD, out DateTime fechaD))
            {
                SqlParams.Add("FechaD", fechaD.Date);
                oFiltro += " and T.Fecha_Doc >= @FechaD";
            }
            if (DateTime.TryParse(oFechaH, out DateTime fechaH))
            {
                SqlParams.Add("FechaH", fechaH.Date.AddDays(1));
                oFiltro += " and T.Fecha_Doc < @FechaH";
            }
            if (!string.IsNullOrEmpty(oNombre))
            {
                SqlParams.Add("Nombre", "%" + oNombre + "%");
                oFiltro += " and T.Name like @Nombre";
            }
            string oCampos = oReport
                ? @"T.Name Nombre, COUNT(*) Documentos,
                    FORMAT(CONVERT(DECIMAL(12,2),SUM(T.nImporteTOTAL)),'N2') Total,
                    FORMAT(CONVERT(DECIMAL(12,2),SUM(ISNULL(T.nImportePagado,0))),'N2') Pagado,
                    FORMAT(CONVERT(DECIMAL(12,2),SUM(T.nImporteTOTAL - ISNULL(T.nImportePagado,0))),'N2') Pendiente"
                : @"T.IdTercero, T.Name Nombre, COUNT(*) Documentos,
                    SUM(T.nImporteTOTAL) Total, SUM(ISNULL(T.nImportePagado,0)) Pagado,
                    SUM(T.nImporteTOTAL - ISNULL(T.nImportePagado,0)) Pendiente";
            return Select_Deuda(eTipoDocCode, oCampos, oFiltro, " group by T.IdTercero, T.Name order by T.Name");
        }

        /// <summary>
        /// The documents of the type with an amount pending of the third party IdTercero, of the
        /// fiscal year IdEjercicio (empty: any): id (hidden), number, date, total, paid, pending.
        /// </summary>
        public DataTable Select_Lista_View_DeudaDetallada(string eTipoDocCode, string IdTercero, string IdEjercicio, bool oReport = false)
        {
            SqlParams.Add("Tercero", SqlBaseTablas.Clave(IdTercero ?? ""));
            string oFiltro = " and T.IdTercero = @Tercero";
            if (!string.IsNullOrEmpty(IdEjercicio))
            {
                SqlParams.Add("Ejercicio", IdEjercicio);
                oFiltro += " and T.EjercicioCode = @Ejercicio";
            }
            string oCampos = oReport
                ? @"T.EjercicioCode + '/' + T.SerieCode + '/' + T.NumeroDoc Numero, FORMAT(T.Fecha_Doc,'dd/MM/yyyy') Fecha, T.Name Nombre,
                    FORMAT(CONVERT(DECIMAL(12,2),T.nImporteTOTAL),'N2') Total,
                    FORMAT(CONVERT(DECIMAL(12,2),ISNULL(T.nImportePagado,0)),'N2') Pagado,
                    FORMAT(CONVERT(DECIMAL(12,2),T.nImporteTOTAL - ISNULL(T.nImportePagado,0)),'N2') Pendiente"
                : @"T.DocId, T.EjercicioCode + '/' + T.SerieCode + '/' + T.NumeroDoc Numero, T.Fecha_Doc Fecha,
                    T.nImporteTOTAL Total, ISNULL(T.nImportePagado,0) Pagado, T.nImporteTOTAL - ISNULL(T.nImportePagado,0) Pendiente";
            return Select_Deuda(eTipoDocCode, oCampos, oFiltro, " order by T.Fecha_Doc, T.DocId");
        }

        private DataTable Select_Deuda(string eTipoDocCode, string oCampos, string oFiltro, string oFinal)
        {
            string oCab = SqlBaseTablas.TablaDocumento(eTipoDocCode, "Cab");
            string tenant = this.Tenant("T");
            return SqlSelect(oCab, "select " + oCampos + " from " + oCab + @" T
                where T.nImporteTOTAL - ISNULL(T.nImportePagado,0) <> 0 " + oFiltro + tenant + oFinal);
        }

        /// <summary>
        /// The payments made against the document DocId of the type: code (hidden), date, payment
        /// type, concept and amount.
        /// </summary>
        public DataTable Select_Lista_View_Pagos(string eTipoDocCode, string DocId, bool oReport = false)
        {
            SqlParams.Add("TipoDoc", eTipoDocCode ?? "");
            SqlParams.Add("DocId", long.TryParse(DocId, out long docId) ? docId : -1);
            string oCampos = oReport
                ? "FORMAT(P.Fecha,'dd/MM/yyyy') Fecha, P.TipoCode Tipo, P.Concepto, FORMAT(CONVERT(DECIMAL(12,2),P.nImporte),'N2') Importe"
                : "P.Code, P.Fecha, P.TipoCode Tipo, P.Concepto, P.nImporte Importe";
            return SqlSelect(oNameTable, "select " + oCampos + @" from THistorico_Doc_Pagos P
                where P.TipoDOCCode = @TipoDoc and P.DocId = @DocId order by P.Fecha");
        }

        #endregion
    }
}
