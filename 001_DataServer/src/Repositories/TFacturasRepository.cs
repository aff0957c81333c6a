/*
 * Reads and writes one kind of commercial document (quote, order, delivery note or invoice, for
 * sales or purchases), picked by the type code that the constructor turns into a header table, a
 * line table and a default series. Methods build their SQL from those two table names plus a
 * tenant filter fixed when the instance is created, and add values through SqlParams.Add just
 * before the SqlSelect that uses them. New headers and lines are built as unsaved DataTable rows
 * carrying the next key and number. Deletions and marks go through EjecutarContando, which counts
 * the matching rows first and runs the statement only when there are some. Serving an order and
 * cancelling an invoice copy rows and mark them added so they are inserted, and header band
 * subtotals are recomputed from the lines.
 */
using System;
using System.Data;
using System.Linq;
using DataServer.Interfaces;
using DataServer.Entities;
using System.Data.SqlClient;
using Common.Utils;
using System.Collections.Generic;
using DataServer.DTO;
using DataServer.Entities.ObjectParams;

namespace DataServer.Repositories
{
    public partial class TFacturasRepository : SqlBase, ITFacturasRepository, IGenericSqlBaseLongRepository<TCab_FacturasVenta>
    {
        #region atributes
        public string oComandoSQL; 
        private string oNameTableLinea;
        private string oNameTable;
        private SqlBase sqlbase = new SqlBase();
        /// <summary>
        /// Default series of the type chosen in the constructor, used by the parameterless
        /// Select_NewRow_Registro; it stays empty for a type code the constructor does not know.
        /// </summary>
        private string DefaultSerie = "";
        public string oTipoDoc = "";

        /// <summary>
        /// Line columns for every type except orders and quotes (PEDI-V, PRES-V), which read
        /// oCamposLineaPedido with Fecha_Doc_Entrega added. ServirPedidoClienteParcial and
        /// AnularFactura also select this list and append CodePartida, and in one case the order
        /// line Id, to it.
        /// </summary>
        private string oCamposLinea = @"Id, DocId,ApplicationCode, BussinessCode, AgrupAlbaran, CodeAlmacen, CodeProyecto,CodeArticulo, Descripcion,DescripcionAmpliada,
                                         Observaciones,nCantidad, nPrecio,nPorcDto, IvaCode, nPorcIva, nPorcRec,UltimoCoste,PrecioCosteMedio, 
                                         IsActive, CreateUser, ModifyUser, DeleteUser, CreateDate, ModifyDate, DeleteDate ";
        private string oCamposLineaPedido = @"Id, DocId,ApplicationCode, BussinessCode, AgrupAlbaran, CodeAlmacen, CodeProyecto,CodeArticulo, Descripcion,DescripcionAmpliada,
                                         Observaciones,nCantidad, nPrecio,nPorcDto, IvaCode, nPorcIva, nPorcRec,UltimoCoste,PrecioCosteMedio, 
                                         IsActive, CreateUser, ModifyUser, DeleteUser, CreateDate, ModifyDate, DeleteDate,Fecha_Doc_Entrega ";

        /// <summary>
        /// Base header column list, read by the types without a list of their own: PEDI-C, PRES-C
        /// and ALBA-V. The variants below differ only near the end: oCamposFV adds
        /// lFacturaSimplificada, oCamposCompras drops the two shipment columns and adds
        /// CodePartida, oCamposPedido adds Fecha_Doc_Entregado, and oCamposPresu ends at
        /// NumEnvioMail.
        /// </summary>
        private string oCampos = @"

       DocId, ApplicationCode, BussinessCode, DelegacionCode, EjercicioCode, SerieCode, PerCode, NumeroDoc, NumeroDoc_FC,Fecha_Doc_FC,Fecha_Doc,Fecha_Doc_Contabilizado ,Fecha_Doc_Rectificativa ,Fecha_Doc_Entrega, IdTercero_Old, IdTercero, DNI_CIF, Name, 
       Direccion, CodPostal, Province, Poblation, Telefono, Movil, Email, CodeFPago, nPorcDtoLinea, nPorcDtoPP, nGeneSubtotal, nReduSubtotal, nSupRSubtotal, 
	   nExclSubtotal, nGeneTipo, nReduTipo, nSupRTipo, nExclTipo, nGenePorcIva, nReduPorcIva,nSupRPorcIva, nExclPorcIva, nGenePorcRec, nReduPorcRec, nSupRPorcRec, 
	   nExclPorcRec, nPorcIRPF, nImportePagado, lRectificativa, DocId_Rectificativa, lCobrado, lContabilizado, ApunteId, lCerrado, 
       IsActive, CreateUser,CreateDate,ModifyUser,ModifyDate, TipoDocCode, lExtranjero,lRecargo ,nGenePortesImporte,nReduPortesImporte,nSupRPortesImporte,nExclPortesImporte,NumCompletoRectificativa,
       nGeneGtosFinImporte,nReduGtosFinImporte,nSupRGtosFinImporte,nExclGtosFinImporte,lImprimido,lEnviadoMail ,NumImpresiones,NumEnvioMail,lRecojerenAlmacenCliente ,IdTerceroAgenciaEnvio,CodeGrupoRegistroNegocioGenerico
        ";

        private string oCamposFV = @"

       DocId, ApplicationCode, BussinessCode, DelegacionCode, EjercicioCode, SerieCode, PerCode, NumeroDoc, NumeroDoc_FC,Fecha_Doc_FC,Fecha_Doc,Fecha_Doc_Contabilizado ,Fecha_Doc_Rectificativa ,Fecha_Doc_Entrega, IdTercero_Old, IdTercero, DNI_CIF, Name, 
       Direccion, CodPostal, Province, Poblation, Telefono, Movil, Email, CodeFPago, nPorcDtoLinea, nPorcDtoPP, nGeneSubtotal, nReduSubtotal, nSupRSubtotal, 
	   nExclSubtotal, nGeneTipo, nReduTipo, nSupRTipo, nExclTipo, nGenePorcIva, nReduPorcIva,nSupRPorcIva, nExclPorcIva, nGenePorcRec, nReduPorcRec, nSupRPorcRec, 
	   nExclPorcRec, nPorcIRPF, nImportePagado, lRectificativa, DocId_Rectificativa, lCobrado, lContabilizado, ApunteId, lCerrado, 
       IsActive, CreateUser,CreateDate,ModifyUser,ModifyDate, TipoDocCode, lExtranjero,lRecargo ,nGenePortesImporte,nReduPortesImporte,nSupRPortesImporte,nExclPortesImporte,NumCompletoRectificativa,
       nGeneGtosFinImporte,nReduGtosFinImporte,nSupRGtosFinImporte,nExclGtosFinImporte,lImprimido,lEnviadoMail ,NumImpresiones,NumEnvioMail,lRecojerenAlmacenCliente ,IdTerceroAgenciaEnvio,CodeGrupoRegistroNegocioGenerico,lFacturaSimplificada
        ";

        private string oCamposCompras = @"

       DocId, ApplicationCode, BussinessCode, DelegacionCode, EjercicioCode, SerieCode, PerCode, NumeroDoc, NumeroDoc_FC,Fecha_Doc_FC,Fecha_Doc,Fecha_Doc_Contabilizado ,Fecha_Doc_Rectificativa ,Fecha_Doc_Entrega, IdTercero_Old, IdTercero, DNI_CIF, Name, 
       Direccion, CodPostal, Province, Poblation, Telefono, Movil, Email, CodeFPago, nPorcDtoLinea, nPorcDtoPP, nGeneSubtotal, nReduSubtotal, nSupRSubtotal, 
	   nExclSubtotal, nGeneTipo, nReduTipo, nSupRTipo, nExclTipo, nGenePorcIva, nReduPorcIva,nSupRPorcIva, nExclPorcIva, nGenePorcRec, nReduPorcRec, nSupRPorcRec, 
	   nExclPorcRec, nPorcIRPF, nImportePagado, lRectificativa, DocId_Rectificativa, lCobrado, lContabilizado, ApunteId, lCerrado, 
       IsActive, CreateUser,CreateDate,ModifyUser,ModifyDate, TipoDocCode, lExtranjero,lRecargo ,nGenePortesImporte,nReduPortesImporte,nSupRPortesImporte,nExclPortesImporte,NumCompletoRectificativa,
       nGeneGtosFinImporte,nReduGtosFinImporte,nSupRGtosFinImporte,nExclGtosFinImporte,lImprimido,lEnviadoMail ,NumImpresiones,NumEnvioMail,CodeGrupoRegistroNegocioGenerico,CodePartida
        ";

        /// <summary>
        /// Lacks lRecojerenAlmacenCliente, IdTerceroAgenciaEnvio and
        /// CodeGrupoRegistroNegocioGenerico, which is why ServirPedidoClienteParcial adds those
        /// three columns before it writes an order header as a delivery note.
        /// </summary>
        private string oCamposPedido = @"

       DocId, ApplicationCode, BussinessCode, DelegacionCode, EjercicioCode, SerieCode, PerCode, NumeroDoc, NumeroDoc_FC,Fecha_Doc_FC,Fecha_Doc,Fecha_Doc_Contabilizado ,Fecha_Doc_Rectificativa ,Fecha_Doc_Entrega,Fecha_Doc_Entregado, IdTercero_Old, IdTercero, DNI_CIF, Name, 
       Direccion, CodPostal, Province, Poblation, Telefono, Movil, Email, CodeFPago, nPorcDtoLinea, nPorcDtoPP, nGeneSubtotal, nReduSubtotal, nSupRSubtotal, 
	   nExclSubtotal, nGeneTipo, nReduTipo, nSupRTipo, nExclTipo, nGenePorcIva, nReduPorcIva,nSupRPorcIva, nExclPorcIva, nGenePorcRec, nReduPorcRec, nSupRPorcRec, 
	   nExclPorcRec, nPorcIRPF, nImportePagado, lRectificativa, DocId_Rectificativa, lCobrado, lContabilizado, ApunteId, lCerrado, 
       IsActive, CreateUser,CreateDate,ModifyUser,ModifyDate, TipoDocCode, lExtranjero,lRecargo ,nGenePortesImporte,nReduPortesImporte,nSupRPortesImporte,nExclPortesImporte,NumCompletoRectificativa,
       nGeneGtosFinImporte,nReduGtosFinImporte,nSupRGtosFinImporte,nExclGtosFinImporte,lImprimido,lEnviadoMail ,NumImpresiones,NumEnvioMail
        ";
       
        private string oCamposPresu = @"

       DocId, ApplicationCode, BussinessCode, DelegacionCode, EjercicioCode, SerieCode, PerCode, NumeroDoc, NumeroDoc_FC,Fecha_Doc_FC,Fecha_Doc,Fecha_Doc_Contabilizado ,Fecha_Doc_Rectificativa ,Fecha_Doc_Entrega, IdTercero_Old, IdTercero, DNI_CIF, Name, 
       Direccion, CodPostal, Province, Poblation, Telefono, Movil, Email, CodeFPago, nPorcDtoLinea, nPorcDtoPP, nGeneSubtotal, nReduSubtotal, nSupRSubtotal, 
	   nExclSubtotal, nGeneTipo, nReduTipo, nSupRTipo, nExclTipo, nGenePorcIva, nReduPorcIva,nSupRPorcIva, nExclPorcIva, nGenePorcRec, nReduPorcRec, nSupRPorcRec, 
	   nExclPorcRec, nPorcIRPF, nImportePagado, lRectificativa, DocId_Rectificativa, lCobrado, lContabilizado, ApunteId, lCerrado, 
       IsActive, CreateUser,CreateDate,ModifyUser,ModifyDate, TipoDocCode, lExtranjero,lRecargo ,nGenePortesImporte,nReduPortesImporte,nSupRPortesImporte,nExclPortesImporte,NumCompletoRectificativa,
       nGeneGtosFinImporte,nReduGtosFinImporte,nSupRGtosFinImporte,nExclGtosFinImporte,lImprimido,lEnviadoMail ,NumImpresiones,NumEnvioMail
        ";


