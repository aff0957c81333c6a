/*
 * Builds SQL Server query text for invoice footers, customer and supplier balance statements,
 * issued and received invoice registers, and per-customer totals of unlinked documents, and hands
 * each statement to SqlSelect to get a DataTable. Text parameters are passed through
 * EscapeSqlLiteral before being concatenated inside quoted literals, while numeric parameters are
 * formatted straight into the SQL. Several methods start their WHERE clause from consulta_ctenant
 * with its first five characters removed, and they read the instance fields oNameTable and
 * oTipoDoc, so these must be set before any call. The register queries split each document into
 * one row per tax band (Gene, Redu, SupR, Excl) and merge the bands with UNION.
 */
using System;
using System.Data;
using System.Linq;
using DataServer.Interfaces;
using DataServer.Entities;

namespace DataServer.Repositories {
    public partial class TFacturasRepository : SqlBase, ITFacturasRepository, IGenericSqlBaseLongRepository<TCab_FacturasVenta> {

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' SQL literal without ending
        /// it early, e.g. O'Neil becomes O''Neil. A null input returns null, and C# string
        /// concatenation treats null as empty, so a null value becomes an empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one row of footer totals for the document whose DocId equals oIdDoc, with the
        /// extra columns chosen by the oTipoDoc field. Every numeric column is returned as text:
        /// the value is cast to decimal(12,2) and its decimal point is replaced by a comma, so
        /// 1234.5 comes back as '1234,50'.
        /// </summary>
        public DataTable Select_Factura_EmitidaPie_Report(long oIdDoc)
        {
            // Base column list shared by all three branches. Imp_SubTotal_Pie adds the four band
            // subtotals before rounding, so with subtotals 100, 50, 0 and 0 the result is
            // '150,00'. The list has no leading comma, which is why both typed branches start
            // their additions with one.
            string oCampos = @"
                                replace(Cast((Cab.nGeneSubtotal+Cab.nReduSubtotal+
	                                          Cab.nSupRSubtotal+Cab.nExclSubtotal) as decimal(12,2)),'.',',') Imp_SubTotal_Pie,
	                            replace(Cast((Cab.nPorcDtoPP) as decimal(12,2)),'.',',') Porc_DtoPP_Pie,
	                            replace(Cast((Cab.nImporteDtoPP) as decimal(12,2)),'.',',') Imp_DtoPP_Pie,
	                            replace(Cast((Cab.nPorcIRPF) as decimal(12,2)),'.',',') Porc_IRPF_Pie,
	                            replace(Cast((Cab.nImporteIRPF) as decimal(12,2)),'.',',') Imp_IRPF_Pie,
	                            replace(Cast((Cab.nGeneBIImporte) as decimal(12,2)),'.',',') Imp_BIGene_Pie,
	                            replace(Cast((Cab.nReduBIImporte) as decimal(12,2)),'.',',') Imp_BIRedu_Pie,
	                            replace(Cast((Cab.nSupRBIImporte) as decimal(12,2)),'.',',') Imp_BISupR_Pie,
	                            replace(Cast((Cab.nExclBIImporte) as decimal(12,2)),'.',',') Imp_BIExcl_Pie,
	                            replace(Cast((Cab.nGenePorcIva) as decimal(12,2)),'.',',') Porc_IvaGene_Pie,
	                            replace(Cast((Cab.nReduPorcIva) as decimal(12,2)),'.',',') Porc_IvaRedu_Pie,
	                            replace(Cast((Cab.nSupRPorcIva) as decimal(12,2)),'.',',') Porc_IvaSupR_Pie,
	                            replace(Cast((Cab.nExclPorcIva) as decimal(12,2)),'.',',') Porc_IvaExcl_Pie,
	                            replace(Cast((Cab.nGeneImporteIva) as decimal(12,2)),'.',',') Imp_IvaGene_Pie,
	                            replace(Cast((Cab.nReduImporteIva) as decimal(12,2)),'.',',') Imp_IvaRedu_Pie,
	                            replace(Cast((Cab.nSuprImporteIva) as decimal(12,2)),'.',',') Imp_IvaSupR_Pie,
	                            replace(Cast((Cab.nExclImporteIva) as decimal(12,2)),'.',',') Imp_IvaExcl_Pie,
	                            replace(Cast((Cab.nGenePorcRec) as decimal(12,2)),'.',',') Porc_RecGene_Pie,
	                            replace(Cast((Cab.nReduPorcRec) as decimal(12,2)),'.',',') Porc_RecRedu_Pie,
	                            replace(Cast((Cab.nSupRPorcRec) as decimal(12,2)),'.',',') Porc_RecSupR_Pie,
	                            replace(Cast((Cab.nExclPorcRec) as decimal(12,2)),'.',',') Porc_RecExcl_Pie,
	                            replace(Cast((Cab.nGeneImporteRec) as decimal(12,2)),'.',',') Imp_RecGene_Pie,
	                            replace(Cast((Cab.nReduImporteRec) as decimal(12,2)),'.',',') Imp_RecRedu_Pie,
	                            replace(Cast((Cab.nSuprImporteRec) as decimal(12,2)),'.',',') Imp_RecSupR_Pie,
	                            replace(Cast((Cab.nExclImporteRec) as decimal(12,2)),'.',',') Imp_RecExcl_Pie,
	                            replace(Cast((Cab.nImporteTOTAL) as decimal(12,2)),'.',',') Imp_Total_Documento_Pie ";

            // Stays empty only until one of the three branches below assigns the full statement.
            string oConsultaRelacion = "";

            // For ALBA-V and FACT-V, adds the four portes amounts and a carrier name to the
            // footer.
            if (oTipoDoc == "ALBA-V" || oTipoDoc=="FACT-V")
            {

                // When lRecojerenAlmacenCliente is 0, the carrier name is the joined tercero's
                // NAME and APELLIDOS with a space between them; ISNULL turns a missing part into
                // '', so a header with no matching carrier yields a single space rather than NULL.
                // Any other flag value gives the fixed pickup text.
                oCampos += @"
                    ,replace(Cast((Cab.nGenePortesImporte) as decimal(12,2)),'.',',') nGenePortesImporte
                    ,replace(Cast((Cab.nReduPortesImporte) as decimal(12,2)),'.',',') nReduPortesImporte
                    ,replace(Cast((Cab.nSupRPortesImporte) as decimal(12,2)),'.',',') nSupRPortesImporte
                    ,replace(Cast((Cab.nExclPortesImporte) as decimal(12,2)),'.',',') nExclPortesImporte
                    ,CASE WHEN Cab.lRecojerenAlmacenCliente=0 then 
                        ISNULL(AGE.NAME,'')+' '+ISNULL(AGE.APELLIDOS,'')
                     else 'RECOGIDA EN ALMACEN POR CLIENTE' end cNombreAgencia

                ";

                // The LEFT JOIN keeps the header row even when IdTerceroAgenciaEnvio matches no
                // TTERCERO row. Replace("T.","Cab.") rewrites the tenant condition to the Cab
                // alias used here; the same rewrite is repeated in each branch.
                oConsultaRelacion = string.Format(@"
                        SELECT {0}
                        FROM     {1} Cab 
                           LEFT JOIN TTERCERO AGE
                               ON CAB.IdTerceroAgenciaEnvio=AGE.ID
                        WHERE {2} and 
                                Cab.DocId={3} ", oCampos, oNameTable, consulta_ctenant.Substring(5).Replace("T.","Cab."), oIdDoc);

            }
            else if(oTipoDoc == "ALBA-C" || oTipoDoc == "FACT-C")
            {
                // For ALBA-C and FACT-C the portes columns are the same, but the carrier name is a
                // constant, so this branch needs no join.
                oCampos += @"
                    ,replace(Cast((Cab.nGenePortesImporte) as decimal(12,2)),'.',',') nGenePortesImporte
                    ,replace(Cast((Cab.nReduPortesImporte) as decimal(12,2)),'.',',') nReduPortesImporte
                    ,replace(Cast((Cab.nSupRPortesImporte) as decimal(12,2)),'.',',') nSupRPortesImporte
                    ,replace(Cast((Cab.nExclPortesImporte) as decimal(12,2)),'.',',') nExclPortesImporte
                    ,'ENTREGA EN ALMACEN DEL CLIENTE' cNombreAgencia

                ";

                // Same statement shape as the sales branch without the TTERCERO join.
                oConsultaRelacion = string.Format(@"
                        SELECT {0}
                        FROM     {1} Cab 
                           
                        WHERE {2} and 
                                Cab.DocId={3} ", oCampos, oNameTable, consulta_ctenant.Substring(5).Replace("T.", "Cab."), oIdDoc);
            }
            else
            {
                // Any other oTipoDoc value returns only the base footer columns, with no portes or
                // carrier fields.
                oConsultaRelacion = string.Format(@"
                        SELECT {0}
                        FROM     {1} Cab 
                        WHERE {2} and 
                                Cab.DocId={3} ", oCampos, oNameTable, consulta_ctenant.Substring(5).Replace("T.", "Cab."), oIdDoc);
            }
            
            // oNameTable serves both as the FROM table above and as the first argument to
            // SqlSelect.
            return SqlSelect(oNameTable,oConsultaRelacion);
        }

        /// <summary>
        /// Calls the table-valued function fn_ExtractoClientes with the third-party code and the
        /// two date bounds as quoted string literals. The empty-string defaults for the dates are
        /// passed through as '' literals, so the function decides what an empty bound means.
        /// </summary>
        public DataTable Select_Lista_Saldos_Clientes(string eCodTercero, int oEjercicio = 0, string oFechaD = "", string oFechaH = "")
        {
            string sentencia = "select * from fn_ExtractoClientes('"+ EscapeSqlLiteral(eCodTercero) + "','"+EscapeSqlLiteral(oFechaD)+"','"+EscapeSqlLiteral(oFechaH) + "')";
            return SqlSelect(oNameTable, sentencia);
        }

        /// <summary>
        /// Supplier counterpart of Select_Lista_Saldos_Clientes: identical statement shape against
        /// fn_ExtractoProveedores.
        /// </summary>
        public DataTable Select_Lista_Saldos_Proveedores(string eCodTercero, int oEjercicio = 0,string oFechaD="",string oFechaH="")
        {
            string sentencia = "select * from fn_ExtractoProveedores('" + EscapeSqlLiteral(eCodTercero) + "','" + EscapeSqlLiteral(oFechaD) + "','" + EscapeSqlLiteral(oFechaH) + "')";
            return SqlSelect(oNameTable, sentencia);
        }

        /// <summary>
        /// Builds the same fn_ExtractoClientes statement as Select_Lista_Saldos_Clientes, with the
        /// same code and date arguments.
        /// </summary>
        public DataTable Select_Lista_Saldos_ClientesReport(string eCodTercero, string eNombreTercero, int oEjercicio = 0,string oFechaD="",string oFechaH="")
        {
            string sentencia = "select * from fn_ExtractoClientes('" + EscapeSqlLiteral(eCodTercero) + "','" + EscapeSqlLiteral(oFechaD) + "','" + EscapeSqlLiteral(oFechaH) + "')";
            return SqlSelect(oNameTable, sentencia);
        }

        /// <summary>
        /// Builds the same fn_ExtractoProveedores statement as Select_Lista_Saldos_Proveedores,
        /// with the same code and date arguments.
        /// </summary>
        public DataTable Select_Lista_Saldos_ProveedoresReport(string eCodTercero, string eNombreTercero, int oEjercicio = 0,string oFechaD="",string oFechaH="")
        {
            string sentencia = "select * from fn_ExtractoProveedores('" + EscapeSqlLiteral(eCodTercero) + "','" + EscapeSqlLiteral(oFechaD) + "','" + EscapeSqlLiteral(oFechaH) + "')";
            return SqlSelect(oNameTable, sentencia);
        }

        /// <summary>
        /// Returns the issued-invoice register: one row per document and tax band whose rounded
        /// base is non-zero, with base, VAT, surcharge, IRPF and total columns. Filters are
        /// appended to the WHERE text as separate " and (...)" pieces, and the same text is reused
        /// in all four UNION branches, so each filter applies to every band. oReport picks between
        /// plain column names and display headers.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_Emitidas(int oEjercicioD, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH,
                                                             string oNombre, string oSerie, string oDni,bool oReport=false)
        {
            string oSentence = "";
            // Strips the first five characters of consulta_ctenant so the remainder can follow
            // WHERE directly, with the optional filters appended after it.
            string oConsultaText = consulta_ctenant.Substring(5) ?? "";
            string txtCampos = "";

            // Year filter only for a positive oEjercicioD; 0 or less means any year.
            if (oEjercicioD > 0)
            {
                oConsultaText += string.Format(" and (t.EjercicioCode={0} ) ", oEjercicioD);
            }

            // The period range applies when either bound is positive and the bounds are in order,
            // e.g. 0 and 3 gives between 0 and 3. A reversed pair such as 4 and 2 drops the period
            // filter entirely rather than returning nothing.
            if ((oPeriodoD > 0 || oPeriodoH > 0) && oPeriodoD <= oPeriodoH)
            {
                oConsultaText += string.Format(" and (t.PerCode between {0}  and {1}) ", oPeriodoD, oPeriodoH);
            }

            // Both dates are parsed with DateTime.Parse under the current culture, so an empty or
            // unparseable string throws before any SQL runs. The filter is added only when oFechaH
            // is on or after oFechaD; equal dates give a single day. The original text, not the
            // parsed value, goes into the SQL, so SQL Server interprets it under its own date
            // settings.
            if (System.DateTime.Parse(oFechaH) >= System.DateTime.Parse(oFechaD) )
            {
                oConsultaText += " and (CONVERT(date, t.Fecha_Doc) between '" + EscapeSqlLiteral(oFechaD) + "'  and '" + EscapeSqlLiteral(oFechaH) + "') ";
            }

            // The test compares against string.Empty only, so a null name also passes;
            // EscapeSqlLiteral then returns null, and the pattern becomes '%%', which matches
            // every non-null Name.
            if (oNombre != string.Empty)
            {
                oConsultaText += " and (t.Name like '%" + EscapeSqlLiteral(oNombre) + "%' ) ";
            }

            // Substring match on DNI_CIF, with the same empty-versus-null handling as the name
            // filter.
            if (oDni != string.Empty)
            {
                oConsultaText += " and (t.DNI_CIF like '%" + EscapeSqlLiteral(oDni) + "%' ) ";
            }

            // Exact series match; both null and empty skip it.
            if (!string.IsNullOrEmpty(oSerie))
            {
                oConsultaText = oConsultaText + " and t.SerieCode='" + EscapeSqlLiteral(oSerie) + "' ";
            }

            // The report column set keeps the raw aliases and adds the IRPF rate and the surcharge
            // amount.
            if (oReport)
            {
                // Trimestre casts the month to decimal before dividing, so CEILING sees a
                // fraction: month 5 gives 5/3 = 1.67, which rounds up to 2, and month 12 gives 4.
                // Integer division would give 1 for month 5.
                txtCampos = @"
                    Consulta.Num_Doc,Consulta.fecha_exp Fecha, Consulta.Fecha_Operacion,
                    Consulta.DNI_CIF Documento,Consulta.Destinatario,Consulta.D,
                    Consulta.BaseImp,Consulta.porIva, Consulta.CuotaIva,Consulta.porRec, 
                    Consulta.CuotaRec,Consulta.porIRPF,Consulta.CuotaIRPF, Consulta.Total, 
                    CAST(CEILING(CAST(month(Consulta.fecha_exp) AS decimal(4,2)) / 3) AS char(1)) Trimestre
                ";
            }
            else
            {
                // The on-screen column set uses bracketed display headers and adds month and year
                // columns. Consulta.CuotaIrpf is labelled [I. IRPF.] here.
                txtCampos = @"
                    Consulta.Num_Doc [nº Fra.],Consulta.fecha_exp Fecha, Consulta.fecha_operacion,
                    Consulta.DNI_CIF NIF,Consulta.Destinatario [Nombre o Razón Social],Consulta.D,
                    Consulta.BaseImp Base,Consulta.porIva [%Iva], Consulta.CuotaIva [I. Iva],
                    Consulta.porRec [%Rec], Consulta.CuotaIrpf [I. IRPF.], Consulta.Total , 
                    CAST(CEILING(CAST(month(Consulta.fecha_exp) AS decimal(4,2)) / 3) AS char(1)) Trimestre,
					month(Consulta.fecha_exp) periodo,year(Consulta.fecha_exp) ejercicio
                ";
            }

            // Each UNION branch reads one band. Number is series/number and dates are formatted as
            // dd/MM/yyyy text. A null Fecha_Doc_Operacion becomes '' through ISNULL, which
            // converts to 1900-01-01 and is then mapped back to ''. IRPF is recomputed from the
            // band base: base 1000, VAT 210, surcharge 0 and IRPF 15 give CuotaIrpf 150 and Total
            // 1060. A band is skipped when its base rounds to 0.00, e.g. 0.004. UNION discards
            // exact duplicate rows across branches, and no ORDER BY is applied.
            oSentence = @"
                         SELECT " + txtCampos +@"
                         FROM 

                        (
	                        SELECT /*t.DelegacionCode+'/'+ t.EjercicioCode+'/'+*/t.seriecode+'/'+t.NumeroDoc Num_Doc,
		                           FORMAT(t.Fecha_Doc,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nGeneBIImporte)) as BaseImp,
		                           t.nGenePorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nGeneImporteIva)) as CuotaIva,
		                           t.nGenePorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nGeneImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nGeneBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nGeneBIImporte+t.nGeneImporteIva+t.nGeneImporteRec-(t.nGeneBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nGeneBIImporte))<>0

