using System;
using System.Data;
using System.Linq;
using DataServer.Entities;
using DataServer.Interfaces;

namespace DataServer.Repositories
{
    /// <summary>
    /// Payments made against documents (THistorico_Doc_Pagos, keyed by the Guid Code), and the
    /// debt the documents of a type (eTipoDocCode: "FACT-V", "FACT-C", ...) still carry: the part
    /// of nImporteTOTAL not yet in nImportePagado.
    /// </summary>
    public class THistoricoPagosRepository : MaestroRepository, ITHistoricoPagosRepository
    {
        #region constructor

        public THistoricoPagosRepository() : base("THistorico_Doc_Pagos", "Concepto", new[] { "Code" })
        {
        }

        #endregion

        #region metodos

        protected override string OrdenLista()
        {
            return "Fecha";
        }

        protected override void ValoresNuevaFila(DataRow row)
        {
            row["Code"] = Guid.NewGuid();
            row["Fecha"] = DateTime.Now;
        }

        public string nombreUsuario()
        {
            return Common.Cache.UserLoginCache.UserName;
        }

        public DataTable Select_Id_Registro(Guid eID)
        {
            return Registro(eID);
        }

        /// <summary>
        /// A new payment of oImporte, dated now, against the document eDocId of type eTipoDocCode,
        /// paid as eTipoCode, with cNumero (the document's number) as its concept.
        /// </summary>
        public DataTable Select_NewRow_Registro(string eTipoCode, string eTipoDocCode, long eDocId, string cNumero, decimal oImporte)
        {
            DataTable res = Select_NewRow_Registro();
            DataRow fila = res.Rows[0];
            fila["TipoCode"] = eTipoCode;
            fila["TipoDOCCode"] = eTipoDocCode;
            fila["DocId"] = eDocId;
            fila["Concepto"] = cNumero;
            fila["nImporte"] = oImporte;
            return res;
        }

        public int Delete_RegistroPago(string eId)
        {
            return Borrar(SqlBaseTablas.Clave(eId));
        }

        /// <summary>
        /// The debt per third party: its documents of the type with an amount pending, of the
        /// fiscal year oEjercicioD (0: any), dated from oFechaD to oFechaH (either empty: no bound)
        /// and whose name holds oNombre. Columns: party id (hidden), name, documents, total, paid,
        /// pending; the report gives the amounts as text.
        /// </summary>
        public DataTable Select_Lista_View_DeudaAgrupada(string eTipoDocCode, int oEjercicioD, string oFechaD, string oFechaH, string oNombre, bool oReport = false)
        {
            string oEjercicio = null, oDesde = null, oHasta = null, oPorNombre = null;
            if (oEjercicioD != 0)
                oEjercicio = Condicion("EjercicioCode", oEjercicioD.ToString(), "T.");
            if (DateTime.TryParse(oFechaD, out DateTime fechaD))
            {
                SqlParams.Add("FechaD", fechaD.Date);
                oDesde = "T.Fecha_Doc >= @FechaD";
            }
            if (DateTime.TryParse(oFechaH, out DateTime fechaH))
            {
                SqlParams.Add("FechaH", fechaH.Date.AddDays(1));
                oHasta = "T.Fecha_Doc < @FechaH";
            }
            if (!string.IsNullOrEmpty(oNombre))
            {
                SqlParams.Add("Nombre", "%" + oNombre + "%");
                oPorNombre = "T.Name like @Nombre";
            }
            string oCampos = oReport
                ? @"T.Name Nombre, COUNT(*) Documentos,
                    FORMAT(CONVERT(DECIMAL(12,2),SUM(T.nImporteTOTAL)),'N2') Total,
                    FORMAT(CONVERT(DECIMAL(12,2),SUM(T.nImportePagado)),'N2') Pagado,
                    FORMAT(CONVERT(DECIMAL(12,2),SUM(T.nImporteTOTAL - T.nImportePagado)),'N2') Pendiente"
                : @"T.IdTercero, T.Name Nombre, COUNT(*) Documentos,
                    SUM(T.nImporteTOTAL) Total, SUM(T.nImportePagado) Pagado, SUM(T.nImporteTOTAL - T.nImportePagado) Pendiente";
            return Select_Deuda(eTipoDocCode, oCampos, " group by T.IdTercero, T.Name order by T.Name", oEjercicio, oDesde, oHasta, oPorNombre);
        }

        /// <summary>
        /// The documents of the type with an amount pending of the third party IdTercero, of the
        /// fiscal year IdEjercicio (empty: any): id (hidden), number, date, total, paid, pending.
        /// </summary>
        public DataTable Select_Lista_View_DeudaDetallada(string eTipoDocCode, string IdTercero, string IdEjercicio, bool oReport = false)
        {
            SqlParams.Add("Tercero", SqlBaseTablas.Clave(IdTercero));
            string oCampos = oReport
                ? @"T.EjercicioCode + '/' + T.SerieCode + '/' + T.NumeroDoc Numero, FORMAT(T.Fecha_Doc,'dd/MM/yyyy') Fecha, T.Name Nombre,
                    FORMAT(CONVERT(DECIMAL(12,2),T.nImporteTOTAL),'N2') Total,
                    FORMAT(CONVERT(DECIMAL(12,2),T.nImportePagado),'N2') Pagado,
                    FORMAT(CONVERT(DECIMAL(12,2),T.nImporteTOTAL - T.nImportePagado),'N2') Pendiente"
                : @"T.DocId, T.EjercicioCode + '/' + T.SerieCode + '/' + T.NumeroDoc Numero, T.Fecha_Doc Fecha,
                    T.nImporteTOTAL Total, T.nImportePagado Pagado, T.nImporteTOTAL - T.nImportePagado Pendiente";
            return Select_Deuda(eTipoDocCode, oCampos, " order by T.Fecha_Doc, T.DocId",
                                "T.IdTercero = @Tercero", Condicion("EjercicioCode", IdEjercicio, "T."));
        }

        private DataTable Select_Deuda(string eTipoDocCode, string oCampos, string oFinal, params string[] condiciones)
        {
            string oCab = SqlBaseTablas.TablaDocumento(eTipoDocCode, "Cab");
            return SqlSelect(oCab, "select " + oCampos + " from " + oCab + " T" +
                                   Where("T.", condiciones.Prepend("T.nImporteTOTAL - T.nImportePagado <> 0").ToArray()) + oFinal);
        }

        /// <summary>
        /// The payments made against the document DocId of the type: code (hidden), date, payment
        /// type, concept and amount; the report gives the date and amount as text.
        /// </summary>
        public DataTable Select_Lista_View_Pagos(string eTipoDocCode, string DocId, bool oReport = false)
        {
            SqlParams.Add("TipoDoc", eTipoDocCode ?? "");
            SqlParams.Add("DocId", long.TryParse(DocId, out long docId) ? docId : -1);
            string oCampos = oReport
                ? "FORMAT(P.Fecha,'dd/MM/yyyy') Fecha, P.TipoCode Tipo, P.Concepto, FORMAT(CONVERT(DECIMAL(12,2),P.nImporte),'N2') Importe"
                : "P.Code, P.Fecha, P.TipoCode Tipo, P.Concepto, P.nImporte Importe";
            return SqlSelect(oNameTable, "select " + oCampos + " from THistorico_Doc_Pagos P" +
                                         Where("P.", "P.TipoDOCCode = @TipoDoc", "P.DocId = @DocId") + " order by P.Fecha");
        }

        #endregion
    }
}
