/*
 * Builds SQL SELECT text for document lists (delivery notes, orders, quotes and invoices) and runs
 * each query through SqlSelect, returning the rows as a DataTable. The queries depend on state
 * shared across the class: oNameTable names the main document table, oTipoDoc chooses the relation
 * tables and extra joins or columns, consulta_ctenant supplies the opening of most WHERE clauses,
 * and nameKey names the key column set on several results. Filters are joined into the query text
 * as strings. Text values first go through EscapeSqlText, and numeric arguments are formatted in
 * directly. Both Select_Count overloads return the highest DocId plus one rather than a row count.
 */
using DataServer.Entities;
using DataServer.Interfaces;
using Common.Cache;
using System.Data;
using System;
using System.Linq;

namespace DataServer.Repositories
{
    public partial class TFacturasRepository : SqlBase, ITFacturasRepository, IGenericSqlBaseLongRepository<TCab_FacturasVenta>
    {

        #region Facturas de venta - Métodos
        /// <summary>
        /// Lists delivery-note headers from TDocumentos_ALV_Cab for one delegation and one third
        /// party that have no row in REL_ALBAV_FACTV. The LEFT JOIN followed by "RAF.DocId_ALBA is
        /// null" keeps only notes that are not linked to any invoice. Only exercises whose
        /// TEjercicios row has IsBlocked=0 are included. The FROM table is fixed here, and
        /// oNameTable is only handed to SqlSelect. Rows are ordered by exercise, recipient name and
        /// date.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_Facturacion_Detalle(string oDelegacionCode, string oIdTercero)
        {
            // Both string arguments are quoted and pass through EscapeSqlText, so a name such as
            // O'Brien becomes O''Brien inside the literal.
            string lsQuery = "";
            lsQuery = @"
                        SELECT 
                            t.DocId,
	                        t.EjercicioCode,
                            FORMAT(t.Fecha_Doc,'dd/MM/yyyy') [Fecha Alb],
                            t.DelegacionCode+'/'+ t.EjercicioCode+'/'+t.seriecode+'/'+t.NumeroDoc [Num Alb],
                            t.DNI_CIF [DNI o CIF],
	                        t.Name Destinatario,
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base Imp],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total,
                            t.CodeGrupoRegistroNegocioGenerico id_TipoFact
                        FROM TDocumentos_ALV_Cab T 
                               LEFT JOIN REL_ALBAV_FACTV RAF 
                                  ON T.DocId = RAF.DocId_ALBA
                        where T.EjercicioCode in (select Name from TEjercicios where IsBlocked=0) and
                              T.DelegacionCode='" + EscapeSqlText(oDelegacionCode) + @"' and
                              RAF.DocId_ALBA is null AND
	                          T.IdTercero='" + EscapeSqlText(oIdTercero) + @"'
                        ORDER BY t.EjercicioCode,T.Name, t.Fecha_Doc
            ";
            // oNameTable goes to SqlSelect along with the query text, even though the query reads
            // TDocumentos_ALV_Cab directly.
            return SqlSelect(oNameTable, lsQuery);
        }
        /// <summary>
        /// Obtiene el listado de registros solicitados
        /// </summary>
        /// <returns>Datatable con los registros consultados</returns>
        public DataTable Select_Lista_RegistrosView_Albaranes_PdteFacturar(long eDocId)
        {
            // Amounts are built in SQL: the base is the sum of the general, reduced, super-reduced
            // and exempt bases. For example, 100 + 21 + 0 + 0 gives 121.00, formatted with N2 and
            // followed by the euro sign.
            string columnas = "";
            string lsQuery = "";

            columnas = @"
                            t.DocId,
                            FORMAT(t.Fecha_Doc,'dd/MM/yyyy') [Fecha Alb],
                            t.DelegacionCode+'/'+ t.EjercicioCode+'/'+t.seriecode+'/'+t.NumeroDoc [Num Alb],
                            t.Name Destinatario,t.DNI_CIF [DNI o CIF],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base Imp],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total
                ";


            // The relation table and parent table stay empty strings unless oTipoDoc is ALBA-V or
            // ALBA-C; only those two values are mapped.
            string tabRefactura = "";
            string tabPadre = "";