	                        union 

	                        SELECT /*t.DelegacionCode+'/'+ t.EjercicioCode+'/'+*/t.seriecode+'/'+t.NumeroDoc Num_Doc,
		                           FORMAT(t.Fecha_Doc,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nReduBIImporte)) as BaseImp,
		                           t.nReduPorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nReduImporteIva)) as CuotaIva,
		                           t.nReduPorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nReduImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nReduBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nReduBIImporte+t.nReduImporteIva+t.nReduImporteRec-(t.nReduBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nReduBIImporte))<>0

	                        union 

	                        SELECT /*t.DelegacionCode+'/'+ t.EjercicioCode+'/'+*/t.seriecode+'/'+t.NumeroDoc Num_Doc,
		                           FORMAT(t.Fecha_Doc,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nSupRBIImporte)) as BaseImp,
		                           t.nSupRPorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nSupRImporteIva)) as CuotaIva,
		                           t.nSupRPorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nSupRImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nSupRBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nSupRBIImporte+t.nSupRImporteIva+t.nSupRImporteRec-(t.nSupRBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nSupRBIImporte))<>0

	                        union 

	                        SELECT /*t.DelegacionCode+'/'+ t.EjercicioCode+'/'+*/t.seriecode+'/'+t.NumeroDoc Num_Doc,
		                           FORMAT(t.Fecha_Doc,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nExclBIImporte)) as BaseImp,
		                           t.nExclPorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nExclImporteIva)) as CuotaIva,
		                           t.nExclPorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nExclImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nExclBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nExclBIImporte+t.nExclImporteIva+t.nExclImporteRec-(t.nExclBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nExclBIImporte))<>0
                        ) Consulta
