using System;
using System.Data;
using System.Linq;
using DataServer.Interfaces;
using DataServer.Entities;
using System.Data.SqlClient;
using Common.Utils;
using DataServer.DTO;

namespace DataServer.Repositories
{
    public partial class TFacturasRepository : SqlBase, ITFacturasRepository, IGenericSqlBaseLongRepository<TCab_FacturasVenta>
    {
        #region atributes
        public string oComandoSQL; 
        private string oNameTableLinea;
        private string oNameTable;
        private SqlBase sqlbase = new SqlBase();
        private string DefaultSerie = "";
        public string oTipoDoc = "";

        private string oCamposLinea = @"Id, DocId,ApplicationCode, BussinessCode, AgrupAlbaran, CodeAlmacen, CodeProyecto,CodeArticulo, Descripcion,DescripcionAmpliada,
                                         Observaciones,nCantidad, nPrecio,nPorcDto, IvaCode, nPorcIva, nPorcRec,UltimoCoste,PrecioCosteMedio, 
                                         IsActive, CreateUser, ModifyUser, DeleteUser, CreateDate, ModifyDate, DeleteDate ";
        private string oCamposLineaPedido = @"Id, DocId,ApplicationCode, BussinessCode, AgrupAlbaran, CodeAlmacen, CodeProyecto,CodeArticulo, Descripcion,DescripcionAmpliada,
                                         Observaciones,nCantidad, nPrecio,nPorcDto, IvaCode, nPorcIva, nPorcRec,UltimoCoste,PrecioCosteMedio, 
                                         IsActive, CreateUser, ModifyUser, DeleteUser, CreateDate, ModifyDate, DeleteDate,Fecha_Doc_Entrega ";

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


        private string nameKey = "DocId";
        private string nameKeyLinea = "Id";

        /// <summary>
        /// The tenant filter is built once, when the instance is created, from the values cached at
        /// that moment. A repository created before the company changes keeps filtering by the
        /// earlier company.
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
        /// The document type code chooses both the header and line tables and the default series. A
        /// code not listed here leaves both table names and the series unset.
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

        public DataTable Verifactu_ObtenerFacturaesRegistrada(long eDocIdFact)
        {
            #region comandosql
            // Only rows with ResultCode '0' count as a completed registration; other results for
            // the same DocId are ignored.
            string comandoSQL = $@"
                SELECT *
                FROM TDocumentos_FAV_Verifactu
                WHERE DocId ={eDocIdFact} and ResultCode='0';
            ";
            #endregion

            DataTable registroFact = SqlSelect("TDocumentos_FAV_Verifactu", comandoSQL);

            return registroFact;
        }