            // For sales delivery notes, the relation table is REL_ALBAV_FACTV and the parent
            // document is a sales invoice header.
            if (oTipoDoc == "ALBA-V")
            {
                tabRefactura = "REL_ALBAV_FACTV";
                tabPadre = "TDocumentos_FAV_Cab";
            }
            else if (oTipoDoc == "ALBA-C")
            {

                tabRefactura = "REL_ALBAC_FACTC";
                tabPadre = "TDocumentos_FAC_Cab";
            }
            // Placeholders are filled in this order: {0} columns, {1} oNameTable, {2} relation
            // table, {3} parent table, {4} eDocId. The subquery reads the third party of parent
            // document eDocId, and the outer query lists that party's rows in oNameTable that have
            // no relation row. With one eDocId, this lists everything still unbilled for the
            // customer of that invoice.
            lsQuery = string.Format(@"
                    SELECT {0} 
                    FROM {1} T 
	                LEFT JOIN {2} RAF 
	                    ON T.DocId = RAF.DocId_ALBA
                    where t.IdTercero = ( select IdTercero
                                          from {3}
                                          where DocId = {4}) and
                          RAF.DocId_ALBA is null
                     ORDER BY t.Fecha_Doc"
                    , columnas, oNameTable, tabRefactura, tabPadre, eDocId);
            // If eDocId matches no row in the parent table, the subquery yields NULL, the equality
            // with IdTercero is never true, and the table comes back empty.
            return SqlSelect(oNameTable, lsQuery);
        }
        /// <summary>
        /// Obtiene el listado de registros solicitados
        /// </summary>
        /// <returns>Datatable con los registros consultados</returns>
        public DataTable Select_Lista_FacturacionAutomatica_Generada()
        {
            // The columns match the delivery-note lists, except that the date header is [Fecha]
            // and the number header is [Num Fact].
            string columnas = "";
            string lsQuery = "";

            columnas = @"
                            t.DocId,
                            FORMAT(t.Fecha_Doc,'dd/MM/yyyy') [Fecha],
                            t.DelegacionCode+'/'+ t.EjercicioCode+'/'+t.seriecode+'/'+t.NumeroDoc [Num Fact],
                            t.Name Destinatario,t.DNI_CIF [DNI o CIF],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base Imp],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total
                ";

            // The INNER JOIN with this table keeps only sales invoices that have an
            // automatic-invoicing row.
            string tabFacturacionAutomatica = "TDocumentos_FAV_FacturacionAutomatica";
            string tabPadre = "TDocumentos_FAV_Cab";

            // Only invoices whose PDF mail flag is 0 and whose send date is still NULL are listed,
            // so an invoice drops out as soon as either field is set. Rows are ordered by document
            // date.
            lsQuery = @"
                    SELECT " + columnas + @" 
                    FROM " + tabPadre + @" T 
	                INNER JOIN " + tabFacturacionAutomatica + @" RAF 
	                    ON T.DocId = RAF.DocId
                    where RAF.[EnviadaMail_pdf_Factura]=0 and 
                          RAF.Fecha_EnvioMail IS NULL
                     ORDER BY t.Fecha_Doc";
            return SqlSelect(oNameTable, lsQuery);
        }
        /// <summary>
        /// Obtiene el listado de registros solicitados
        /// </summary>
        /// <returns>Datatable con los registros consultados</returns>
        public DataTable Select_Lista_RegistrosView_Albaranes_Facturados(long eDocId)
        {
            // Lists the delivery notes linked to invoice eDocId; this is the reverse of the
            // pending list above.
            string columnas = "";
            string lsQuery = "";

            columnas = @"
                            t.DocId,
                            FORMAT(t.Fecha_Doc,'dd/MM/yyyy') [Fecha Alb],
                            t.DelegacionCode+'/'+ t.EjercicioCode+'/'+t.seriecode+'/'+t.NumeroDoc [Num Alb],
                            t.Name Destinatario,t.DNI_CIF [DNI o CIF],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base Imp],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
                            FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total
                ";


            string tabRefactura = "";

            // oTipoDoc picks the relation table in the same way as
            // Select_Lista_RegistrosView_Albaranes_PdteFacturar, but no parent table is needed
            // here.
            if (oTipoDoc == "ALBA-V")
            {
                tabRefactura = "REL_ALBAV_FACTV";
            }
            else if (oTipoDoc == "ALBA-C")
            {
                tabRefactura = "REL_ALBAC_FACTC";
            }
            // The INNER JOIN on the relation table, filtered by DocId_FACT = eDocId, returns each
            // delivery note in oNameTable linked to that invoice. A note would appear once per
            // matching relation row.
            lsQuery = string.Format(@"
                    SELECT {0} 
                    FROM {1} T 
	                INNER JOIN {2} RAF 
	                    ON T.DocId = RAF.DocId_ALBA
                    where RAF.DocId_FACT={3}
 
                    ORDER BY t.Fecha_Doc"
                    , columnas, oNameTable, tabRefactura, eDocId);
            return SqlSelect(oNameTable, lsQuery);
        }
        /// <summary>
        /// Obtiene el listado de registros solicitados
        /// </summary>
        /// <returns>Datatable con los registros consultados</returns>
        public DataTable Select_Lista_RegistrosView_FactAlb(string eDocIDs)
        {
            // Lists rows of oNameTable whose DocId is in the comma-separated list eDocIDs, with
            // the same column layout as the sales list, minus the delegation and exercise prefix
            // in Num_Doc.
            string lsQuery = "";
            // Drops the first five characters of consulta_ctenant, and the remainder becomes the
            // start of the WHERE clause. Later conditions are appended with " and ".
            string lsWhere = consulta_ctenant.Substring(5) ?? ""; ;
            string columnas = "";
            if (eDocIDs != string.Empty)
            {
                // Keeps only digits, commas and spaces from eDocIDs before placing it inside IN
                // (...). For example, "12, 15;x" becomes "12, 15". An empty eDocIDs adds no DocId
                // filter at all.
                lsWhere += " and (t.DocId in (" + string.Concat(eDocIDs.Where(ch => char.IsDigit(ch) || ch == ',' || ch == ' ')) + ") ) ";
            }
            // Deuda is total minus paid, for example 121.00 − 100.00 = 21.00. [P] is 1 only when
            // that formatted difference equals the text '0,00', so the check relies on FORMAT
            // producing a comma decimal separator. [Imp. Irpf] uses only the general base, for
            // example 200 × 15 / 100 = 30.00.
            columnas = @"
                   t.DocId,
                   FORMAT(t.Fecha_Doc,'dd/MM/yyyy') [Fecha Fact],
                   /*t.DelegacionCode+'/'+ t.EjercicioCode+'/'+*/t.seriecode+'/'+t.NumeroDoc Num_Doc,
	               
	               /*case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
	                   then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,*/
	               t.Name Destinatario,t.DNI_CIF [DNI o CIF],
	               t.PerCode,
	               
	               --'' D,
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base_Imp],
	               --t.nGenePorcIva [%Iva],
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
	               --t.nGenePorcRec porRec,
	               --FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteRec+t.nReduImporteRec+t.nSupRImporteRec+t.nExclImporteRec))),'N2') as [Rec],
	               --t.nPorcDtopp [PorcDtoPP],
	               --FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteDtoPP))),'N2') as [Dto PP],
	               --t.nPorcIRPF porIrpf,
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte* t.nPorcIRPF/100))),'N2') as [Imp. Irpf],
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total,
	               format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')+' €' Deuda,/*
                   
	               */
	               t.nPorcDtoLinea,
                   t.LRecargo,
                   CASE WHEN format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')='0,00' 
	                   then Cast (1 as bit) else Cast (0 as bit) end [P],
	               T.lContabilizado [C],
	               T.lRectificativa [R]
                    
                ";

            // Rows are ordered by exercise and then by document date.
            lsQuery = @"
                         SELECT " + columnas + @" 
                         FROM " + oNameTable + @" t 
                         WHERE " + lsWhere + @" 
                         ORDER BY t.EjercicioCode, t.Fecha_Doc";

            // After the query, SetPrimaryKey is called on the result with nameKey, so callers can
            // look rows up by that column.
            DataTable dt = SqlSelect(oNameTable, lsQuery);
            SetPrimaryKey(dt, new string[] { nameKey });
            return dt;

        }
        /// <summary>
        /// Obtiene los últimos movimientos
        /// </summary>
        /// <returns></returns>
        public DataTable Select_UltimosMovimientos()
        {

            // Takes seven rows from View_UltimosMovimientos. The query itself sets no ORDER BY, so
            // which seven rows come back follows the view.
            string lsQuery = "select TOP 7 * FROM View_UltimosMovimientos";

            return SqlSelect(oNameTable, lsQuery);
        }

        /// <summary>
        /// Obtiene el listado de registros solicitados
        /// </summary>
        /// <returns>Datatable con los registros consultados</returns>
        public DataTable Select_Lista_RegistrosView_Compras(int oEjercicioD, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, bool oReport = false, bool oPteFacturar = false)
        {
            // The purchase variant of Select_Lista_RegistrosView. It differs in reading
            // Fecha_Doc_FC and NumeroDoc_FC for the date and number, in adding T.CodePartida for
            // ALBA-C, and in ordering by exercise and date.
            string lsQuery = "";
            string lsJoin = "";
            string lsColumns = "";
            // Same WHERE opening as Select_Lista_RegistrosView_FactAlb: consulta_ctenant without
            // its first five characters.
            string lsWhere = consulta_ctenant.Substring(5) ?? ""; ;
            string columnas = "";
            // Results are always limited to the logged-in user's default delegation, read from
            // UserLoginCache.
            lsWhere = lsWhere + " and t.DelegacionCode='" + EscapeSqlText(Common.Cache.UserLoginCache.DefaultDelegacion) + "' ";
            if (oEjercicioD > 0)
            {
                // An oEjercicioD of 0 or less means no exercise filter.
                lsWhere += string.Format(" and (t.EjercicioCode={0} ) ", oEjercicioD);
            }
            // The period range is added as BETWEEN oPeriodoD AND oPeriodoH when either is set.
            if ((oPeriodoD > 0 || oPeriodoH > 0) && oPeriodoD <= oPeriodoH)
            {
                // This also requires oPeriodoD <= oPeriodoH. Periods 0 and 3 give "between 0 and
                // 3", while 5 and 2 add no period filter.
                lsWhere += string.Format(" and (t.PerCode between {0}  and {1}) ", oPeriodoD, oPeriodoH);
            }
            // Both dates are parsed with DateTime.Parse under the current culture. The date filter
            // is added only when the end date is not before the start date, and the original
            // strings, not the parsed values, are placed in the query.
            if (DateTime.Parse(oFechaH) >= DateTime.Parse(oFechaD))
            {
                lsWhere = lsWhere + " and (cast(t.Fecha_Doc as date) between '" + EscapeSqlText(oFechaD) + "'  and '" + EscapeSqlText(oFechaH) + "') ";
            }
            if (oNombre != string.Empty)
            {
                // The name is matched anywhere within t.Name through LIKE '%...%'. An empty
                // oNombre skips this filter.
                lsWhere = lsWhere + " and (t.Name like '%" + EscapeSqlText(oNombre) + "%' ) ";
            }
            // A null or empty series means all series.
            if (!string.IsNullOrEmpty(oSerie))
            {
                lsWhere = lsWhere + " and t.SerieCode='" + EscapeSqlText(oSerie) + "' ";
            }

            // Extra select text placed after the optional columns; only ALBA-C sets it, to
            // T.CodePartida.
            string selectPedi = "";
            // Each document type may add a join, extra columns and, when oPteFacturar is true, a
            // pending-only condition. Types not listed leave all three empty.
            switch (oTipoDoc)
            {

                // For sales quotes, the derived table flags with Pedido whether each quote has a
                // REL_PRESV_PEDIV row with a nonzero DocId_pedi, meaning it has become an order.
                case "PRES-V":
                    lsJoin = @"
                       LEFT JOIN 
                          ( SELECT presu.DocId  , 
                                  CASE WHEN isnull(rel.DocId_pedi,0)=0 then Cast(0 as bit) else Cast(1 as bit) end Pedido 
                            FROM TDocumentos_prV_Cab presu
	                           LEFT JOIN REL_PRESV_PEDIV rel
		                          ON presu.DocId =rel.DocId_PRESU
                          ) ConsultaPedi
                          ON ConsultaPedi.DocId=T.DocId 
                    ";
                    lsColumns = @",ConsultaPedi.Pedido";

                    // oPteFacturar here means quotes not yet turned into orders: Pedido = 0.
                    if (oPteFacturar)
                    {
                        lsWhere += " and Cast(ConsultaPedi.Pedido as bit)=0 ";
                    }
                    break;

                case "PRES-C":
                    lsJoin = "";
                    lsColumns = "";
                    break;

                case "PEDI-V":
                    lsJoin = "";
                    lsColumns = "";
                    break;

                case "PEDI-C":

                    lsJoin = "";
                    lsColumns = "";
                    break;

                // For sales invoices, pending means an outstanding amount left.
                case "FACT-V":
                    lsJoin = "";
                    lsColumns = "";

                    if (oPteFacturar)
                    {
                        // Keeps invoices whose formatted outstanding amount is not the text
                        // '0,00'. With 121.00 total and 121.00 paid the row is excluded; with
                        // 100.00 paid it stays.
                        lsWhere += " and format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')<>'0,00' ";
                    }
                    break;

                case "FACT-C":
                    lsJoin = "";
                    lsColumns = "";
                    break;

                // The derived table sets Facturado to 1 when the delivery note has a relation row
                // with a nonzero DocId_fact. Pending means Facturado = 0.
                case "ALBA-V":
                    lsJoin = @"
                       LEFT JOIN 
                          ( SELECT alv.DocId  , 
                                  CASE WHEN isnull(rel.DocId_fact,0)=0 then Cast(0 as bit) else Cast(1 as bit) end Facturado 
                            FROM TDocumentos_alV_Cab alv
	                           LEFT JOIN REL_ALBAV_FACTV rel
		                          ON alv.DocId =rel.DocId_ALBA
                          ) ConsultaFactu
                          ON ConsultaFactu.DocId=T.DocId 
                    ";
                    lsColumns = @",ConsultaFactu.Facturado";

                    if (oPteFacturar)
                    {
                        lsWhere += " and Cast(ConsultaFactu.Facturado as bit)=0 ";
                    }
                    break;
                case "ALBA-C":
                    // Purchase delivery notes also return T.CodePartida, appended after the
                    // Facturado column.
                    selectPedi = @", T.CodePartida";
                    lsJoin = @"
                       LEFT JOIN 
                          ( SELECT alc.DocId  , 
                                  CASE WHEN isnull(rel.DocId_fact,0)=0 then Cast(0 as bit) else Cast(1 as bit) end Facturado 
                            FROM TDocumentos_alc_Cab alc
	                           LEFT JOIN REL_ALBAc_FACTc rel
		                          ON alc.DocId =rel.DocId_ALBA
                          ) ConsultaFactu
                          ON ConsultaFactu.DocId=T.DocId 
                    ";
                    lsColumns = @",ConsultaFactu.Facturado";

                    if (oPteFacturar)
                    {
                        lsWhere += " and Cast(ConsultaFactu.Facturado as bit)=0 ";
                    }
                    break;
            }

            // oReport selects a different column list whose columns all come from Consulta. The
            // FROM clause built below names only t and the join for the document type.
            if (oReport)
            {
                // Trimestre is the calendar quarter of fecha_exp: month 5 gives 5/3 = 1.67, which
                // rounds up to 2, and month 12 gives 4.
                columnas = @"
                    Consulta.DocId Serie,t.SerieCode Serie, Consulta.Num_Doc,Consulta.fecha_exp Fecha, Consulta.Fecha_Operacion,
                    Consulta.DNI_CIF Documento,Consulta.Destinatario,Consulta.D,
                    Consulta.BaseImp,Consulta.porIva, Consulta.CuotaIva,Consulta.porRec, 
                    Consulta.CuotaRec, Consulta.Total, 
                    CAST(CEILING(CAST(month(Consulta.fecha_exp) AS decimal(4,2)) / 3) AS char(1)) Trimestre
                ";
            }
            else
            {
                // Same layout as the sales list, but the date and number come from Fecha_Doc_FC
                // and NumeroDoc_FC, and IdTercero is added at the end.
                columnas = @"
                   t.DocId,
                   FORMAT(t.Fecha_Doc_FC,'dd/MM/yyyy') [Fecha Alb],
                   t.NumeroDoc_FC Num_Doc,
	               
	               /*case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
	                   then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,*/
	               t.Name Destinatario,t.DNI_CIF [DNI o CIF],
	               t.PerCode,
	               
	               --'' D,
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base_Imp],
	               --t.nGenePorcIva [%Iva],
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
	               --t.nGenePorcRec porRec,
	               --FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteRec+t.nReduImporteRec+t.nSupRImporteRec+t.nExclImporteRec))),'N2') as [Rec],
	               --t.nPorcDtopp [PorcDtoPP],
	               --FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteDtoPP))),'N2') as [Dto PP],
	               --t.nPorcIRPF porIrpf,
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte* t.nPorcIRPF/100))),'N2') as [Imp. Irpf],
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total,
	               format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')+' €' Deuda,/*
                   
	               */
	               t.nPorcDtoLinea,
                   t.LRecargo,
                   CASE WHEN format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')='0,00' 
	                   then Cast (1 as bit) else Cast (0 as bit) end [P],
	               T.lContabilizado [C],
	               T.lRectificativa [R],IdTercero
                    
                ";

            }
            // Column order is: base columns, then type-specific columns, then selectPedi.
            lsQuery = @"
                         SELECT " + columnas + @" " + lsColumns + @" " + selectPedi + @"
                         FROM " + oNameTable + @" t " + lsJoin + @"
                         WHERE " + lsWhere + @" 
                         ORDER BY t.EjercicioCode, t.Fecha_Doc";
            DataTable dr = SqlSelect(oNameTable, lsQuery);
            SetPrimaryKey(dr, new string[] { nameKey });
            return dr;

        }
        /// <summary>
        /// For sales order eDocIdPedido, lists every line of every delivery note recorded in
        /// REL_PEDIV_ALBAV_ENVIOS for that order. Each line carries its send date, note number,
        /// article, quantity, price and amount. Facturado is 1 when the note has a REL_ALBAV_FACTV
        /// row. NumLineasAlba is the total line count of that note, or 0 if it has none, so callers
        /// can compare shipped lines with the note size.
        /// </summary>
        public DataTable Select_Lista_RegistrosEnviados(long eDocIdPedido)
        {
            // The derived table sumasLinAlba counts lines per DocId once, so the count is not
            // multiplied by the line join.
            string consulta = string.Format(@"
                            SELECT L.Id , 
	                               FORMAT(R.DateEnvio,'dd/MM/yyyy') [Fecha Envio], 
	                               AL.DelegacionCode+'-'+AL.EjercicioCode+'-'+AL.SerieCode+'-'+AL.NumeroDoc [Albarán nº], 
	                               L.CodeArticulo Referencia, 
	                               L.Descripcion+' '+L.DescripcionAmpliada [Descripción] , 
	                               L.nCantidad [Cantidad], 
                                   L.nPrecio Precio, 
	                               L.nImporteNeto Importe,
	                               CASE WHEN Isnull(rf.id,0)=0 THEN Cast(0 as bit) ELSE Cast(1 as bit) END Facturado,
                                   AL.DocId IdAlbaran,
                                   Isnull(sumasLinAlba.Contar,0) NumLineasAlba
                            FROM REL_PEDIV_ALBAV_ENVIOS R
                                 INNER JOIN TDocumentos_ALV_Cab AL
	                                 ON R.DocId_ALBA = AL.DocId 
                                 INNER JOIN TDocumentos_ALV_Lineas L
	                                 ON AL.DocId = L.DocId
	                             left join REL_ALBAV_FACTV rf
	                                ON rf.DocId_ALBA =AL.DocId
                                 left join (
		                                     SELECT L.DOCID,COUNT(*) Contar
		                                     FROM TDocumentos_ALV_Lineas L
		                                     GROUP BY L.DOCID
	                                        ) sumasLinAlba
	                                   ON sumasLinAlba.DocId =R.DocId_ALBA
                            where R.DocId_PEDI ={0}
            ", eDocIdPedido);
            // As in the other lists, SetPrimaryKey is called with nameKey on the result.
            DataTable dt = SqlSelect(oNameTable, consulta);
            SetPrimaryKey(dt, new string[] { nameKey });
            return dt;
        }
        /// <summary>
        /// Obtiene el listado de registros solicitados
        /// </summary>
        /// <returns>Datatable con los registros consultados</returns>
        public DataTable Select_Lista_RegistrosView(int oEjercicioD, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH, string oNombre, string oSerie, bool oReport = false, bool oPteFacturar = false)
        {
            // The main sales list. It builds the filters in the same order as
            // Select_Lista_RegistrosView_Compras, adds type-specific joins and columns, and sorts
            // by the composed document number.
            string lsQuery = "";
            string lsJoin = "";
            string lsColumns = "";
            // The WHERE clause begins with consulta_ctenant minus its first five characters; every
            // later condition starts with " and ".
            string lsWhere = consulta_ctenant.Substring(5) ?? "";
            string columnas = "";

            // Results are restricted to the user's cached default delegation.
            lsWhere = lsWhere + " and t.DelegacionCode='" + EscapeSqlText(Common.Cache.UserLoginCache.DefaultDelegacion) + "' ";
            if (oEjercicioD > 0)
            {
                lsWhere += string.Format(" and (t.EjercicioCode={0} ) ", oEjercicioD);
            }
            // Both bounds must be in order. With 1 and 4, PerCode between 1 and 4 is added; with 4
            // and 1, nothing is added.
            if ((oPeriodoD > 0 || oPeriodoH > 0) && oPeriodoD <= oPeriodoH)
            {
                lsWhere += string.Format(" and (t.PerCode between {0}  and {1}) ", oPeriodoD, oPeriodoH);
            }
            // If the end date is earlier than the start date, no date filter is applied, rather
            // than returning an empty list.
            if (DateTime.Parse(oFechaH) >= DateTime.Parse(oFechaD))
            {
                lsWhere = lsWhere + " and (cast(t.Fecha_Doc as date) between '" + EscapeSqlText(oFechaD) + "'  and  '" + EscapeSqlText(oFechaH) + "') ";
            }
            if (oNombre != string.Empty)
            {
                lsWhere = lsWhere + " and (t.Name like '%" + EscapeSqlText(oNombre) + "%' ) ";
            }
            if (!string.IsNullOrEmpty(oSerie))
            {
                lsWhere = lsWhere + " and t.SerieCode='" + EscapeSqlText(oSerie) + "' ";
            }
            // The same per-type choices as in the purchase list, with two changes: PEDI-V computes
            // a Servido column, and FACT-V adds the simplified-invoice flag.
            switch (oTipoDoc)
            {
                case "PRES-V":
                    lsJoin = @"
                       LEFT JOIN 
                          ( SELECT presu.DocId  , 
                                  CASE WHEN isnull(rel.DocId_pedi,0)=0 then Cast(0 as bit) else Cast(1 as bit) end Pedido 
                            FROM TDocumentos_prV_Cab presu
	                           LEFT JOIN REL_PRESV_PEDIV rel
		                          ON presu.DocId =rel.DocId_PRESU
                          ) ConsultaPedi
                          ON ConsultaPedi.DocId=T.DocId 
                    ";
                    lsColumns = @",ConsultaPedi.Pedido";

                    if (oPteFacturar)
                    {
                        lsWhere += " and Cast(ConsultaPedi.Pedido as bit)=0 ";
                    }
                    break;

                case "PRES-C":
                    lsJoin = "";
                    lsColumns = "";
                    break;

                // For sales orders, Servido compares the quantity ordered with the quantity
                // shipped on linked delivery notes.
                case "PEDI-V":
                    lsJoin = "";
                    // The correlated subquery sums the order's line quantities and subtracts the
                    // shipped total. max() is used because the shipped total repeats on every
                    // order line. For example, lines of 10 and 5 with 15 shipped give 15 − 15 = 0,
                    // so Servido = 1; with 12 shipped the difference is 3, so Servido = 0.
                    lsColumns = @",
				                     ( 
					                    SELECT   
						                    CASE WHEN sum(TL.nCantidad) -max(isnull(Servidos.CantidadServida,0))=0 
						                    THEN Cast(1 as bit) ELSE Cast(0 as bit)  
						                    end Servido  
					                    FROM TDocumentos_PEV_Lineas TL
						                    LEFT JOIN (
							                    SELECT re.DocId_PEDI ,sum(al.nCantidad) CantidadServida  
							                    FROM REL_PEDIV_ALBAV_ENVIOS re
								                    inner join TDocumentos_ALV_Lineas  al
									                    on re.DocId_ALBA =al.DocId
								                    GROUP BY re.DocId_PEDI
						                    ) Servidos
							                    ON Tl.DocId =Servidos.DocId_PEDI  
					                    WHERE tL.DocId=T.DocId
					
					                    ) Servido";
                    break;

                case "PEDI-C":

                    lsJoin = "";
                    lsColumns = "";
                    break;

                // For sales invoices, the column t.lFacturaSimplificada is added, and oPteFacturar
                // keeps only invoices with an outstanding amount.
                case "FACT-V":
                    lsJoin = "";
                    lsColumns = "";
                    // This assignment replaces the empty string set just above, so FACT-V always
                    // returns lFacturaSimplificada.
                    lsColumns = @",t.lFacturaSimplificada";


                    if (oPteFacturar)
                    {
                        lsWhere += " and format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')<>'0,00' ";
                    }
                    break;

                case "FACT-C":
                    lsJoin = "";
                    lsColumns = "";
                    break;

                case "ALBA-V":
                    lsJoin = @"
                       LEFT JOIN 
                          ( SELECT alv.DocId  , 
                                  CASE WHEN isnull(rel.DocId_fact,0)=0 then Cast(0 as bit) else Cast(1 as bit) end Facturado 
                            FROM TDocumentos_alV_Cab alv
	                           LEFT JOIN REL_ALBAV_FACTV rel
		                          ON alv.DocId =rel.DocId_ALBA
                          ) ConsultaFactu
                          ON ConsultaFactu.DocId=T.DocId 
                    ";
                    lsColumns = @",ConsultaFactu.Facturado";

                    if (oPteFacturar)
                    {
                        lsWhere += " and Cast(ConsultaFactu.Facturado as bit)=0 ";
                    }
                    break;
                case "ALBA-C":
                    lsJoin = @"
                       LEFT JOIN 
                          ( SELECT alc.DocId  , 
                                  CASE WHEN isnull(rel.DocId_fact,0)=0 then Cast(0 as bit) else Cast(1 as bit) end Facturado 
                            FROM TDocumentos_alc_Cab alc
	                           LEFT JOIN REL_ALBAc_FACTc rel
		                          ON alc.DocId =rel.DocId_ALBA
                          ) ConsultaFactu
                          ON ConsultaFactu.DocId=T.DocId 
                    ";
                    lsColumns = @",ConsultaFactu.Facturado";

                    if (oPteFacturar)
                    {
                        lsWhere += " and Cast(ConsultaFactu.Facturado as bit)=0 ";
                    }
                    break;
            }

            // When oReport is true, the column list refers to Consulta, as in the purchase list.
            if (oReport)
            {
                columnas = @"
                    Consulta.DocId Serie,t.SerieCode Serie, Consulta.Num_Doc,Consulta.fecha_exp Fecha, Consulta.Fecha_Operacion,
                    Consulta.DNI_CIF Documento,Consulta.Destinatario,Consulta.D,
                    Consulta.BaseImp,Consulta.porIva, Consulta.CuotaIva,Consulta.porRec, 
                    Consulta.CuotaRec, Consulta.Total, 
                    CAST(CEILING(CAST(month(Consulta.fecha_exp) AS decimal(4,2)) / 3) AS char(1)) Trimestre
                ";
            }
            else
            {
                // Num_Doc joins delegation, exercise, series and number with '-'. The list ends
                // with IdTercero and the delivery date [Fecha Entrega].
                columnas = @"
                   t.DocId,
                   FORMAT(t.Fecha_Doc,'dd/MM/yyyy') [Fecha Emisión],
                   t.DelegacionCode+'-'+ t.EjercicioCode+'-'+t.seriecode+'-'+t.NumeroDoc Num_Doc,
	               
	               /*case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
	                   then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,*/
	               t.Name Destinatario,t.DNI_CIF [DNI o CIF],
	               t.PerCode,
	               
	               --'' D,
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte))),'N2')+' €' as [Base_Imp],
	               --t.nGenePorcIva [%Iva],
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva))),'N2')+' €' as [Iva],
	               --t.nGenePorcRec porRec,
	               --FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneImporteRec+t.nReduImporteRec+t.nSupRImporteRec+t.nExclImporteRec))),'N2') as [Rec],
	               --t.nPorcDtopp [PorcDtoPP],
	               --FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteDtoPP))),'N2') as [Dto PP],
	               --t.nPorcIRPF porIrpf,
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nGeneBIImporte* t.nPorcIRPF/100))),'N2') as [Imp. Irpf],
	               FORMAT((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))),'N2')+' €' Total,
	               format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')+' €' Deuda,/*
                   
	               */
	               t.nPorcDtoLinea,
                   t.LRecargo,
                   CASE WHEN format((CONVERT(DECIMAL(12,2),(t.nImporteTOTAL))-t.nImportePagado),'N2')='0,00' 
	                   then Cast (1 as bit) else Cast (0 as bit) end [P],
	               T.lContabilizado [C],
	               T.lRectificativa [R],IdTercero,
                   FORMAT(t.Fecha_Doc_Entrega,'dd/MM/yyyy') [Fecha Entrega]
                ";

            }
            // Rows are sorted by the same composed number as Num_Doc, compared as text.
            lsQuery = @"
                         SELECT " + columnas + @" " + lsColumns + @" 
                         FROM " + oNameTable + @" t " + lsJoin + @"
                         WHERE " + lsWhere + @" 
                         ORDER BY t.DelegacionCode+'-'+ t.EjercicioCode+'-'+t.seriecode+'-'+t.NumeroDoc ";
            DataTable dr = SqlSelect(oNameTable, lsQuery);
            SetPrimaryKey(dr, new string[] { nameKey });
            return dr;

        }

        #endregion

        #region Operaciones Básicas
        /// <summary>
        /// Select_Count
        /// </summary>
        /// <returns>Devuelve el siguiente número de registro en la tabla</returns>
        public int Select_Count(string cSerie)
        {
            // Returns the largest DocId within the consulta_ctenant filter and the given series,
            // plus one. ISNULL turns an empty set into 0, so the first result is 1; a maximum of
            // 41 gives 42. This is a next-number value, not a row count.
            DataTable dtRegister = SqlSelect(oNameTable, @"select Isnull(max(T.DocId),0) 
                                                    from " + oNameTable + @" T 
                                                    where " + consulta_ctenant.Substring(5) + @"
                                                          and T.SerieCode='" + EscapeSqlText(cSerie) + "'");
            // The aggregate query normally yields exactly one row. The else branch returns 1 if
            // none comes back.
            if (dtRegister.Rows.Count > 0)
                return Convert.ToInt32(dtRegister.Rows[0].ItemArray[0]) + 1;
            else
                return 1;
        }
        /// <summary>
        /// Same as the overload above, but without the series filter: the highest DocId under
        /// consulta_ctenant plus one.
        /// </summary>
        public int Select_Count()
        {
            DataTable dtRegister = SqlSelect(oNameTable, @"select Isnull(max(T.DocId),0) 
                                                    from " + oNameTable + @" T
                                                    where " + consulta_ctenant.Substring(5));
            if (dtRegister.Rows.Count > 0)
                return Convert.ToInt32(dtRegister.Rows[0].ItemArray[0]) + 1;
            else
                return 1;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal. For example,
        /// D'Angelo becomes D''Angelo.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // A null value returns null through the ?. operator, and the string concatenations at
            // the call sites then insert it as empty text.
            return value?.Replace("'", "''");
        }

    }
}