        /// <summary>
        /// Key column of the header tables; the header DataTables returned by the select methods
        /// get it as primary key, and nameKeyLinea plays the same part for lines.
        /// </summary>
        private string nameKey = "DocId";
        private string nameKeyLinea = "Id";

        /// <summary>
        /// Tenant filter, built once by the field initializer when the repository is created, so it
        /// keeps the application and company codes the cache held at that moment. It starts with "
        /// AND " and uses the alias T. Queries that place it right after WHERE drop those five
        /// characters with Substring(5), and queries with another alias replace "T." with "Cab." or
        /// "CAB.".
        /// </summary>
        private string consulta_ctenant = " AND T.ApplicationCode= '" + Common.Cache.UserLoginCache.CodeApplication + "' AND T.BussinessCode = '" +
                                          Common.Cache.UserLoginCache.codEmpresa + "'";

        //tablas Project
        public DataSet oDataSetLinea = new DataSet();

        public DataSet oDataSet = new DataSet();

        public SqlBase basesql = new SqlBase();

        #endregion


        #region constructor

        /// <summary>
        /// Maps the type code to its header table, line table and default series from the login
        /// cache. An unknown code leaves both table names null and DefaultSerie empty.
        /// Delete_Registro and Marcar_Imprimido_Email check for that null before they use a
        /// repository built for another type.
        /// </summary>
        public TFacturasRepository(string eTipoDoc)
        {
            oTipoDoc = eTipoDoc;
            if (eTipoDoc == "PRES-V")
            {
                oNameTable = "TDocumentos_PRV_Cab";
                oNameTableLinea = "TDocumentos_PRV_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSeriePreV;
            }
            if (eTipoDoc == "PRES-C")
            {
                oNameTable = "TDocumentos_PRC_Cab";
                oNameTableLinea = "TDocumentos_PRC_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSeriePreC;
            }
            if (eTipoDoc == "PEDI-V")
            {
                oNameTable = "TDocumentos_PEV_Cab";
                oNameTableLinea = "TDocumentos_PEV_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSeriePedV;
            }
            if (eTipoDoc == "PEDI-C")
            {
                oNameTable = "TDocumentos_PEC_Cab";
                oNameTableLinea = "TDocumentos_PEC_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSeriePedC;
            }
            if (eTipoDoc == "FACT-V")
            {
                oNameTable = "TDocumentos_FAV_Cab";
                oNameTableLinea = "TDocumentos_FAV_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSerieFacV;
            }
            if (eTipoDoc == "FACT-C")
            {
                oNameTable = "TDocumentos_FAC_Cab";
                oNameTableLinea = "TDocumentos_FAC_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSerieFacC;
            }
            if (eTipoDoc == "ALBA-C")
            {
                oNameTable = "TDocumentos_ALC_Cab";
                oNameTableLinea = "TDocumentos_ALC_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSerieAlbC;
            }
            if (eTipoDoc == "ALBA-V")
            {
                oNameTable = "TDocumentos_ALV_Cab";
                oNameTableLinea = "TDocumentos_ALV_Lineas";
                DefaultSerie = Common.Cache.UserLoginCache.DefaultSerieAlbV;
            }
        }

        #endregion

        #region metodos

        #region Verifactu

        /// <summary>
        /// Returns the stored registration rows of invoice eDocIdFact whose ResultCode is '0', the
        /// same condition that Verifactu_FacturaesRegistradaValidar counts. An invoice with no such
        /// row matches nothing.
        /// </summary>
        public DataTable Verifactu_ObtenerFacturaesRegistrada(long eDocIdFact)
        {
            #region comandosql
            string comandoSQL = $@"
                SELECT *
                FROM TDocumentos_FAV_Verifactu
                WHERE DocId ={eDocIdFact} and ResultCode='0';
            ";
            #endregion

            DataTable registroFact = SqlSelect("TDocumentos_FAV_Verifactu", comandoSQL);

            return registroFact;
        }

        /// <summary>
        /// True only when the ConfVerifactu setting is on and at least one row of invoice
        /// eDocIdFact has ResultCode '0'. The count query returns one row holding 1 or 0, so
        /// Rows[0] is read directly. A null table from SqlSelect counts as not registered, and with
        /// the setting off no query runs.
        /// </summary>
        public Boolean Verifactu_FacturaesRegistradaValidar(long eDocIdFact)
        {

            #region comandosql
            string comandoSQL = $@"
                SELECT case when count(*)=0 then 0 else 1 end resultado
                FROM TDocumentos_FAV_Verifactu
                WHERE DocId ={eDocIdFact} and ResultCode='0';
            ";
            #endregion

            if (Common.Cache.UserLoginCache.ConfVerifactu)
            {
                DataTable registroFact = SqlSelect(oNameTable, comandoSQL);
                if (registroFact == null) return false;
                if (registroFact.Rows[0]["resultado"].ToString() == "1") return true;
                else return false;
            }
            else
                return false;
        }

        #endregion

        /// <summary>
        /// Esto vamos a hacerlo temporalmente en este repositorio
        /// </summary>
        /// <returns></returns>
        public RangoFechasDto ObtenerRangoFechasFacturas(bool oNuevo, long oId,
            string oEjercicio, string oDelegacion, string oSerie)
        {
            // For a new document the range runs from the latest date already used in its year,
            // branch and series (or the first day of the current year when there is none) to the
            // last day of the year named by oEjercicio. For an existing document it runs from the
            // tenant's previous document date to the next one, across all its documents; either
            // bound falls back to the document's own date.
            RangoFechasDto oRangoFechas = new RangoFechasDto();

            string parametros_consulta = " Z.ApplicationCode= '" + Common.Cache.UserLoginCache.CodeApplication + "' AND\r\n" +
                                         "                                Z.BussinessCode = '" + Common.Cache.UserLoginCache.codEmpresa + "'";

            string oConsulta;
            //si es un registro nuevo cogemos el ultimo registro del ejercicio fiscal,
            //delegacion y serie correspondiente
            if (oNuevo)
            {
                // Null parts are passed as empty strings. Only the new-document query uses these
                // three parameters.
                SqlParams.Add("Ejercicio", oEjercicio ?? "");
                SqlParams.Add("Delegacion", oDelegacion ?? "");
                SqlParams.Add("Serie", oSerie ?? "");

                // DATEADD(yy, DATEDIFF(yy, 0, GETDATE()), 0) counts the whole years since day 0
                // and adds them back, which gives the first day of the current year.
                oConsulta = @"

                        SELECT FORMAT(ISNULL(max(Z.Fecha_Doc),DATEADD(yy, DATEDIFF(yy, 0, GETDATE()), 0)),'yyyy-MM-dd') fecha_desde,
                               @Ejercicio + '-12-31' fecha_hasta
                        FROM " + oNameTable + " Z" +
                      @"
                        WHERE " + parametros_consulta + @" AND 
	                          Z.EjercicioCode=@Ejercicio and 
                              Z.DelegacionCode=@Delegacion and 
                              Z.SerieCode=@Serie 
                    ";
            }
            else
            {
                /*implementamos esto para que no de un error con el registro anterior, al intentar cargar
            el siguiente o anterior y estos no existan */
                oConsulta = $@"
                            SELECT 
                                format(ISNULL(CONSULTA.FECHA_ANT,CONSULTA.fecha_actual),'yyyy-MM-dd') FECHA_ANTERIOR,
	                            format(ISNULL(CONSULTA.FECHA_SSGTE,CONSULTA.fecha_actual),'yyyy-MM-dd') FECHA_SIGUIENTE
	                        FROM (
                                    SELECT  Fecha_Doc fecha_actual,
                                            ( SELECT MIN(Z.Fecha_Doc) 
                                              FROM {oNameTable} Z
                                              WHERE {parametros_consulta} AND Z.Fecha_Doc>T.Fecha_Doc
                                            ) FECHA_SSGTE,
                                            ( SELECT MAX(Z.Fecha_Doc) 
                                              FROM {oNameTable} Z 
                                              WHERE {parametros_consulta} AND Z.Fecha_Doc<T.Fecha_Doc
                                            ) FECHA_ANT
                                    FROM {oNameTable} t
                                    WHERE t.docId={oId} and
                                          T.ApplicationCode= '{Common.Cache.UserLoginCache.CodeApplication}' AND
                                          T.BussinessCode = '{Common.Cache.UserLoginCache.codEmpresa}' 
                                  ) CONSULTA ";

            }

            // Both branches return two columns and the row is read by position, so the first
            // column becomes FechaDesde and the second FechaHasta, whatever their names. For an
            // existing document, oId must name a document of this tenant, because Rows[0] is read
            // without a check.
            DataTable oTable = SqlSelect(oNameTable, oConsulta);

            oRangoFechas.FechaDesde = DateTime.Parse(oTable.Rows[0].ItemArray[0].ToString());
            oRangoFechas.FechaHasta = DateTime.Parse(oTable.Rows[0].ItemArray[1].ToString());

            return oRangoFechas;
        }

        /// <summary>
        /// True when the purchase invoice that supplier note eID is linked to through
        /// REL_ALBAC_FACTC is settled, meaning its total less the amount paid, rounded to whole
        /// units, is 0. With a total of 100.40 and 100 paid, the difference 0.40 rounds to 0 and
        /// counts as paid; 0.60 rounds to 1 and does not. A note in no invoice gives no row and
        /// false.
        /// </summary>
        public bool Albaran_Facturado_PagadoCompras(long eID)
        {
            #region comandosql
            string comandoSql = $@"select case when round(cab.nImporteTOTAL- cab.nImportePagado,0)=0 then '1' else '0' end Pagado 
                            from TDocumentos_FAC_Cab cab
                            where cab.docid=(
					                            select rel.DocId_FACT 
					                            from REL_ALBAC_FACTC rel
					                            where rel.DocId_ALBA ={eID})
                ";
            #endregion

            bool oReturn = false;
            DataTable reg = SqlSelect(oNameTable, comandoSql);

            if (reg.Rows.Count > 0)
            {
                if (reg.Rows[0].ItemArray[0].ToString() == "1")
                {
                    oReturn = true;
                }
                else
                {
                    oReturn = false;
                }
            }
            else
            {
                oReturn = false;
            }

            return oReturn;
        }


        /// <summary>
        /// Sales counterpart of Albaran_Facturado_PagadoCompras: it links the customer delivery
        /// note through REL_ALBAV_FACTV to TDocumentos_FAV_Cab and uses the same whole-unit
        /// rounding.
        /// </summary>
        public bool Albaran_Facturado_Pagado(long eID)
        {
            #region comandosql
            string comandoSql = $@"select case when round(cab.nImporteTOTAL- cab.nImportePagado,0)=0 then '1' else '0' end Pagado 
                            from TDocumentos_FAV_Cab cab
                            where cab.docid=(
					                            select rel.DocId_FACT 
					                            from REL_ALBAV_FACTV rel
					                            where rel.DocId_ALBA ={eID})
                ";
            #endregion

            bool oReturn = false;
            DataTable reg = SqlSelect(oNameTable, comandoSql);

            if (reg.Rows.Count > 0)
            {
                if (reg.Rows[0].ItemArray[0].ToString() == "1")
                {
                    oReturn = true;
                }
                else
                {
                    oReturn = false;
                }
            }
            else
            {
                oReturn = false;
            }
    
            return oReturn;
        }


        /// <summary>
        /// Reads one header of this type by DocId, limited to the tenant. For each type the choice
        /// below ends on the same list that CamposCab returns.
        /// </summary>
        public DataTable Select_Id_Registro(long eID)
        {
            SqlParams.Add("Id", eID);

            var oCamposd = oCampos;
            if (oTipoDoc == "PEDI-V")
            {
                //si es un pedido recogemos mas campos
                oCamposd = oCamposPedido;
            }
            if (oTipoDoc == "PRES-V")
            {
                //si es un presupuesto recogemos mas campos
                oCamposd = oCamposPresu;
            }
            if (oTipoDoc == "ALBA-C" || oTipoDoc == "FACT-C")
            {
                //si es un compras recogemos mas campos
                oCamposd = oCamposPresu;
            }
            // For ALBA-C and FACT-C this later assignment wins, so purchases read oCamposCompras.
            if (oTipoDoc == "ALBA-C" || oTipoDoc == "FACT-C")
            {
                //si es un compras recogemos mas campos
                oCamposd = oCamposCompras;
            }

            if (oTipoDoc == "FACT-V")
            {
                //si es una factura de venta recogemos mas campos
                oCamposd = oCamposFV;
            }


            // The id comes in as the @Id parameter added at the start of the method, and the
            // tenant filter follows with its T alias.
            DataTable res = SqlSelect(oNameTable, "select " + oCamposd + " from " + oNameTable + " T where T." + nameKey + " = @Id  " + consulta_ctenant + "");





            SetPrimaryKey(res, new string[] { nameKey });
            return res;

        }