";

            // The result columns depend on oReport.
            return SqlSelect(oNameTable, oSentence);
        }

        /// <summary>
        /// Received-invoice register with the same filters, band split and column sets as
        /// Select_Lista_RegistrosView_Emitidas, except that there is no DNI filter, the supplier's
        /// own number and date (NumeroDoc_FC, Fecha_Doc_FC) are used, and rows are sorted.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_Recibidas(int oEjercicioD, int oPeriodoD, int oPeriodoH, string oFechaD, string oFechaH,
                                                             string oNombre, string oSerie, bool oReport = false)
        {
            string oSentence = "";
            // Same five-character strip of consulta_ctenant as in the issued register.
            string oConsultaText = consulta_ctenant.Substring(5) ?? "";
            string txtCampos = "";
            

            if (oEjercicioD > 0)
            {
                oConsultaText += string.Format(" and (t.EjercicioCode={0} ) ", oEjercicioD);
            }

            if ((oPeriodoD > 0 || oPeriodoH > 0) && oPeriodoD <= oPeriodoH)
            {
                oConsultaText += string.Format(" and (t.PerCode between {0}  and {1}) ", oPeriodoD, oPeriodoH);
            }

            // The date filter tests t.Fecha_Doc even though the listed date is Fecha_Doc_FC, so a
            // document is selected by its internal date while showing the supplier's date.
            // Unparseable dates throw here just as in the issued register.
            if (System.DateTime.Parse( oFechaH) >= System.DateTime.Parse(oFechaD))
            {
                oConsultaText += " and (CONVERT(date, t.Fecha_Doc) between '" + EscapeSqlLiteral(oFechaD) + "'  and '" + EscapeSqlLiteral(oFechaH) + "') ";
            }

            // As in the issued register, a null name gives a '%%' pattern.
            if (oNombre != string.Empty)
            {
                oConsultaText += " and (t.Name like '%" + EscapeSqlLiteral(oNombre) + "%' ) ";
            }

            if (!string.IsNullOrEmpty(oSerie))
            {
                oConsultaText = oConsultaText + " and t.SerieCode='" + EscapeSqlLiteral(oSerie) + "' ";
            }

            // Column sets are identical to those of the issued register, so report layouts can
            // serve both.
            if (oReport)
            {
                txtCampos = @"
                    Consulta.Num_Doc,Consulta.fecha_exp Fecha, Consulta.Fecha_Operacion,
                    Consulta.DNI_CIF Documento,Consulta.Destinatario,Consulta.D,
                    Consulta.BaseImp,Consulta.porIva, Consulta.CuotaIva,Consulta.porRec, 
                    Consulta.CuotaRec,Consulta.porIRPF,Consulta.CuotaIRPF, Consulta.Total, 
                    CAST(CEILING(CAST(month(Consulta.fecha_exp) AS decimal(4,2)) / 3) AS char(1)) Trimestre
                ";
            }
            else
            {
                txtCampos = @"
                    Consulta.Num_Doc [nº Fra.],Consulta.fecha_exp Fecha, Consulta.fecha_operacion,
                    Consulta.DNI_CIF NIF,Consulta.Destinatario [Nombre o Razón Social],Consulta.D,
                    Consulta.BaseImp Base,Consulta.porIva [%Iva], Consulta.CuotaIva [I. Iva],
                    Consulta.porRec [%Rec], Consulta.CuotaIrpf [I. IRPF.], Consulta.Total , 
                    CAST(CEILING(CAST(month(Consulta.fecha_exp) AS decimal(4,2)) / 3) AS char(1)) Trimestre,
					month(Consulta.fecha_exp) periodo,year(Consulta.fecha_exp) ejercicio
                ";
            }

            // The four band branches mirror the issued register but take the number and date from
            // the _FC fields. The final ORDER BY converts the dd/MM/yyyy text back with style 103,
            // so rows sort by date rather than alphabetically (02/01 would otherwise sort before
            // 15/12 of the previous year only by chance).
            oSentence = @"
                         SELECT " + txtCampos + @"
                         FROM 

                        (
	                        SELECT t.NumeroDoc_FC Num_Doc,
		                           FORMAT(t.Fecha_Doc_FC,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nGeneBIImporte)) as BaseImp,
		                           t.nGenePorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nGeneImporteIva)) as CuotaIva,
		                           t.nGenePorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nGeneImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nGeneBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nGeneBIImporte+t.nGeneImporteIva+t.nGeneImporteRec-(t.nGeneBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nGeneBIImporte))<>0

	                        union 

	                        SELECT t.NumeroDoc_FC Num_Doc,
		                           FORMAT(t.Fecha_Doc_FC,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nReduBIImporte)) as BaseImp,
		                           t.nReduPorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nReduImporteIva)) as CuotaIva,
		                           t.nReduPorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nReduImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nReduBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nReduBIImporte+t.nReduImporteIva+t.nReduImporteRec-(t.nReduBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nReduBIImporte))<>0

	                        union 

	                        SELECT t.NumeroDoc_FC Num_Doc,
		                           FORMAT(t.Fecha_Doc_FC,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nSupRBIImporte)) as BaseImp,
		                           t.nSupRPorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nSupRImporteIva)) as CuotaIva,
		                           t.nSupRPorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nSupRImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nSupRBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nSupRBIImporte+t.nSupRImporteIva+t.nSupRImporteRec-(t.nSupRBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nSupRBIImporte))<>0

	                        union 

	                        SELECT t.NumeroDoc_FC Num_Doc,
		                           FORMAT(t.Fecha_Doc_FC,'dd/MM/yyyy') fecha_exp,
		                           case when FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy')='01/01/1900' 
		                               then '' else FORMAT(isnull(t.Fecha_Doc_Operacion,''),'dd/MM/yyyy') end fecha_operacion,
		                           t.DNI_CIF ,
		                           t.PerCode,
		                           t.Name Destinatario,
		                           '' D,
		                           CONVERT(DECIMAL(12,2),(t.nExclBIImporte)) as BaseImp,
		                           t.nExclPorcIva porIva,
		                           CONVERT(DECIMAL(12,2),(t.nExclImporteIva)) as CuotaIva,
		                           t.nExclPorcRec porRec,
		                           CONVERT(DECIMAL(12,2),(t.nExclImporteRec)) as CuotaRec,
		                           t.nPorcIRPF porIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nExclBIImporte* t.nPorcIRPF/100)) as CuotaIrpf,
		                           CONVERT(DECIMAL(12,2),(t.nExclBIImporte+t.nExclImporteIva+t.nExclImporteRec-(t.nExclBIImporte* t.nPorcIRPF/100))) as Total
	                        FROM " + oNameTable + @" t
	                        WHERE " + oConsultaText + @" and CONVERT(DECIMAL(12,2),(t.nExclBIImporte))<>0
                        ) Consulta
                        order by CONVERT(date, Consulta.fecha_exp, 103)