        public Boolean Verifactu_FacturaesRegistradaValidar(long eDocIdFact)
        {

            #region comandosql
            // COUNT always returns exactly one row, so Rows[0] below exists whenever the select
            // itself succeeded.
            string comandoSQL = $@"
                SELECT case when count(*)=0 then 0 else 1 end resultado
                FROM TDocumentos_FAV_Verifactu
                WHERE DocId ={eDocIdFact} and ResultCode='0';
            ";
            #endregion

            // With Verifactu disabled in the login configuration, the answer is always false and
            // no query runs.
            if (Common.Cache.UserLoginCache.ConfVerifactu)
            {
                DataTable registroFact = SqlSelect(oNameTable, comandoSQL);
                // A null table from SqlSelect is reported as not registered rather than raised.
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
            RangoFechasDto oRangoFechas = new RangoFechasDto();

            // Alias Z belongs to the subqueries only; the outer row uses T, so both filters can
            // appear in one statement without clashing.
            string parametros_consulta = " Z.ApplicationCode= '" + Common.Cache.UserLoginCache.CodeApplication + "' AND\r\n" +
                                         "                                Z.BussinessCode = '" + Common.Cache.UserLoginCache.codEmpresa + "'";

            string oConsulta;
            //si es un registro nuevo cogemos el ultimo registro del ejercicio fiscal,
            //delegacion y serie correspondiente
            if (oNuevo)
            {
                // Null arguments are replaced with empty strings so each parameter always carries
                // a value. An empty Ejercicio also feeds into the "-12-31" upper bound text.
                SqlParams.Add("Ejercicio", oEjercicio ?? "");
                SqlParams.Add("Delegacion", oDelegacion ?? "");
                SqlParams.Add("Serie", oSerie ?? "");

                // The lower bound is the latest Fecha_Doc already used in this Ejercicio,
                // Delegacion and Serie. If none exists, DATEADD(yy, DATEDIFF(yy, 0, GETDATE()), 0)
                // gives the first day of the current calendar year, which may differ from the
                // requested Ejercicio. The upper bound is built as text from the Ejercicio value
                // plus "-12-31", so Ejercicio must be the four-digit year for DateTime.Parse to
                // read it.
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

            DataTable oTable = SqlSelect(oNameTable, oConsulta);

            // Both query shapes return two columns in a fixed order (lower bound first, upper
            // bound second), and they are read here by position, not by name. Reordering the
            // SELECT list of either query would swap FechaDesde and FechaHasta without any error.
            oRangoFechas.FechaDesde = DateTime.Parse(oTable.Rows[0].ItemArray[0].ToString());
            // For an existing record, this query needs oId to match a row for the current
            // application and company. Otherwise the inner query returns no rows and Rows[0] has
            // nothing to read.
            oRangoFechas.FechaHasta = DateTime.Parse(oTable.Rows[0].ItemArray[1].ToString());

            return oRangoFechas;
        }

        public bool Albaran_Facturado_PagadoCompras(long eID)
        {
            #region comandosql
            // Rounding to zero decimals treats any remaining balance under half a unit as settled.
            // For example, a total of 100.40 with 100.00 paid gives ROUND(0.40, 0) = 0, so it
            // counts as paid. The subquery compared with "=" must yield at most one invoice per
            // delivery note; with none, the outer query returns no rows.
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

            // An empty result means the delivery note is not linked to any invoice, and that is
            // reported as not paid.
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


        public bool Albaran_Facturado_Pagado(long eID)
        {
            #region comandosql
            // Same rule as the purchase version, but read from the sales invoice and sales link
            // tables, whatever oNameTable this instance was built with.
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


        public DataTable Select_Id_Registro(long eID)
        {
            SqlParams.Add("Id", eID);

            // The field list defaults to oCampos and each matching block below overrides it.
            // Because the blocks are independent ifs, the last match wins: ALBA-C and FACT-C end
            // with oCamposCompras, and FACT-V adds lFacturaSimplificada.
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


            DataTable res = SqlSelect(oNameTable, "select " + oCamposd + " from " + oNameTable + " T where T." + nameKey + " = @Id  " + consulta_ctenant + "");





            // DocId is set as the primary key so the single-row result can be located and updated
            // by key later.
            SetPrimaryKey(res, new string[] { nameKey });
            return res;

        }

        public DataTable Select_List_CobreDia(DateTime fechaDesde, DateTime fechaHasta, bool oReport = false)
        {
            var comandoSQLd = "";

            // Both branches select the same rows; the report layout keeps document, name, code and
            // description in separate columns, while the screen layout joins them into combined
            // text columns with shorter headers.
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

            // The article range applies only when both bounds are given. The same two parameters
            // are reused in both subqueries, so entries and sales are filtered by the same range.
            if (!string.IsNullOrEmpty(CodeDesde) && !string.IsNullOrEmpty(CodeHasta))
            {
                comandoSQL = " AND LIN.CodeArticulo BETWEEN @CodeDesde AND @CodeHasta";
                SqlParams.Add("CodeDesde", CodeDesde);
                SqlParams.Add("CodeHasta", CodeHasta);
            }



            #region comandosql
            // Entry quantities come from this instance's tables and sales quantities from the
            // sales tables. An article appears only when both totals are non-zero, ordered by
            // article code.
            string comandoSql = $@"

                SELECT {comandoSQLd}
                from TArticulos ta
                   LEFT JOIN (
		                SELECT LIN.CodeArticulo,SUM(LIN.nCantidad) cantidad
		                FROM {oNameTable} CAB
			                LEFT JOIN {oNameTableLinea} LIN
				                ON CAB.DocId=LIN.DocId 
		                WHERE CAST(cab.Fecha_Doc AS date) between '" + fechaDesde.ToString("yyyy-MM-dd") + @"' and 
                                                    '" + fechaHasta.ToString("yyyy-MM-dd") + @"' " + comandoSQL + @"
		                GROUP BY LIN.CodeArticulo
                   ) ENTRADAS
		                ON ENTRADAS.CodeArticulo=TA.Code
	                LEFT JOIN (
		                SELECT LIN.CodeArticulo,SUM(LIN.nCantidad) Cantidad
		                FROM TDocumentos_FV_Cab CAB
			                LEFT JOIN TDocumentos_FV_Lineas LIN
				                ON CAB.DocId=LIN.DocId 
		                WHERE CAST(cab.Fecha_Doc AS date) between '" + fechaDesde.ToString("yyyy-MM-dd") + @"' and 
                                                    '" + fechaHasta.ToString("yyyy-MM-dd") + @"' " + comandoSQL + @"
		                GROUP BY LIN.CodeArticulo
                   ) VENTAS
		                ON VENTAS.CodeArticulo=TA.Code

                WHERE Isnull(ENTRADAS.Cantidad,0)<>0 AND isnull(ventas.Cantidad,0) <>0
                ORDER BY TA.Code

            ";
            #endregion
            return SqlSelect(oNameTable, comandoSql);
        }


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
    }
}