        /// <summary>
        /// Lines of this type's documents dated between the two days, both included because the
        /// dates are compared without time, whose article is one of the four codes in the query.
        /// With oReport the document, name, code and description come as separate columns;
        /// otherwise they are joined with ' - ' for display. Amounts come as text with two
        /// decimals.
        /// </summary>
        public DataTable Select_List_CobreDia(DateTime fechaDesde, DateTime fechaHasta, bool oReport = false)
        {
            var comandoSQLd = "";

            if (oReport)
            {
                comandoSQLd = @"
                       /*cab.DelegacionCode +'/'+ cab.EjercicioCode +'/'+*/ cab.SerieCode +'/'+ 
                       cab.NumeroDoc Numero, 
                       format(cab.Fecha_Doc,'dd/MM/yyyy') Fecha, 
	                   cab.DNI_CIF Documento, 
                       cab.Name Nombre, 
	                   lin.CodeArticulo Codigo, lin.Descripcion, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nCantidad,0)))),'N2') Cantidad, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPrecio,0)))),'N2') Precio, 
	                   FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteBruto,0)))),'N2') ImporteBruto, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPorcIva,0)))),'N2') [PorcIva], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteIva,0)))),'N2') [Cuota_Iva],                       
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteTotal,0)))),'N2') Total
                ";
            }
            else
            {
                comandoSQLd = @"
                       /*cab.DelegacionCode +'/'+ cab.EjercicioCode +'/'+ */cab.SerieCode +'/'+ 
                       cab.NumeroDoc Numero, 
                       format(cab.Fecha_Doc,'dd/MM/yyyy') Fecha, 
	                   cab.DNI_CIF +' - ' + cab.Name Nombre, 
	                   lin.CodeArticulo +' - '+ lin.Descripcion [Articulo], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nCantidad,0)))),'N2') Cant, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPrecio,0)))),'N2') Precio, 
	                   FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteBruto,0)))),'N2') [Importe], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPorcIva,0)))),'N2') [%Iva], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteIva,0)))),'N2') [Cuota],                       
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteTotal,0)))),'N2') Total
                ";
            }



            #region comandosql
            // The dates go into the SQL as yyyy-MM-dd literals. The tenant filter is moved from
            // alias T to Cab before the article list is appended with "and".
            string comandoSql = $@"

                SELECT {comandoSQLd}
                FROM {oNameTable} cab 
	                    INNER JOIN {oNameTableLinea} lin
		                   ON Cab.DocId = lin.DocId
                where CAST(cab.Fecha_Doc AS date) between '" + fechaDesde.ToString("yyyy-MM-dd") + @"' and 
                                            '" + fechaHasta.ToString("yyyy-MM-dd") + @"' 
                                             " + consulta_ctenant.Replace("T.", "Cab.") + @" and
                                             lin.CodeArticulo in ('C-M' ,'C-1' ,'C-2','CA-CO')
            ";
            #endregion
            return SqlSelect(oNameTable, comandoSql);
        }

        /// <summary>
        /// Per article, the quantity in this type's documents (Kilos) beside the quantity in sales
        /// invoices (Ventas) over the same days. The article range applies only when both bounds
        /// are given, and then to both sums. An article appears only when both quantities are
        /// nonzero, so the final WHERE makes the two left joins behave as inner ones.
        /// </summary>
        public DataTable Select_List_Kilos(DateTime fechaDesde, DateTime fechaHasta,
            string CodeDesde, string CodeHasta, bool oReport = false)
        {
            var comandoSQLd = "";

            if (oReport)
            {
                comandoSQLd = @"
                       ta.Code, 
                       ta.[Name] Nombre,
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(ENTRADAS.Cantidad,0)))),'N2') Kilos,
	                   FORMAT((CONVERT(DECIMAL(12,2),(Isnull(ventas.Cantidad,0)))),'N2') Ventas
                ";
            }
            else
            {
                comandoSQLd = @"
                       ta.Code, 
                       ta.[Name] Nombre,
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(ENTRADAS.Cantidad,0)))),'N2') Kilos,
	                   FORMAT((CONVERT(DECIMAL(12,2),(Isnull(ventas.Cantidad,0)))),'N2') Ventas
                ";
            }

            var comandoSQL = "";

            // The same fragment with @CodeDesde and @CodeHasta goes into both subqueries, so one
            // pair of parameters serves both.
            if (!string.IsNullOrEmpty(CodeDesde) && !string.IsNullOrEmpty(CodeHasta))
            {
                comandoSQL = " AND LIN.CodeArticulo BETWEEN @CodeDesde AND @CodeHasta";
                SqlParams.Add("CodeDesde", CodeDesde);
                SqlParams.Add("CodeHasta", CodeHasta);
            }



            #region comandosql
            // Each subquery groups one document table's lines by article after the date, range and
            // tenant filters. A header without lines groups under a null code, which matches no
            // article.
            string comandoSql = $@"

                SELECT {comandoSQLd}
                from TArticulos ta
                   LEFT JOIN (
		                SELECT LIN.CodeArticulo,SUM(LIN.nCantidad) cantidad
		                FROM {oNameTable} CAB
			                LEFT JOIN {oNameTableLinea} LIN
				                ON CAB.DocId=LIN.DocId 
		                WHERE CAST(cab.Fecha_Doc AS date) between '" + fechaDesde.ToString("yyyy-MM-dd") + @"' and 
                                                    '" + fechaHasta.ToString("yyyy-MM-dd") + @"' " + comandoSQL + consulta_ctenant.Replace("T.", "CAB.") + @"
		                GROUP BY LIN.CodeArticulo
                   ) ENTRADAS
		                ON ENTRADAS.CodeArticulo=TA.Code
	                LEFT JOIN (
		                SELECT LIN.CodeArticulo,SUM(LIN.nCantidad) Cantidad
		                FROM TDocumentos_FAV_Cab CAB
			                LEFT JOIN TDocumentos_FAV_Lineas LIN
				                ON CAB.DocId=LIN.DocId 
		                WHERE CAST(cab.Fecha_Doc AS date) between '" + fechaDesde.ToString("yyyy-MM-dd") + @"' and 
                                                    '" + fechaHasta.ToString("yyyy-MM-dd") + @"' " + comandoSQL + consulta_ctenant.Replace("T.", "CAB.") + @"
		                GROUP BY LIN.CodeArticulo
                   ) VENTAS
		                ON VENTAS.CodeArticulo=TA.Code

                WHERE Isnull(ENTRADAS.Cantidad,0)<>0 AND isnull(ventas.Cantidad,0) <>0
                ORDER BY TA.Code

            ";
            #endregion
            return SqlSelect(oNameTable, comandoSql);
        }


        /// <summary>
        /// Every line of this type's documents dated in the range, in the same two column layouts
        /// as Select_List_CobreDia but without the article filter. Rows are sorted by the full
        /// document number as text, so number 10 sorts before number 9 within a series.
        /// </summary>
        public DataTable Select_List_EntradasDia(DateTime fechaDesde, DateTime fechaHasta, bool oReport = false)
        {
            var comandoSQLd = "";

            if (oReport)
            {
                comandoSQLd = @"
                       /*cab.DelegacionCode +'/'+ cab.EjercicioCode +'/'+*/ cab.SerieCode +'/'+ 
                       cab.NumeroDoc Numero, 
                       format(cab.Fecha_Doc,'dd/MM/yyyy') Fecha, 
	                   cab.DNI_CIF Documento, 
                       cab.Name Nombre, 
	                   lin.CodeArticulo Codigo, lin.Descripcion, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nCantidad,0)))),'N2') Cantidad, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPrecio,0)))),'N2') Precio, 
	                   FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteBruto,0)))),'N2') ImporteBruto, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPorcIva,0)))),'N2') [PorcIva], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteIva,0)))),'N2') [Cuota_Iva],                       
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteTotal,0)))),'N2') Total
                ";
            }
            else
            {
                comandoSQLd = @"
                       /*cab.DelegacionCode +'/'+ cab.EjercicioCode +'/'+*/ cab.SerieCode +'/'+ 
                       cab.NumeroDoc Numero, 
                       format(cab.Fecha_Doc,'dd/MM/yyyy') Fecha, 
	                   cab.DNI_CIF +' - ' + cab.Name Nombre, 
	                   lin.CodeArticulo +' - '+ lin.Descripcion [Articulo], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nCantidad,0)))),'N2') Cant, 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPrecio,0)))),'N2') Precio, 
	                   FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteBruto,0)))),'N2') [Importe], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nPorcIva,0)))),'N2') [%Iva], 
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteIva,0)))),'N2') [Cuota],                       
                       FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteTotal,0)))),'N2') Total
                ";
            }



            #region comandosql
            string comandoSql = $@"

                SELECT {comandoSQLd}
                FROM {oNameTable} cab 
	                    INNER JOIN {oNameTableLinea} lin
		                   ON Cab.DocId = lin.DocId
                where CAST(cab.Fecha_Doc AS date) between '" + fechaDesde.ToString("yyyy-MM-dd") + @"' and 
                                            '" + fechaHasta.ToString("yyyy-MM-dd") + @"' 
                                             " + consulta_ctenant.Replace("T.", "Cab.") + @"
                ORDER BY cab.DelegacionCode +'/'+ cab.EjercicioCode +'/'+ cab.SerieCode +'/'+ 
                       cab.NumeroDoc
            ";
            #endregion
            return SqlSelect(oNameTable, comandoSql);
        }

        #endregion

        #region Operaciones Básicas de cabeceras y líneas

        /// <summary>
        /// Next line Id of the current oNameTableLinea: the highest Id plus one, or 1 when the
        /// table is empty. The Id keys the whole line table, so no tenant filter applies. The copy
        /// statements add ROW_NUMBER() to it, so they number their lines after it.
        /// </summary>
        private long Select_CountLinea()
        {
            // Isnull turns an empty table's max into 0, so the first line gets Id 1; with a
            // highest Id of 57 the next is 58.
            DataTable dtRegister = SqlSelect(oNameTableLinea, @"select Isnull(max(T.Id),0) 
                                                    from " + oNameTableLinea + " T");
            if (dtRegister.Rows.Count > 0)
                return Convert.ToInt64(dtRegister.Rows[0].ItemArray[0]) + 1;
            else
                return 1;
        }

        /// <summary>
        /// Header field list of this document type, the one Select_Id_Registro reads.
        /// </summary>
        private string CamposCab()
        {
            if (oTipoDoc == "PEDI-V") return oCamposPedido;
            if (oTipoDoc == "PRES-V") return oCamposPresu;
            if (oTipoDoc == "ALBA-C" || oTipoDoc == "FACT-C") return oCamposCompras;
            if (oTipoDoc == "FACT-V") return oCamposFV;
            return oCampos;
        }

        /// <summary>
        /// Line field list of this document type: orders and quotes also carry Fecha_Doc_Entrega.
        /// </summary>
        private string CamposLinea()
        {
            return oTipoDoc == "PEDI-V" || oTipoDoc == "PRES-V" ? oCamposLineaPedido : oCamposLinea;
        }

        /// <summary>
        /// Numeric columns of a new row start at 0 and flags at false; the rest stay empty.
        /// </summary>
        private static void ValoresIniciales(DataRow row)
        {
            // Callers run this before their own assignments, so the values they set replace these
            // defaults. Text, date and Guid columns stay DBNull.
            foreach (DataColumn col in row.Table.Columns)
            {
                if (col.DataType == typeof(bool))
                    row[col] = false;
                else if (col.DataType == typeof(decimal) || col.DataType == typeof(double) || col.DataType == typeof(float) ||
                         col.DataType == typeof(int) || col.DataType == typeof(long) || col.DataType == typeof(short))
                    row[col] = 0;
            }
        }

        /// <summary>
        /// Counts the rows named by "from desde" and, when there are any, runs the statement,
        /// both with the same values. Returns the count, or 0 when nothing matched or the
        /// statement failed.
        /// </summary>
        private int EjecutarContando(string tabla, string desde, string sentencia, Dictionary<string, object> valores)
        {
            // The count is tenant-filtered through desde while the statement is not, so the
            // statement runs only when the filtered count is above 0. The same names are used in
            // both queries, and the values are added again before the statement, as every
            // SqlSelect in this class is preceded by the parameters it needs.
            foreach (var valor in valores)
                SqlParams.Add(valor.Key, valor.Value);
            DataTable dtCount = SqlSelect(tabla, "select count(*) from " + desde);
            // A null table from the count is treated as no rows.
            int nFilas = dtCount == null ? 0 : Convert.ToInt32(dtCount.Rows[0][0]);
            if (nFilas == 0)
                return 0;
            foreach (var valor in valores)
                SqlParams.Add(valor.Key, valor.Value);
            // The number returned is the count taken before the statement, not the rows it
            // changed. Delete_Registro counts headers while its statement deletes lines, so
            // deleting header 7 with three lines returns 1.
            return SqlSelect(tabla, sentencia) == null ? 0 : nFilas;
        }

        public DataTable Select_Lista_Registros()
        {
            // Substring(5) strips the leading " AND " of the tenant filter so it can follow WHERE
            // directly.
            DataTable res = SqlSelect(oNameTable, "select " + CamposCab() + " from " + oNameTable + " T where " + consulta_ctenant.Substring(5) + " order by T." + nameKey);
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// A new header with the user's default year and branch and this type's default series.
        /// </summary>
        public DataTable Select_NewRow_Registro()
        {
            return Select_NewRow_Registro(Common.Cache.UserLoginCache.DefaultEjercicio, Common.Cache.UserLoginCache.DefaultDelegacion, DefaultSerie);
        }

        /// <summary>
        /// One new, unsaved header row of this type: the next DocId and the next number of the
        /// year, branch and series, dated now.
        /// </summary>
        public DataTable Select_NewRow_Registro(string oEjercicio, string oDelegacion = "00", string oSerie = "F")
        {
            // "where 1=0" returns no rows but the full column set, which gives an empty table with
            // the right schema for the new row.
            DataTable res = SqlSelect(oNameTable, "select " + CamposCab() + " from " + oNameTable + " T where 1=0");
            DataRow nfila = res.NewRow();
            ValoresIniciales(nfila);
            // Select_Count supplies the new DocId. The row is only added to the DataTable; nothing
            // reaches the database until the caller writes it.
            nfila["DocId"] = Select_Count();
            nfila["ApplicationCode"] = Common.Cache.UserLoginCache.CodeApplication;
            nfila["BussinessCode"] = Common.Cache.UserLoginCache.codEmpresa;
            nfila["DelegacionCode"] = oDelegacion;
            nfila["EjercicioCode"] = oEjercicio;
            nfila["SerieCode"] = oSerie;
            // The number is worked out now, from the headers of this year, branch and series
            // already saved in the header table.
            nfila["NumeroDoc"] = ProximaFra(oEjercicio, oDelegacion, oSerie);
            nfila["Fecha_Doc"] = DateTime.Now;
            // PerCode holds the month, 1 to 12, which Select_Lista_RegistrosView_347 groups into
            // quarters.
            nfila["PerCode"] = DateTime.Now.Month;
            nfila["TipoDocCode"] = oTipoDoc;
            nfila["IsActive"] = true;
            nfila["CreateUser"] = Common.Cache.UserLoginCache.UserName;
            nfila["CreateDate"] = DateTime.Now;
            res.Rows.Add(nfila);
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// Next document number of the year, branch and series in this type's header table: the
        /// highest number plus one, "1" for the first.
        /// </summary>
        public string ProximaFra(string oEjercicio, string oDelegacion = "00", string oSerie = "F")
        {
            // Null arguments are passed as empty strings.
            SqlParams.Add("Ejercicio", oEjercicio ?? "");
            SqlParams.Add("Delegacion", oDelegacion ?? "");
            SqlParams.Add("Serie", oSerie ?? "");
            // CAST to int compares numbers, not text. With stored numbers '2', '9' and '10' the
            // highest is 10 and the result is "11", where a text max would give '9'. Isnull turns
            // an empty series into 0, so its first document is "1".
            DataTable dtRegister = SqlSelect(oNameTable, @"select Isnull(max(CAST(T.NumeroDoc AS int)),0) 
                                                    from " + oNameTable + @" T 
                                                    where " + consulta_ctenant.Substring(5) + @"
                                                          and T.EjercicioCode=@Ejercicio and T.DelegacionCode=@Delegacion and T.SerieCode=@Serie");
            return (Convert.ToInt64(dtRegister.Rows[0].ItemArray[0]) + 1).ToString();
        }

        public DataTable Select_Id_RegistroLinea(long Id)
        {
            // Reads one line by its own Id, limited to the tenant, with the column list that
            // CamposLinea gives for this type.
            SqlParams.Add("Id", Id);
            DataTable res = SqlSelect(oNameTableLinea, "select " + CamposLinea() + " from " + oNameTableLinea + " T where T." + nameKeyLinea + " = @Id " + consulta_ctenant);
            SetPrimaryKey(res, new string[] { nameKeyLinea });
            return res;
        }

        /// <summary>
        /// A quote line, whatever type this repository was built for.
        /// </summary>
        public DataTable Select_Id_RegistroLineaPresupuesto(long Id)
        {
            SqlParams.Add("Id", Id);
            DataTable res = SqlSelect("TDocumentos_PRV_Lineas", "select " + oCamposLineaPedido + " from TDocumentos_PRV_Lineas T where T." + nameKeyLinea + " = @Id " + consulta_ctenant);
            SetPrimaryKey(res, new string[] { nameKeyLinea });
            return res;
        }

        /// <summary>
        /// Quantity of an order line still to serve: its quantity less what the delivery-note
        /// lines that serve it (DocId_Pedido, the order line's Id) hold.
        /// </summary>
        private const string PendientePedido = @"T.nCantidad - Isnull((SELECT sum(AL.nCantidad) 
                                        FROM TDocumentos_ALV_Lineas AL 
                                        WHERE AL.DocId_Pedido = T.Id),0)";

        /// <summary>
        /// The lines of one document in Id order. With boPdte each line also carries nPendiente,
        /// the quantity of an order line still to serve.
        /// </summary>
        public DataTable Select_Lista_RegistrosLineas(string idDoc, bool boPdte = false)
        {
            // With boPdte the PendientePedido expression is added as an extra column named
            // nPendiente. It is measured against delivery-note lines whatever type this repository
            // was built for.
            SqlParams.Add("DocId", idDoc);
            string pendiente = boPdte ? ", " + PendientePedido + " nPendiente" : "";
            DataTable res = SqlSelect(oNameTableLinea, "select " + CamposLinea() + pendiente + " from " + oNameTableLinea + " T where T.DocId = @DocId " + consulta_ctenant + " order by T." + nameKeyLinea);
            SetPrimaryKey(res, new string[] { nameKeyLinea });
            return res;
        }

        /// <summary>
        /// One new, unsaved line of document DocId with the next line Id, the default warehouse and
        /// project and the customer's line discount.
        /// </summary>
        public DataTable Select_NewRow_RegistroLinea(long DocId, decimal nDtolinea)
        {
            // Same empty-schema read as the header: "where 1=0" gives the columns without rows.
            DataTable res = SqlSelect(oNameTableLinea, "select " + CamposLinea() + " from " + oNameTableLinea + " T where 1=0");
            DataRow nfila = res.NewRow();
            ValoresIniciales(nfila);
            // Each call reads the saved maximum, so a new line must be saved before the next one
            // is built if the two are to get different Ids.
            nfila[nameKeyLinea] = Select_CountLinea();
            nfila["DocId"] = DocId;
            nfila["ApplicationCode"] = Common.Cache.UserLoginCache.CodeApplication;
            nfila["BussinessCode"] = Common.Cache.UserLoginCache.codEmpresa;
            nfila["CodeAlmacen"] = Common.Cache.UserLoginCache.DefaultAlmacen;
            // Types ending in -C (PRES-C, PEDI-C, FACT-C, ALBA-C) take the purchase project; the
            // rest take the sales project.
            nfila["CodeProyecto"] = oTipoDoc.EndsWith("-C") ? Common.Cache.UserLoginCache.DefaultProyectoCompras : Common.Cache.UserLoginCache.DefaultProyectoVentas;
            nfila["nPorcDto"] = nDtolinea;
            nfila["IsActive"] = true;
            nfila["CreateUser"] = Common.Cache.UserLoginCache.UserName;
            nfila["CreateDate"] = DateTime.Now;
            res.Rows.Add(nfila);
            SetPrimaryKey(res, new string[] { nameKeyLinea });
            return res;
        }

        /// <summary>
        /// Tables and columns that link a document of the given type to others.
        /// </summary>
        private static string[] Relaciones(string eTipoDoc)
        {
            // Each entry is table.column, split on the dot by Delete_Registro.
            // "REL_ALBAV_FACTV.DocId_ALBA" deletes the rows of REL_ALBAV_FACTV whose DocId_ALBA is
            // the document. PRES-C, PEDI-C and unknown codes have no entry and delete no relation
            // rows.
            switch (eTipoDoc)
            {
                case "ALBA-V": return new string[] { "REL_ALBAV_FACTV.DocId_ALBA", "REL_PEDIV_ALBAV_ENVIOS.DocId_ALBA" };
                case "FACT-V": return new string[] { "REL_ALBAV_FACTV.DocId_FACT" };
                case "ALBA-C": return new string[] { "REL_ALBAC_FACTC.DocId_ALBA" };
                case "FACT-C": return new string[] { "REL_ALBAC_FACTC.DocId_FACT" };
                case "PRES-V": return new string[] { "REL_PRESV_PEDIV.DocId_PRESU" };
                case "PEDI-V": return new string[] { "REL_PRESV_PEDIV.DocId_PEDI", "REL_PEDIV_ALBAV_ENVIOS.DocId_PEDI" };
                default: return new string[0];
            }
        }

        /// <summary>
        /// Deletes a document of type eTipoDoc of this company: its relation rows, its lines and
        /// its header. Returns the number of headers deleted (0 when there was none).
        /// </summary>
        public int Delete_Registro(long eDocID, string eTipoDoc)
        {
            // A repository of the other type is built only to get its table names; the tenant
            // filter used below is this instance's own.
            TFacturasRepository oTipo = eTipoDoc == oTipoDoc ? this : new TFacturasRepository(eTipoDoc);
            if (oTipo.oNameTable == null)
                return 0;
            var valores = new Dictionary<string, object> { { "Id", eDocID } };
            // The count on the tenant-filtered header decides whether anything is deleted. The
            // lines are removed by the counted statement, before the relation rows and the header.
            int nBorrados = EjecutarContando(oTipo.oNameTable, oTipo.oNameTable + " T where T.DocId=@Id " + consulta_ctenant,
                                             "DELETE FROM " + oTipo.oNameTableLinea + " WHERE DocId=@Id", valores);
            // No header of this company has that DocId, so nothing else is touched.
            if (nBorrados == 0)
                return 0;
            foreach (string relacion in Relaciones(eTipoDoc))
            {
                string[] partes = relacion.Split('.');
                // The parameter is added again for each relation delete.
                SqlParams.Add("Id", eDocID);
                SqlSelect(partes[0], "DELETE FROM " + partes[0] + " WHERE " + partes[1] + "=@Id");
            }
            SqlParams.Add("Id", eDocID);
            // The header goes last, after the lines and relation rows that point to it.
            SqlSelect(oTipo.oNameTable, "DELETE FROM " + oTipo.oNameTable + " WHERE DocId=@Id");
            return nBorrados;
        }

        /// <summary>
        /// Deletes the document of row eRow of dt and takes the row out of dt.
        /// </summary>
        public int Delete_Registro(DataTable dt, int eRow)
        {
            // RemoveAt takes the row out of the collection instead of marking it Deleted, so a
            // later write of dt issues no second delete for it. When nothing was deleted the row
            // stays.
            int nBorrados = Delete_Registro(Convert.ToInt64(dt.Rows[eRow][nameKey]), oTipoDoc);
            if (nBorrados > 0)
                dt.Rows.RemoveAt(eRow);
            return nBorrados;
        }

        /// <summary>
        /// Deletes every document of this type in the comma-separated id list. True when the list
        /// held ids and each of them was deleted.
        /// </summary>
        public bool Delete_DocsLista(string eListDocID)
        {
            // "12, 15,x" gives ids 12 and 15, because entries are trimmed and non-numbers skipped,
            // and returns true only if both are deleted. An empty or null list, or one with no
            // number, gives false.
            int nIds = 0, nBorrados = 0;
            foreach (string sId in (eListDocID ?? "").Split(','))
            {
                long id;
                if (long.TryParse(sId.Trim(), out id))
                {
                    nIds++;
                    if (Delete_Registro(id, oTipoDoc) > 0)
                        nBorrados++;
                }
            }
            return nIds > 0 && nBorrados == nIds;
        }

        public int Delete_RegistroLinea(long eId)
        {
            // The count uses the tenant-filtered line, the delete uses the Id alone; the result is
            // 1 when the line existed.
            return EjecutarContando(oNameTableLinea, oNameTableLinea + " T where T." + nameKeyLinea + "=@Id " + consulta_ctenant,
                                    "DELETE FROM " + oNameTableLinea + " WHERE " + nameKeyLinea + "=@Id",
                                    new Dictionary<string, object> { { "Id", eId } });
        }

        /// <summary>
        /// Deletes the line of row eRow of dt and takes the row out of dt.
        /// </summary>
        public int Delete_RegistroLinea(DataTable dt, int eRow)
        {
            // The row leaves dt only after the database delete reported a line.
            int nBorrados = Delete_RegistroLinea(Convert.ToInt64(dt.Rows[eRow][nameKeyLinea]));
            if (nBorrados > 0)
                dt.Rows.RemoveAt(eRow);
            return nBorrados;
        }

        #endregion

        #region Albaranes, pedidos y facturas

        /// <summary>
        /// Sets the band subtotals of header eDocId of tabla from the net amounts of its lines in
        /// tablaLinea: a line goes to the first band (general, reduced, super-reduced, excluded)
        /// whose VAT % equals its own. The header's computed columns then give VAT and totals.
        /// </summary>
        private void ActualizarSubtotalesCabecera(string tabla, string tablaLinea, long eDocId)
        {
            // {0} names the band and {1} adds exclusions, so a line counts in the first band whose
            // rate equals its own. With general at 21 and reduced at 10, a 10% line goes to
            // nReduSubtotal. If both bands held 21, the reduced clause excludes rates equal to the
            // general one, so the line counts once, in general. Rates matching no band add to
            // none. tabla.nXPorcIva refers to the header row being updated.
            string suma = "Isnull((SELECT ROUND(sum(L.nImporteNeto),2) FROM " + tablaLinea + " L WHERE L.DocId=@DocId AND L.nPorcIva=" + tabla + ".n{0}PorcIva{1}),0)";
            SqlParams.Add("DocId", eDocId);
            SqlSelect(tabla, "UPDATE " + tabla + " SET nGeneSubtotal=" + string.Format(suma, "Gene", "") +
                             ", nReduSubtotal=" + string.Format(suma, "Redu", " AND L.nPorcIva<>" + tabla + ".nGenePorcIva") +
                             ", nSupRSubtotal=" + string.Format(suma, "SupR", " AND L.nPorcIva NOT IN (" + tabla + ".nGenePorcIva," + tabla + ".nReduPorcIva)") +
                             ", nExclSubtotal=" + string.Format(suma, "Excl", " AND L.nPorcIva NOT IN (" + tabla + ".nGenePorcIva," + tabla + ".nReduPorcIva," + tabla + ".nSupRPorcIva)") +
                             " WHERE DocId=@DocId");
        }

        /// <summary>
        /// The purchase counterpart of EliminarAlbaranesdeFactura: takes the listed supplier notes
        /// off purchase invoice eDocIdFactura, their copied lines first and then their relation
        /// rows, and sets the invoice's subtotals from the lines left. True when the invoice and at
        /// least one note id were given.
        /// </summary>
        public bool EliminarAlbaranesdeFacturaCompras(long eDocIdFactura, string eDocIds)
        {
            bool oReturn = false;
            // A zero invoice id changes nothing and returns false.
            if (eDocIdFactura == 0)
                return false;
            foreach (string sId in (eDocIds ?? "").Split(','))
            {
                long id;
                if (!long.TryParse(sId.Trim(), out id))
                    continue;
                // Copied lines are found by DocId_Albaran, the note they came from. Both
                // parameters are added before each of the two deletes.
                SqlParams.Add("Factura", eDocIdFactura);
                SqlParams.Add("Albaran", id);
                SqlSelect("TDocumentos_FAC_Lineas", "DELETE FROM TDocumentos_FAC_Lineas WHERE DocId=@Factura AND DocId_Albaran=@Albaran");
                SqlParams.Add("Factura", eDocIdFactura);
                SqlParams.Add("Albaran", id);
                SqlSelect("REL_ALBAC_FACTC", "DELETE FROM REL_ALBAC_FACTC WHERE DocId_FACT=@Factura AND DocId_ALBA=@Albaran");
                oReturn = true;
            }
            // Subtotals are recomputed even when no id parsed, so they match the invoice's current
            // lines.
            ActualizarSubtotalesCabecera("TDocumentos_FAC_Cab", "TDocumentos_FAC_Lineas", eDocIdFactura);
            return oReturn;
        }

        /// <summary>
        /// Columns of the pending-document lists: one row per document not yet carried on.
        /// </summary>
        private DataTable Select_Documentos_Pdtes(string tabla, string relacion, string columnaRelacion, string idTercero)
        {
            // A null third party is passed as an empty string.
            SqlParams.Add("IdTercero", idTercero ?? "");
            // The LEFT JOIN with R.column IS NULL keeps the documents whose DocId appears in no
            // relation row, so a note already in REL_ALBAV_FACTV is left out. Amounts come as text
            // with two decimals and a euro sign, for display.
            string lsQuery = @"
                    SELECT T.DocId,
                           FORMAT(T.Fecha_Doc,'dd/MM/yyyy') [Fecha Doc],
                           T.DelegacionCode+'/'+ T.EjercicioCode+'/'+T.SerieCode+'/'+T.NumeroDoc [Num Doc],
                           T.Name Destinatario,T.DNI_CIF [DNI o CIF],
                           FORMAT((CONVERT(DECIMAL(12,2),(T.nGeneBIImporte + T.nReduBIImporte + T.nSupRBIImporte + T.nExclBIImporte))),'N2')+' €' as [Base Imp],
                           FORMAT((CONVERT(DECIMAL(12,2),(T.nGeneImporteIva + T.nReduImporteIva + T.nSupRImporteIva + T.nExclImporteIva))),'N2')+' €' as [Iva],
                           FORMAT((CONVERT(DECIMAL(12,2),(T.nImporteTOTAL))),'N2')+' €' Total
                    FROM " + tabla + @" T 
                        LEFT JOIN " + relacion + @" R 
                            ON T.DocId = R." + columnaRelacion + @"
                    WHERE R." + columnaRelacion + @" is null AND 
                          T.IdTercero=@IdTercero " + consulta_ctenant + @"
                    ORDER BY T.Fecha_Doc";
            DataTable res = SqlSelect(tabla, lsQuery);
            SetPrimaryKey(res, new string[] { nameKey });
            return res;
        }

        /// <summary>
        /// The customer's delivery notes that are in no invoice.
        /// </summary>
        public DataTable Select_Albaranes_Pdtes_Cliente(string idTercero)
        {
            return Select_Documentos_Pdtes("TDocumentos_ALV_Cab", "REL_ALBAV_FACTV", "DocId_ALBA", idTercero);
        }

        /// <summary>
        /// The supplier's delivery notes that are in no purchase invoice.
        /// </summary>
        public DataTable Select_Albaranes_Pdtes_Proveedor(string idTercero)
        {
            return Select_Documentos_Pdtes("TDocumentos_ALC_Cab", "REL_ALBAC_FACTC", "DocId_ALBA", idTercero);
        }

        /// <summary>
        /// The customer's quotes that no order came from.
        /// </summary>
        public DataTable Select_Presupuestos_Pdtes_Cliente(string idTercero)
        {
            return Select_Documentos_Pdtes("TDocumentos_PRV_Cab", "REL_PRESV_PEDIV", "DocId_PRESU", idTercero);
        }

        /// <summary>
        /// Serves nCantidadEnvio of order line eDocIdLinea of order eDocId. With boGenerarAlbaran a
        /// new delivery note is made from the order header, dated fechaEnvio, numbered in the
        /// user's default note series and linked to the order with the shipment data; otherwise the
        /// line goes to delivery note eDocIdAlbaran. The note's subtotals then follow its lines.
        /// Returns the delivery note's DocId, or 0 when the new note's header is refused.
        /// </summary>
        public long ServirPedidoClienteParcial(bool boGenerarAlbaran, long eDocIdAlbaran, long eDocId, long eDocIdLinea, decimal nCantidadEnvio, DateTime fechaEnvio, REL_PEDIV_ALBAV_ENVIOS datosEnvios)
        {
            // ProximaFra and Select_CountLinea read oNameTable and oNameTableLinea, so the note
            // tables are placed in those fields for the whole call. Both return paths put the
            // saved names back.
            String oNameTableBak = this.oNameTable;
            String LineaBak = this.oNameTableLinea;
            oNameTable = "TDocumentos_ALV_Cab";
            oNameTableLinea = "TDocumentos_ALV_Lineas";

            SqlParams.Add("Id", eDocId);
            // The order header is read in every case: its number and date label the copied line,
            // and with boGenerarAlbaran it becomes the note's header. The order must exist for
            // this tenant, because Rows[0] is read without a check.
            DataTable dtCab = SqlSelect("TDocumentos_PEV_Cab", "select " + oCamposPedido + " from TDocumentos_PEV_Cab T where T.DocId=@Id " + consulta_ctenant);
            DataRow drPedido = dtCab.Rows[0];
            // An order of year Y, branch 00, series P and number 12 gives "Pedido nº: Y/00/P/12
            // con Fecha" followed by its dd/MM/yyyy date. Select_Documento_Report prints this text
            // as Agr_Linea.
            String eAgrupacion = "Pedido nº: " + drPedido["EjercicioCode"] + "/" + drPedido["DelegacionCode"] + "/" + drPedido["SerieCode"] + "/" + drPedido["NumeroDoc"] +
                                 " con Fecha " + Convert.ToDateTime(drPedido["Fecha_Doc"]).ToString("dd/MM/yyyy");

            if (boGenerarAlbaran)
            {
                // The order header becomes the new note's header, written under the note table;
                // its subtotals are set from the note's lines at the end.
                String eEjercicio = fechaEnvio.Year.ToString();
                // oCamposPedido does not read these three columns, and the note header needs them
                // for the shipment data set below.
                dtCab.Columns.Add("lRecojerenAlmacenCliente", typeof(bool));
                dtCab.Columns.Add("IdTerceroAgenciaEnvio", typeof(Guid));
                dtCab.Columns.Add("CodeGrupoRegistroNegocioGenerico", typeof(string));
                // The row was read as unchanged. SetAdded accepts only an unchanged row, so it
                // comes before any edit, and SqlWrite inserts the row as a new note instead of
                // updating the order.
                drPedido.SetAdded();
                eDocIdAlbaran = Select_Count();
                drPedido["DocId"] = eDocIdAlbaran;
                drPedido["Fecha_Doc"] = fechaEnvio;
                drPedido["EjercicioCode"] = eEjercicio;
                drPedido["SerieCode"] = Common.Cache.UserLoginCache.DefaultSerieAlbV;
                // The note number continues the user's default note series in the note table, for
                // the year of the shipment date and the order's branch.
                drPedido["NumeroDoc"] = ProximaFra(eEjercicio, drPedido["DelegacionCode"].ToString(), Common.Cache.UserLoginCache.DefaultSerieAlbV);
                drPedido["PerCode"] = fechaEnvio.Month;
                drPedido["TipoDocCode"] = "ALBA-V";
                drPedido["lRectificativa"] = false;
                drPedido["lRecojerenAlmacenCliente"] = datosEnvios.lRecojerenAlmacenCliente;
                drPedido["IdTerceroAgenciaEnvio"] = datosEnvios.IdTerceroAgenciaEnvio;
                drPedido["CodeGrupoRegistroNegocioGenerico"] = datosEnvios.CodeGrupoRegistroNegocioGenerico;
                drPedido["CreateUser"] = Common.Cache.UserLoginCache.UserName;
                drPedido["CreateDate"] = DateTime.Now;
                SetPrimaryKey(dtCab, new string[] { "DocId" });
                dtCab.TableName = oNameTable;
                DataSet dsNew = new DataSet();
                dsNew.Tables.Add(dtCab);
                // A refused header ends the call with 0 before any shipment row or line is
                // written, after the table names are restored.
                if (!new SqlBase().SqlWrite(dsNew, true))
                {
                    this.oNameTable = oNameTableBak;
                    this.oNameTableLinea = LineaBak;
                    return 0;
                }

                // The shipment row links the order to the new note.
                SqlParams.Add("Pedido", eDocId);
                SqlParams.Add("Albaran", eDocIdAlbaran);
                SqlParams.Add("Agencia", datosEnvios.IdTerceroAgenciaEnvio);
                SqlParams.Add("NumSeguimiento", datosEnvios.NumSeguimiento);
                SqlParams.Add("DNI", datosEnvios.DNI_CIFDestinatario);
                SqlParams.Add("Estado", datosEnvios.CodeEstadosEnvio);
                SqlParams.Add("Fecha", fechaEnvio);
                SqlParams.Add("CosteBasico", datosEnvios.nCosteBasico);
                SqlParams.Add("CosteAdicional", datosEnvios.nCosteAdicional);
                SqlParams.Add("Total", datosEnvios.nTotal);
                SqlParams.Add("Nombre", datosEnvios.NameDestinatario);
                SqlParams.Add("Direccion", datosEnvios.DireccionDestinatario);
                SqlParams.Add("CodPostal", datosEnvios.CodPostalDestinatario);
                SqlParams.Add("Provincia", datosEnvios.ProvinceDestinatario);
                SqlParams.Add("Poblacion", datosEnvios.PoblationDestinatario);
                SqlParams.Add("Telefono", datosEnvios.TelefonoDestinatario);
                SqlParams.Add("Movil", datosEnvios.MovilDestinatario);
                SqlParams.Add("Email", datosEnvios.EmailDestinatario);
                SqlParams.Add("Recoger", datosEnvios.lRecojerenAlmacenCliente);
                SqlParams.Add("Grupo", datosEnvios.CodeGrupoRegistroNegocioGenerico);
                SqlParams.Add("Usuario", Common.Cache.UserLoginCache.UserName);
                // CreateDate comes from the server clock through GETDATE(), while DateEnvio takes
                // fechaEnvio.
                SqlSelect("REL_PEDIV_ALBAV_ENVIOS", @"
                        INSERT INTO REL_PEDIV_ALBAV_ENVIOS (DocId_PEDI, DocId_ALBA, IdTerceroAgenciaEnvio, NumSeguimiento, DNI_CIFDestinatario,
                                    CodeEstadosEnvio, DateEnvio, nCosteBasico, nCosteAdicional, nTotal, NameDestinatario, DireccionDestinatario,
                                    CodPostalDestinatario, ProvinceDestinatario, PoblationDestinatario, TelefonoDestinatario, MovilDestinatario,
                                    EmailDestinatario, lRecojerenAlmacenCliente, CodeGrupoRegistroNegocioGenerico, CreateDate, CreateUser)
                        VALUES (@Pedido, @Albaran, @Agencia, @NumSeguimiento, @DNI, @Estado, @Fecha, @CosteBasico, @CosteAdicional, @Total,
                                @Nombre, @Direccion, @CodPostal, @Provincia, @Poblacion, @Telefono, @Movil, @Email, @Recoger, @Grupo,
                                GETDATE(), @Usuario)");
            }

            // The order line is copied into the note with the quantity served; DocId_Pedido keeps
            // the order line's Id, which the pending quantity counts by.
            SqlParams.Add("Id", eDocIdLinea);
            // "T.Id DocId_Pedido" copies the order line's Id into the note line's DocId_Pedido
            // column; CodePartida comes along with the line columns.
            DataTable dtLinea = SqlSelect("TDocumentos_PEV_Lineas", "select " + oCamposLinea + ",CodePartida,T.Id DocId_Pedido from TDocumentos_PEV_Lineas T where T.Id=@Id " + consulta_ctenant);
            DataRow nfila = dtLinea.Rows[0];
            // SetAdded again comes before the edits, so the line is inserted as a new note line.
            nfila.SetAdded();
            // Select_CountLinea now reads the note line table, since oNameTableLinea was switched
            // at the start. Price, discount and VAT stay those of the order line; only the
            // quantity becomes the served amount.
            nfila["Id"] = Select_CountLinea();
            nfila["DocId"] = eDocIdAlbaran;
            nfila["AgrupAlbaran"] = eAgrupacion;
            nfila["nCantidad"] = nCantidadEnvio;
            nfila["CreateUser"] = Common.Cache.UserLoginCache.UserName;
            nfila["CreateDate"] = DateTime.Now;
            SetPrimaryKey(dtLinea, new string[] { "Id" });
            dtLinea.TableName = oNameTableLinea;
            DataSet dsLinea = new DataSet();
            dsLinea.Tables.Add(dtLinea);
            new SqlBase().SqlWrite(dsLinea, true);
            // The note's band subtotals are recomputed from all its lines. This replaces the order
            // amounts copied into a new header, and adds this line to an existing note's totals.
            ActualizarSubtotalesCabecera(oNameTable, oNameTableLinea, eDocIdAlbaran);

            // The names are also restored on the success path, so later calls on this repository
            // use its own tables again.
            this.oNameTable = oNameTableBak;
            this.oNameTableLinea = LineaBak;
            return eDocIdAlbaran;
        }

        /// <summary>
        /// Serves every order line still pending in one new delivery note, dated with the
        /// shipment's date. False when nothing was left to serve.
        /// </summary>
        public bool ServirPedidoClienteCompleto(long eDocId, REL_PEDIV_ALBAV_ENVIOS datosEnvios)
        {
            SqlParams.Add("Id", eDocId);
            // Lines come in Id order, each with its pending quantity.
            DataTable dtLineas = SqlSelect("TDocumentos_PEV_Lineas", "select T.Id, " + PendientePedido + " nPendiente from TDocumentos_PEV_Lineas T where T.DocId=@Id " + consulta_ctenant + " order by T.Id");
            long eDocIdAlbaran = 0;
            foreach (DataRow fila in dtLineas.Rows)
            {
                decimal nPendiente = Convert.ToDecimal(fila["nPendiente"]);
                // The first pending line creates the note while eDocIdAlbaran is still 0, and
                // later ones join it: pending 5, 0 and 2 give one note with two lines, of 5 and 2.
                // A 0 return leaves eDocIdAlbaran at 0, so the next pending line asks for a new
                // note again.
                if (nPendiente > 0)
                    eDocIdAlbaran = ServirPedidoClienteParcial(eDocIdAlbaran == 0, eDocIdAlbaran, eDocId, Convert.ToInt64(fila["Id"]), nPendiente, datosEnvios.DateEnvio, datosEnvios);
            }
            return eDocIdAlbaran != 0;
        }

        /// <summary>
        /// Makes a corrective invoice of invoice eDocId in this type's tables, numbered in series
        /// eSerie of year eEjercicio and branch eDelegacion. A complete cancellation copies every
        /// line with its quantity negated; a partial one has a single line of -Cantidad x Precio
        /// with Descripcion, taking the rest from the invoice's first line. Returns the new DocId, or
        /// 0 when its header is refused.
        /// </summary>
        public long AnularFactura(string eEjercicio, string eDelegacion, long eDocId, string NumeroCompletoFraOrigen, string eSerie, bool AnularCompleto, string Descripcion, decimal Cantidad, decimal Precio)
        {
            SqlParams.Add("Id", eDocId);
            // Header and lines of the original are read with the tenant filter, each with its own
            // parameter. The invoice must exist, and a partial cancellation needs at least one
            // line, because Rows[0] is read without checks.
            DataTable dtCab = SqlSelect(oNameTable, "select " + CamposCab() + " from " + oNameTable + " T where T.DocId=@Id " + consulta_ctenant);
            SqlParams.Add("Id", eDocId);
            DataTable dtLineas = SqlSelect(oNameTableLinea, "select " + oCamposLinea + ",CodePartida from " + oNameTableLinea + " T where T.DocId=@Id " + consulta_ctenant + " order by T.Id");
            DataRow nfila = dtCab.Rows[0];
            // SetAdded marks the copies as new before they change, so they are written as inserts.
            nfila.SetAdded();
            foreach (DataRow linea in dtLineas.Rows)
                linea.SetAdded();
            long eDocIdNew = Select_Count();
            // The original date is copied before Fecha_Doc is overwritten with the current time;
            // in the other order the new date would be stored as the rectified one.
            nfila["Fecha_Doc_Rectificativa"] = nfila["Fecha_Doc"];
            nfila["DocId"] = eDocIdNew;
            nfila["EjercicioCode"] = eEjercicio;
            nfila["DelegacionCode"] = eDelegacion;
            nfila["SerieCode"] = eSerie;
            // The new number continues series eSerie in this type's header table, for the year and
            // branch given, which may differ from the original's.
            nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDelegacion, eSerie);
            nfila["Fecha_Doc"] = DateTime.Now;
            nfila["PerCode"] = DateTime.Now.Month;
            nfila["lRectificativa"] = true;
            nfila["DocId_Rectificativa"] = eDocId;
            nfila["NumCompletoRectificativa"] = NumeroCompletoFraOrigen;
            // Payment, accounting, printing and mailing state start over, as for a new document.
            nfila["nImportePagado"] = 0;
            nfila["lCobrado"] = false;
            nfila["lContabilizado"] = false;
            nfila["lImprimido"] = false;
            nfila["lEnviadoMail"] = false;
            nfila["NumImpresiones"] = 0;
            nfila["NumEnvioMail"] = 0;
            nfila["CreateUser"] = Common.Cache.UserLoginCache.UserName;
            nfila["CreateDate"] = DateTime.Now;
            // Band prefixes of the header column names: "n" plus band plus Subtotal, PortesImporte
            // or GtosFinImporte.
            string[] tramos = { "Gene", "Redu", "SupR", "Excl" };
            if (AnularCompleto)
            {
                // Every amount of the invoice goes negative.
                foreach (string tramo in tramos)
                    foreach (string importe in new string[] { "Subtotal", "PortesImporte", "GtosFinImporte" })
                        nfila["n" + tramo + importe] = -Convert.ToDecimal(nfila["n" + tramo + importe]);
                // nGeneSubtotal 100 becomes -100 and a line of quantity 3 becomes -3. Prices stay,
                // so each line amount turns negative.
                foreach (DataRow linea in dtLineas.Rows)
                    linea["nCantidad"] = -Convert.ToDecimal(linea["nCantidad"]);
            }
            else
            {
                // One line, whose amount is the whole subtotal of the VAT band of its rate.
                while (dtLineas.Rows.Count > 1)
                    dtLineas.Rows.RemoveAt(1);
                // Only the first line is kept, as the template for the article, VAT and its
                // remaining columns.
                DataRow linea = dtLineas.Rows[0];
                linea["Descripcion"] = Descripcion;
                linea["DescripcionAmpliada"] = "";
                linea["nCantidad"] = -Cantidad;
                linea["nPrecio"] = Precio;
                // The discount is set to 0 so the line amount is exactly -Cantidad x Precio, the
                // amount written to the band.
                linea["nPorcDto"] = 0;
                // The band is the first whose header rate equals the line's, or Gene when none
                // does. With Redu at 10 and a 10% line, Cantidad 2 and Precio 15 give
                // nReduSubtotal -30, and every other band amount is 0.
                string tramoLinea = tramos.FirstOrDefault(tramo => Convert.ToDecimal(nfila["n" + tramo + "PorcIva"]) == Convert.ToDecimal(linea["nPorcIva"])) ?? "Gene";
                foreach (string tramo in tramos)
                    foreach (string importe in new string[] { "Subtotal", "PortesImporte", "GtosFinImporte" })
                        nfila["n" + tramo + importe] = 0;
                nfila["n" + tramoLinea + "Subtotal"] = -Cantidad * Precio;
            }
            SetPrimaryKey(dtCab, new string[] { "DocId" });
            dtCab.TableName = oNameTable;
            DataSet dsNew = new DataSet();
            dsNew.Tables.Add(dtCab);
            // The header is written first; when it is refused, no line is written and 0 is
            // returned.
            if (!new SqlBase().SqlWrite(dsNew, true))
                return 0;

            // Lines get consecutive Ids from the next free one: with 500 as the highest, three
            // lines become 501, 502 and 503.
            long nId = Select_CountLinea();
            foreach (DataRow linea in dtLineas.Rows)
            {
                linea["Id"] = nId++;
                linea["DocId"] = eDocIdNew;
                linea["CreateUser"] = Common.Cache.UserLoginCache.UserName;
                linea["CreateDate"] = DateTime.Now;
            }
            SetPrimaryKey(dtLineas, new string[] { "Id" });
            dtLineas.TableName = oNameTableLinea;
            DataSet dsLineas = new DataSet();
            dsLineas.Tables.Add(dtLineas);
            new SqlBase().SqlWrite(dsLineas, true);
            return eDocIdNew;
        }

        /// <summary>
        /// Counts one more printing, or one more mailing when eTipoOperacion names mail, of a
        /// document of type eTipoDoc, and records it in THistorico_Doc_EnvioMail_Impresiones.
        /// Returns the number of documents marked.
        /// </summary>
        public int Marcar_Imprimido_Email(long eDocID, string eTipoDoc, string eTipoOperacion)
        {
            TFacturasRepository oTipo = eTipoDoc == oTipoDoc ? this : new TFacturasRepository(eTipoDoc);
            // An unknown type code leaves the table name null and nothing is marked.
            if (oTipo.oNameTable == null)
                return 0;
            // Any operation text that contains MAIL in any letter case counts as mailing: "EMail"
            // and "mail" do, "Imprimir" does not.
            bool boMail = (eTipoOperacion ?? "").ToUpper().Contains("MAIL");
            // Isnull lets the first mark set a null counter to 1.
            string cambios = boMail ? "lEnviadoMail=1, NumEnvioMail=Isnull(NumEnvioMail,0)+1" : "lImprimido=1, NumImpresiones=Isnull(NumImpresiones,0)+1";
            int nMarcados = EjecutarContando(oTipo.oNameTable, oTipo.oNameTable + " T where T.DocId=@Id " + consulta_ctenant,
                                             "UPDATE " + oTipo.oNameTable + " SET " + cambios + " WHERE DocId=@Id",
                                             new Dictionary<string, object> { { "Id", eDocID } });
            // History is written only when a header of this tenant was marked. lImprimido and
            // lEnviadoMail are opposite to each other, and a new Guid serves as Id.
            if (nMarcados > 0)
            {
                SqlParams.Add("Guid", Guid.NewGuid());
                SqlParams.Add("Id", eDocID);
                SqlParams.Add("Tipo", eTipoDoc);
                SqlParams.Add("Imprimido", !boMail);
                SqlParams.Add("Mail", boMail);
                SqlParams.Add("Usuario", Common.Cache.UserLoginCache.UserName);
                SqlSelect("THistorico_Doc_EnvioMail_Impresiones", @"
                        INSERT INTO THistorico_Doc_EnvioMail_Impresiones (Id, DocId, TipoDoCCode, lImprimido, lEnviadoMail, IsActive, CreateUser, CreateDate)
                        VALUES (@Guid, @Id, @Tipo, @Imprimido, @Mail, 1, @Usuario, GETDATE())");
            }
            return nMarcados;
        }

        /// <summary>
        /// Marks an automatically made invoice as mailed now. Returns the number of rows marked.
        /// </summary>
        public int Marcar_FacturacionAutomatica_EnviadoEmail(long eDocID)
        {
            // Only rows not yet mailed are counted and updated, so a second call returns 0 and
            // keeps the first Fecha_EnvioMail.
            return EjecutarContando("TDocumentos_FAV_FacturacionAutomatica", "TDocumentos_FAV_FacturacionAutomatica RAF where RAF.DocId=@Id and RAF.EnviadaMail_pdf_Factura=0",
                                    "UPDATE TDocumentos_FAV_FacturacionAutomatica SET EnviadaMail_pdf_Factura=1, Fecha_EnvioMail=GETDATE() WHERE DocId=@Id and EnviadaMail_pdf_Factura=0",
                                    new Dictionary<string, object> { { "Id", eDocID } });
        }

        /// <summary>
        /// Next lot code of the day for supplier delivery notes: L, the date as yyyyMMdd, a hyphen
        /// and a three-digit sequence, e.g. L20250314-002 for the second lot of that day.
        /// </summary>
        public string GenerarCodigoLote()
        {
            // The prefix uses the local clock's date, and the LIKE pattern appends % so every code
            // of that day matches.
            string cPrefijo = "L" + DateTime.Now.ToString("yyyyMMdd") + "-";
            SqlParams.Add("Prefijo", cPrefijo + "%");
            DataTable dt = SqlSelect("TDocumentos_ALC_Cab", "select count(distinct T.CodePartida) from TDocumentos_ALC_Cab T where T.CodePartida like @Prefijo " + consulta_ctenant);
            // The distinct codes of the day are counted, one is added and the result is padded to
            // three digits: four existing codes give 005. Past 999 the format widens, to 1000.
            return cPrefijo + (Convert.ToInt64(dt.Rows[0][0]) + 1).ToString("000");
        }

        /// <summary>
        /// Next batch code of an article in a warehouse: article, warehouse and a five-digit
        /// sequence joined by hyphens, counting the batches its supplier note lines already hold.
        /// </summary>
        public string GenerarCodigoPartida(string codeArticulo, string codeAlmacen)
        {
            SqlParams.Add("Articulo", codeArticulo ?? "");
            SqlParams.Add("Almacen", codeAlmacen ?? "");
            // Lines with a null or empty CodePartida are not counted.
            DataTable dt = SqlSelect("TDocumentos_ALC_Lineas", @"select count(distinct T.CodePartida) from TDocumentos_ALC_Lineas T 
                        where T.CodeArticulo=@Articulo and T.CodeAlmacen=@Almacen and Isnull(T.CodePartida,'')<>'' " + consulta_ctenant);
            // Article A1 in warehouse 01 with two batches already gives A1-01-00003. A null
            // article or warehouse is counted as an empty code and joined as empty text.
            return codeArticulo + "-" + codeAlmacen + "-" + (Convert.ToInt64(dt.Rows[0][0]) + 1).ToString("00000");
        }

        #endregion

        #region Informes

        /// <summary>
        /// One row per line of document oIDDoc with its header, company (its delegation) and
        /// customer data, in the column names the printed documents read (NumeroDoc_Cab,
        /// Fecha_Cab, *_Empresa, *_Cliente, *_Linea). Amounts come as text with a comma decimal
        /// separator, as in the footer report.
        /// </summary>
        private DataTable Select_Documento_Report(string tabla, string tablaLinea, string numero, string fecha, long oIDDoc)
        {
            SqlParams.Add("Id", oIDDoc);
            // The cast to decimal(12,2) gives text such as 12.50, and replace turns it into 12,50.
            // The inner join drops documents without lines, so such a document prints no rows. The
            // left join on TDelegacion keeps the header when its branch has no row, with the
            // company columns null.
            string lsQuery = @"
                    SELECT " + numero + @" NumeroDoc_Cab,
                           FORMAT(" + fecha + @",'dd/MM/yyyy') Fecha_Cab,
                           Del.NameComercial Nombre_Empresa, Del.DNI_CIF Documento_Empresa, Del.Direccion Direccion_Empresa,
                           Del.CodPostal CodPostal_Empresa, Del.Province Provincia_Empresa, Del.Poblation Poblacion_Empresa,
                           Del.Telefono1 Telefono_Empresa, Del.Email Email_Empresa,
                           Cab.Name Nombre_Cliente, Cab.DNI_CIF Documento_Cliente, Cab.Direccion Direccion_Cliente,
                           Cab.CodPostal CodPostal_Cliente, Cab.Province Provincia_Cliente, Cab.Poblation Poblacion_Cliente,
                           Cab.Telefono Telefono_Cliente, Cab.Email Email_Cliente,
                           Isnull(Lin.AgrupAlbaran,'') Agr_Linea, Lin.CodeArticulo Codigo_Linea, Lin.Descripcion Descripcion_Linea,
                           Lin.DescripcionAmpliada DescripcionAmpliada_Linea,
                           replace(Cast((Lin.nCantidad) as decimal(12,2)),'.',',') Cantidad_Linea,
                           replace(Cast((Lin.nPrecio) as decimal(12,2)),'.',',') Precio_Linea,
                           replace(Cast((Lin.nPorcDto) as decimal(12,2)),'.',',') PorcDto_Linea,
                           replace(Cast((Lin.nPorcIva) as decimal(12,2)),'.',',') PorcIva_Linea,
                           replace(Cast((Lin.nImporteNeto) as decimal(12,2)),'.',',') Imp_Neto_Linea
                    FROM " + tabla + @" Cab 
                        INNER JOIN " + tablaLinea + @" Lin 
                            ON Cab.DocId = Lin.DocId
                        LEFT JOIN TDelegacion Del
                            ON Del.Code = Cab.DelegacionCode AND Del.ApplicationCode = Cab.ApplicationCode AND Del.BussinessCode = Cab.BussinessCode
                    WHERE Cab.DocId=@Id " + consulta_ctenant.Replace("T.", "Cab.") + @"
                    ORDER BY Lin.Id";
            return SqlSelect(tabla, lsQuery);
        }

        /// <summary>
        /// An issued document of this repository's type (an invoice, or a delivery note that is
        /// printed the same way), as its footer in Select_Factura_EmitidaPie_Report.
        /// </summary>
        public DataTable Select_Factura_Emitida_Report(long oIDDoc)
        {
            return Select_Documento_Report(oNameTable, oNameTableLinea, "Cab.SerieCode+'/'+Cab.NumeroDoc", "Cab.Fecha_Doc", oIDDoc);
        }

        /// <summary>
        /// A received invoice is printed with the supplier's own number and date.
        /// </summary>
        public DataTable Select_Factura_Recibida_Report(long oIDDoc)
        {
            return Select_Documento_Report("TDocumentos_FAC_Cab", "TDocumentos_FAC_Lineas", "Cab.NumeroDoc_FC", "Cab.Fecha_Doc_FC", oIDDoc);
        }

        /// <summary>
        /// Fixed to the order tables whatever type this repository was built for; the delivery note
        /// and quote variants below do the same with their own tables.
        /// </summary>
        public DataTable Select_Pedido_Venta_Report(long oIDDoc)
        {
            return Select_Documento_Report("TDocumentos_PEV_Cab", "TDocumentos_PEV_Lineas", "Cab.SerieCode+'/'+Cab.NumeroDoc", "Cab.Fecha_Doc", oIDDoc);
        }

        public DataTable Select_Albaran_Venta_Report(long oIDDoc)
        {
            return Select_Documento_Report("TDocumentos_ALV_Cab", "TDocumentos_ALV_Lineas", "Cab.SerieCode+'/'+Cab.NumeroDoc", "Cab.Fecha_Doc", oIDDoc);
        }

        public DataTable Select_Presupuesto_Venta_Report(long oIDDoc)
        {
            return Select_Documento_Report("TDocumentos_PRV_Cab", "TDocumentos_PRV_Lineas", "Cab.SerieCode+'/'+Cab.NumeroDoc", "Cab.Fecha_Doc", oIDDoc);
        }

        /// <summary>
        /// Third parties whose documents of this type in year oEjercicioD add up to more than
        /// oImporte (the annual 347 return), with the amount of each quarter and the year's total.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_347(int oEjercicioD, decimal oImporte, bool oReport = false)
        {
            string txtCampos;
            if (oReport)
            {
                // The report form keeps the amounts numeric; the screen form formats them as text
                // and adds the IdTercero column.
                txtCampos = @"Consulta.DNI_CIF Documento, Consulta.Nombre, Consulta.T1, Consulta.T2, Consulta.T3, Consulta.T4, Consulta.Total";
            }
            else
            {
                txtCampos = @"Consulta.IdTercero, Consulta.DNI_CIF [DNI o CIF], Consulta.Nombre [Nombre o Razón Social],
                              FORMAT(Consulta.T1,'N2') [1T], FORMAT(Consulta.T2,'N2') [2T], FORMAT(Consulta.T3,'N2') [3T], 
                              FORMAT(Consulta.T4,'N2') [4T], FORMAT(Consulta.Total,'N2')+' €' Total";
            }
            // The year goes in as text, to be compared with EjercicioCode.
            SqlParams.Add("Ejercicio", oEjercicioD.ToString());
            SqlParams.Add("Importe", oImporte);
            // PerCode 1-3 makes T1, 4-6 T2, 7-9 T3 and 10-12 T4. The limit is strict: with
            // oImporte 3000, a third party with 1000 in T1 and 2500 in T3 (3500 in total) appears,
            // while one with exactly 3000 does not. min() picks a single DNI and name when a third
            // party's headers differ.
            string lsQuery = @"
                    SELECT " + txtCampos + @"
                    FROM (
                        SELECT t.IdTercero, min(t.DNI_CIF) DNI_CIF, min(t.Name) Nombre,
                               CONVERT(DECIMAL(12,2),sum(case when t.PerCode between 1 and 3 then t.nImporteTOTAL else 0 end)) T1,
                               CONVERT(DECIMAL(12,2),sum(case when t.PerCode between 4 and 6 then t.nImporteTOTAL else 0 end)) T2,
                               CONVERT(DECIMAL(12,2),sum(case when t.PerCode between 7 and 9 then t.nImporteTOTAL else 0 end)) T3,
                               CONVERT(DECIMAL(12,2),sum(case when t.PerCode between 10 and 12 then t.nImporteTOTAL else 0 end)) T4,
                               CONVERT(DECIMAL(12,2),sum(t.nImporteTOTAL)) Total
                        FROM " + oNameTable + @" t
                        WHERE " + consulta_ctenant.Substring(5) + @" and t.EjercicioCode=@Ejercicio
                        GROUP BY t.IdTercero
                    ) Consulta
                    WHERE Consulta.Total > @Importe
                    ORDER BY Consulta.Nombre";
            return SqlSelect(oNameTable, lsQuery);
        }

        /// <summary>
        /// Margin of each line of this type's documents dated in the range: sale (net amount),
        /// cost (quantity by the average cost price carried on the line) and their difference.
        /// </summary>
        public DataTable Select_Informe_Rendimiento(DateTime fechaDesde, DateTime fechaHasta)
        {
            // Dates go in as yyyy-MM-dd text and are compared with the header date cast to a date,
            // so both days are included.
            SqlParams.Add("FechaDesde", fechaDesde.ToString("yyyy-MM-dd"));
            SqlParams.Add("FechaHasta", fechaHasta.ToString("yyyy-MM-dd"));
            // Quantity 4, net amount 100 and average cost 20 give Coste 80 and Beneficio 20. A
            // null quantity, amount or cost counts as 0.
            string lsQuery = @"
                    SELECT cab.SerieCode +'/'+ cab.NumeroDoc Numero, 
                           format(cab.Fecha_Doc,'dd/MM/yyyy') Fecha, 
                           cab.Name Nombre, 
                           lin.CodeArticulo Codigo, lin.Descripcion, 
                           FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nCantidad,0)))),'N2') Cantidad, 
                           FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteNeto,0)))),'N2') Venta, 
                           FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nCantidad,0)*Isnull(lin.PrecioCosteMedio,0)))),'N2') Coste, 
                           FORMAT((CONVERT(DECIMAL(12,2),(Isnull(lin.nImporteNeto,0)-Isnull(lin.nCantidad,0)*Isnull(lin.PrecioCosteMedio,0)))),'N2') Beneficio
                    FROM " + oNameTable + @" cab 
                        INNER JOIN " + oNameTableLinea + @" lin
                            ON Cab.DocId = lin.DocId
                    WHERE CAST(cab.Fecha_Doc AS date) between @FechaDesde and @FechaHasta 
                          " + consulta_ctenant.Replace("T.", "Cab.") + @"
                    ORDER BY cab.Fecha_Doc, lin.Id";
            return SqlSelect(oNameTable, lsQuery);
        }

        /// <summary>
        /// The same margin added up per article.
        /// </summary>
        public DataTable Select_Informe_Rendimiento_Agrupado(DateTime fechaDesde, DateTime fechaHasta)
        {
            SqlParams.Add("FechaDesde", fechaDesde.ToString("yyyy-MM-dd"));
            SqlParams.Add("FechaHasta", fechaHasta.ToString("yyyy-MM-dd"));
            // Lines are grouped by article code, and min() picks one description when lines of the
            // same article differ.
            string lsQuery = @"
                    SELECT lin.CodeArticulo Codigo, min(lin.Descripcion) Descripcion, 
                           FORMAT((CONVERT(DECIMAL(12,2),sum(Isnull(lin.nCantidad,0)))),'N2') Cantidad, 
                           FORMAT((CONVERT(DECIMAL(12,2),sum(Isnull(lin.nImporteNeto,0)))),'N2') Venta, 
                           FORMAT((CONVERT(DECIMAL(12,2),sum(Isnull(lin.nCantidad,0)*Isnull(lin.PrecioCosteMedio,0)))),'N2') Coste, 
                           FORMAT((CONVERT(DECIMAL(12,2),sum(Isnull(lin.nImporteNeto,0)-Isnull(lin.nCantidad,0)*Isnull(lin.PrecioCosteMedio,0)))),'N2') Beneficio
                    FROM " + oNameTable + @" cab 
                        INNER JOIN " + oNameTableLinea + @" lin
                            ON Cab.DocId = lin.DocId
                    WHERE CAST(cab.Fecha_Doc AS date) between @FechaDesde and @FechaHasta 
                          " + consulta_ctenant.Replace("T.", "Cab.") + @"
                    GROUP BY lin.CodeArticulo
                    ORDER BY lin.CodeArticulo";
            return SqlSelect(oNameTable, lsQuery);
        }

        /// <summary>
        /// The dashboard figures of day oFecha (yyyy-MM-dd), one row read by position: 0 sales of
        /// the day, 1 invoices of the day, 2 invoices with an amount still owed, 3 that amount, 4
        /// articles with stock, 5 customers registered in the month.
        /// </summary>
        public DataTable Select_KPI_VENTAS(string oFecha)
        {
            // oFecha must be exactly yyyy-MM-dd, or ParseExact throws.
            DateTime dFecha = DateTime.ParseExact(oFecha, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
            string lsTenant = consulta_ctenant.Substring(5);
            SqlParams.Add("Fecha", oFecha);
            SqlParams.Add("MesDesde", new DateTime(dFecha.Year, dFecha.Month, 1).ToString("yyyy-MM-dd"));
            // The first day of the month plus one month less one day is its last day, so any day
            // of a 30-day month gives the 1st to the 30th.
            SqlParams.Add("MesHasta", new DateTime(dFecha.Year, dFecha.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            // The figures read fixed tables (sales invoices, stock, customers) whatever type this
            // repository has, and the tenant filter, without its leading AND, goes into each
            // subquery on its T alias. Pending amounts compare total less paid at two decimals, so
            // a difference of 0.004 counts as settled.
            string lsQuery = @"
                    SELECT 
                        (SELECT FORMAT(CONVERT(DECIMAL(12,2),Isnull(sum(T.nImporteTOTAL),0)),'N2')+' €' 
                         FROM TDocumentos_FAV_Cab T WHERE " + lsTenant + @" and CAST(T.Fecha_Doc AS date)=@Fecha) VentasHoy,
                        (SELECT count(*) 
                         FROM TDocumentos_FAV_Cab T WHERE " + lsTenant + @" and CAST(T.Fecha_Doc AS date)=@Fecha) FacturasHoy,
                        (SELECT count(*) 
                         FROM TDocumentos_FAV_Cab T WHERE " + lsTenant + @" and CONVERT(DECIMAL(12,2),T.nImporteTOTAL-T.nImportePagado)<>0) FacturasPendientes,
                        (SELECT FORMAT(CONVERT(DECIMAL(12,2),Isnull(sum(T.nImporteTOTAL-T.nImportePagado),0)),'N2')+' €' 
                         FROM TDocumentos_FAV_Cab T WHERE " + lsTenant + @" and CONVERT(DECIMAL(12,2),T.nImporteTOTAL-T.nImportePagado)<>0) ImportePendiente,
                        (SELECT count(distinct T.CodeArticulo) 
                         FROM TArticulos_Almacen T WHERE " + lsTenant + @" and T.StockActual>0) ArticulosStock,
                        (SELECT count(*) 
                         FROM TTercero T INNER JOIN TTercero_Clientes C ON C.IdTercero=T.Id 
                         WHERE " + lsTenant + @" and CAST(T.FechaAlta AS date) between @MesDesde and @MesHasta) NuevosClientes";
            return SqlSelect(oNameTable, lsQuery);
        }

        #endregion

        #region Verifactu alta

        /// <summary>
        /// Stores the result of a registration with the electronic invoicing service under the
        /// next Id of TDocumentos_FAV_Verifactu. False when the row could not be written.
        /// </summary>
        public bool Verifactu_CrearFAV(FAV_VerifactuParam oParams)
        {
            // The new Id is the highest existing one plus one, or 1 when the table is empty, taken
            // across the whole table without a tenant filter.
            DataTable dtId = SqlSelect("TDocumentos_FAV_Verifactu", "select Isnull(max(T.Id),0) from TDocumentos_FAV_Verifactu T");
            SqlParams.Add("Id", Convert.ToInt64(dtId.Rows[0][0]) + 1);
            SqlParams.Add("DocId", oParams.DocId);
            SqlParams.Add("LlamadaUrl", oParams.LlamadaUrl);
            SqlParams.Add("FrontBody", oParams.FrontBody);
            SqlParams.Add("ValidationUrl", oParams.ValidationUrl);
            SqlParams.Add("QrCodeUrl", oParams.QrCodeUrl);
            SqlParams.Add("ResultCode", oParams.ResultCode);
            SqlParams.Add("ResultDescription", oParams.ResultDescription);
            SqlParams.Add("ErrorCode", oParams.ErrorCode);
            SqlParams.Add("ErrorDescription", oParams.ErrorDescription);
            SqlParams.Add("Fecha", oParams.Fecha_Facturacion);
            SqlParams.Add("QRImage", oParams.QRImage);
            SqlParams.Add("Request", oParams.Request);
            SqlParams.Add("Usuario", Common.Cache.UserLoginCache.UserName);
            DataTable res = SqlSelect("TDocumentos_FAV_Verifactu", @"
                    INSERT INTO TDocumentos_FAV_Verifactu (Id, DocId, LlamadaUrl, FrontBody, ValidationUrl, QrCodeUrl, ResultCode,
                                ResultDescription, ErrorCode, ErrorDescription, Fecha_Facturacion, QRImage, Request, CreateUser, CreateDate)
                    VALUES (@Id, @DocId, @LlamadaUrl, @FrontBody, @ValidationUrl, @QrCodeUrl, @ResultCode,
                            @ResultDescription, @ErrorCode, @ErrorDescription, @Fecha, @QRImage, @Request, @Usuario, GETDATE())");
            return res != null;
        }

        #endregion
    }
}