";

            // Rows arrive sorted by the supplier's document date.
            return SqlSelect(oNameTable, oSentence);
        }

        /// <summary>
        /// Lists, per third party, the totals of documents in TDocumentos_ALV_Cab for one
        /// delegation that have no row in REL_ALBAV_FACTV and belong to a year whose TEjercicios
        /// row has IsBlocked=0. Only oDelegacionCode varies; the tenant condition and oNameTable do
        /// not filter here.
        /// </summary>
        public DataTable Select_Lista_RegistrosView_Facturacion(string oDelegacionCode)
        {
            string oSentence = "";

            // The LEFT JOIN plus RAF.DocId_ALBA is null keeps only documents with no matching
            // relation row. Grouping is by IdTercero alone, so min() picks one DNI and one name
            // per group. Totals are summed after each row is rounded to two decimals, then
            // formatted with 'N2' and a ' €' suffix, producing text such as '1,234.50 €' whose
            // separators follow the SQL session language. The outer select only allows ordering by
            // the Destinatario alias.
            oSentence = @"
                select subconsulta.* 
                from
	                (
                        SELECT 
		                t.IdTercero,
                        min(t.DNI_CIF) [DNI o CIF],
		                min(t.Name) Destinatario,
                        FORMAT(
			                sum(CONVERT(DECIMAL(12,2),(t.nGeneBIImporte + t.nReduBIImporte + t.nSupRBIImporte + t.nExclBIImporte)))
			                ,'N2')+' €' as [Base Imp],
                        FORMAT(
			                sum(CONVERT(DECIMAL(12,2),(t.nGeneImporteIva + t.nReduImporteIva + t.nSupRImporteIva + t.nExclImporteIva)))
			                ,'N2')+' €' as [Iva],
                        FORMAT(
			                sum(CONVERT(DECIMAL(12,2),(t.nImporteTOTAL)))
			                ,'N2')+' €' Total
                        FROM TDocumentos_ALV_Cab T 
                        LEFT JOIN REL_ALBAV_FACTV RAF 
                            ON T.DocId = RAF.DocId_ALBA
                        WHERE T.EjercicioCode in (select Name from TEjercicios where IsBlocked=0) and  
                            T.DelegacionCode='" + EscapeSqlLiteral(oDelegacionCode) + @"' and
                            RAF.DocId_ALBA is null
                        GROUP BY T.IdTercero
                    ) subconsulta
                ORDER BY subconsulta.Destinatario
            ";

            // oNameTable is passed to SqlSelect only; the statement names its tables directly.
            return SqlSelect(oNameTable, oSentence);
        }
    }



}
