/*
 * Turns source documents into new target documents by copying them inside the database: sales
 * delivery notes become a sales invoice, purchase delivery notes become a purchase invoice, and
 * quotes become a sales order. Each method saves the repository's current table names, whose
 * header name is also the table the source header is read from. It then points oNameTable and
 * oNameTableLinea at the target tables and takes the new header DocId and a line-id base from
 * Select_Count and Select_CountLinea while those fields aim there. The header is a re-read source
 * header row, marked Added and given new identity fields before SqlWrite saves it; lines and a
 * relation row follow as INSERT ... SELECT statements run through SqlSelect. One source DocId, or
 * several listed in column 0 of dt when that DocId is zero, feed one target, and the saved names
 * are restored before returning true.
 */
using DataServer.Entities;
using DataServer.Interfaces;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Data;

namespace DataServer.Repositories
{
    public partial class TFacturasRepository : SqlBase, ITFacturasRepository
    {

        /// <summary>
        /// Creates one sales invoice from a single delivery note when eDocId is not zero. When
        /// eDocId is zero, it uses every note whose DocId is in column 0 of dt. fechaFra gives the
        /// invoice date, exercise and period, TipoFactura fills CodeGrupoRegistroNegocioGenerico,
        /// and oFacturaSimplificada fills lFacturaSimplificada. Returns false only when eDocId is
        /// zero and dt has no rows; otherwise it returns true.
        /// </summary>
        public Boolean FacturarAlbaranCliente(long eDocId, DataTable dt, DateTime fechaFra, String TipoFactura
            , bool oFacturaSimplificada = false )
        {
            // Receives the new invoice DocId from Select_Count when the header is filled. It is
            // later passed to GenerarFacturaElectronica and, in the multi-note path, to
            // ActualizarSubtotalesCabecera.
            long eDocIdFacturaNew = 0L;
            // Both names are saved because the method reuses the oNameTable and oNameTableLinea
            // fields to aim Select_Count and Select_CountLinea at the invoice tables. The saved
            // header name is also the table the source note header is read from.
            String oNameTableBak = this.oNameTable;
            String LineaBak = this.oNameTableLinea;
            // A non-zero eDocId selects the single-note path, and dt is not read there. Zero
            // selects the list of notes in dt.
            if (eDocId != 0L)
            {
                // The switch must come before the two counts so that they work on the sales
                // invoice tables and not on the note tables.
                oNameTable = "TDocumentos_FAV_Cab";
                oNameTableLinea = "TDocumentos_FAV_Lineas";
                // nidles becomes the DocId of every copied line, of the relation row and of the
                // pickup/agency UPDATE. nid3 is the base added to ROW_NUMBER to form the new line
                // Ids.
                long nidles = Select_Count();
                long nid3 = Select_CountLinea();

                // Insertar cabecera factura venta                
                DataTable dt2 = SqlSelect(oNameTableBak, string.Format(@"
                    SELECT {0},0 lFacturaSimplificada from {1} T 
                    WHERE {2} and DocId={3}",
                    oCampos, oNameTableBak, consulta_ctenant.Substring(5), eDocId));
                // The header query adds a constant 0 column named lFacturaSimplificada so the
                // copied row has that column to overwrite. consulta_ctenant loses its first five
                // characters before it is placed after WHERE. Rows[0] throws
                // IndexOutOfRangeException if no note header matches.
                DataRow dr = dt2.Rows[0];

                // The exercise comes from the invoice date, not from the note: a fechaFra in year
                // Y gives EjercicioCode "Y", and PerCode gets that date's month.
                String eEjercicio = fechaFra.Year.ToString();
                // Delegation and series are taken from the note before SerieCode is overwritten
                // below. The delegation is also passed to ProximaFra.
                String eDefDelegacion = dt2.Rows[0]["DelegacionCode"].ToString();
                String eDefSerieCode = dt2.Rows[0]["SerieCode"].ToString();

                // The row read from the note is reused as the invoice header, so every column not
                // assigned below keeps the note's value.
                DataRow nfila = dt2.Rows[0];
                // SetAdded is only allowed on an Unchanged row, which a freshly filled row is. It
                // must run before the column assignments, because editing first would leave the
                // row Modified and SetAdded would throw InvalidOperationException.
                nfila.SetAdded();
                eDocIdFacturaNew = Select_Count();
                // The header DocId comes from a new Select_Count call, while the lines, relation
                // and UPDATE below use nidles. They attach to this header only when both calls
                // return the same value.
                nfila["DocId"] = Select_Count(); 
                nfila["Fecha_Doc"] = fechaFra;
                nfila["CodeGrupoRegistroNegocioGenerico"] = TipoFactura;
                nfila["EjercicioCode"] = eEjercicio;
                // The number is drawn for the invoice exercise, the note's delegation and the
                // user's default sales invoice series. SerieCode is then set to that same series,
                // replacing the note's.
                nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDefDelegacion, Common.Cache.UserLoginCache.DefaultSerieFacV);
                nfila["SerieCode"] = Common.Cache.UserLoginCache.DefaultSerieFacV;
                nfila["PerCode"] = fechaFra.Month;
                // The fixed type code and the lRectificativa flag mark the row as an ordinary
                // sales invoice. lFacturaSimplificada exists on the row only because of the
                // constant column in the header query.
                nfila["TipoDocCode"] = "FACT-V";
                nfila["lRectificativa"] = false;
                nfila["lFacturaSimplificada"] = oFacturaSimplificada;
                // DocId is declared as the primary key of the table before it goes into the
                // DataSet.
                SetPrimaryKey(dt2, new string[] { "DocId" });
                String ClaveFactura = string.Format("{0}/{1}/{2}/{3}", eDefDelegacion, eEjercicio, eDefSerieCode, nfila["NumeroDoc"]);
                DataSet dsNew = new DataSet();
                // The DataTable is renamed to the invoice header table before being added to the
                // DataSet that SqlWrite receives.
                dt2.TableName = oNameTable;
                dsNew.Tables.Add(dt2);

                SqlBase oSqlBase = new SqlBase();
                oSqlBase.SqlWrite(dsNew, true);

                // Insertar las líneas de la factura de venta
                String strSQL = "";
                // The INSERT has no column list, so the SELECT's column order must match
                // TDocumentos_FAV_Lineas exactly. Ids are nid3 plus ROW_NUMBER ordered by the note
                // line id; for example, nid3 = 500 with three note lines gives 501, 502 and 503.
                // Each line gets DocId nidles, a text naming the note as
                // exercise/delegation/series/number with its date in dd/MM/yyyy form, the note
                // DocId in the column after DescripcionAmpliada, and CreateDate set to now.
                strSQL = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Albarán nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,{3},t.PrecioCosteMedio,
                                   t.UltimoCoste,t.CodePartida
                             FROM TDocumentos_ALV_Lineas T
                                 LEFT JOIN TDocumentos_ALV_Cab C
                                    ON T.DOCID=C.DOCID
                             where {4} and t.DocId={5}
                           ", oNameTableLinea, nid3, nidles, eDocId,consulta_ctenant.Substring(5),eDocId);
                // SqlSelect only executes the INSERT here; its return value is discarded.
                SqlSelect(oNameTableLinea, strSQL);

                // Links the note to the new invoice. The user name goes inside a quoted SQL
                // literal, so a null name becomes empty and each single quote is doubled; a name
                // with one apostrophe is written with two.
                strSQL = string.Format(@"
                                INSERT INTO REL_ALBAV_FACTV (DocId_ALBA,DocId_FACT,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", eDocId, nidles, (Common.Cache.UserLoginCache.UserName ?? "").Replace("'", "''"));

                // Insertar relación de albaran y factura
                SqlSelect("REL_ALBAV_FACTV", strSQL);

                // The UPDATE ... FROM pairs invoice header nidles with note header eDocId. A null
                // lRecojerenAlmacenCliente on the note is stored as 0, while IdTerceroAgenciaEnvio
                // is copied as it is.
                strSQL = string.Format(@"
                            UPDATE TDocumentos_FAV_Cab 
                            SET lRecojerenAlmacenCliente= isnull(RE.lRecojerenAlmacenCliente,0) ,
                                IdTerceroAgenciaEnvio=RE.IdTerceroAgenciaEnvio 
		                    from TDocumentos_ALV_Cab RE 
                            WHERE TDocumentos_FAV_Cab.DocId={0} AND RE.DocId ={1}                            
                    ", nidles, eDocId);

                // Copiar recogida y agencia de envío del albarán a la factura
                SqlSelect("TDocumentos_FAV_Cab", strSQL);
                // The electronic invoice is generated only when ConfVerifactu is true, after the
                // header, lines, relation and pickup/agency data are written.
                if( Common.Cache.UserLoginCache.ConfVerifactu == true)
                {
                    GenerarFacturaElectronica(eDocIdFacturaNew);
                }
            }
            else
            {
                // In this multi-note path the header is copied from the first row of dt, every note
                // adds its lines and relation row, and the header's subtotals are then set from all
                // the lines.
                if (dt.Rows.Count > 0)
                {
                    // This is the same switch as in the single-note path. It happens only when dt
                    // has rows, so the false return below leaves both fields as they were.
                    oNameTable = "TDocumentos_FAV_Cab";
                    oNameTableLinea = "TDocumentos_FAV_Lineas";
                    
                    // nidles is taken once for the whole invoice, while nid3 is re-read for each
                    // note inside the loop.
                    long nidles = Select_Count();
                    long nid3 = 0;
                    // Insertar cabecera factura venta
                    DataTable dt2 = SqlSelect(oNameTableBak, string.Format(@"
                    select {0} ,0 lFacturaSimplificada from {1} 
                    T where {2} and 
                            DocId={3}", oCampos, oNameTableBak, consulta_ctenant.Substring(5), dt.Rows[0][0]));
                    // The header is read from the note in the first row of dt. The other notes add
                    // only lines and relation rows, so every copied header field comes from that
                    // first note.
                    DataRow dr = dt2.Rows[0];

                    String eEjercicio = fechaFra.Year.ToString();
                    String eDefDelegacion = dt2.Rows[0]["DelegacionCode"].ToString();
                    String eDefSerieCode = dt2.Rows[0]["SerieCode"].ToString();

                    DataRow nfila = dt2.Rows[0];
                    nfila.SetAdded();
                    // As in the single-note path, eDocIdFacturaNew and the header DocId each come
                    // from their own Select_Count call. The lines and relations use nidles, and
                    // the subtotals and electronic invoice use eDocIdFacturaNew.
                    eDocIdFacturaNew = Select_Count();
                    nfila["DocId"] = Select_Count();
                    nfila["Fecha_Doc"] = fechaFra;
                    nfila["CodeGrupoRegistroNegocioGenerico"] = TipoFactura;
                    
                    // ProximaFra runs before EjercicioCode is assigned here, but it receives
                    // eEjercicio directly, so the order of these assignments has no effect.
                    nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDefDelegacion, Common.Cache.UserLoginCache.DefaultSerieFacV);
                    nfila["SerieCode"] = Common.Cache.UserLoginCache.DefaultSerieFacV;
                    nfila["PerCode"] = fechaFra.Month;
                    nfila["EjercicioCode"] = eEjercicio;
                    nfila["TipoDocCode"] = "FACT-V";
                    nfila["lRectificativa"] = false;
                    nfila["lFacturaSimplificada"] = oFacturaSimplificada;
                    SetPrimaryKey(dt2, new string[] { "DocId" });
                    String ClaveFactura = string.Format("{0}/{1}/{2}/{3}", eDefDelegacion, eEjercicio, eDefSerieCode, nfila["NumeroDoc"]);
                    DataSet dsNew = new DataSet();
                    dt2.TableName = oNameTable;
                    dsNew.Tables.Add(dt2);

                    SqlBase oSqlBase = new SqlBase();
                    oSqlBase.SqlWrite(dsNew, true);

                    // Insertar las líneas de la factura de venta
                    String strSQL = "";

                    // Column 0 of each row is a note DocId. Its ToString() text is pasted into the
                    // SQL both as the copied DocId column and in the WHERE filter.
                    foreach (DataRow nrow in dt.Rows)
                    {
                        // A fresh base is taken per note after the previous note's lines are
                        // inserted. If Select_CountLinea returns 503 after the first note, the
                        // next note's lines start at 504.
                        nid3 = Select_CountLinea();
                        String eClave = "Albarán nº: " + eEjercicio + "/" + eDefDelegacion + "/" + eDefSerieCode + @"/c.[NumeroDoc] 
                                         con Fecha +FORMAT(c.Fecha_Doc,'dd/MM/yyyy') ";
                        // This is the same line copy as the single-note path, filtered to this
                        // iteration's note and numbered from this iteration's nid3.
                        strSQL = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Albarán nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,{3},t.PrecioCosteMedio,
                                   t.UltimoCoste,t.CodePartida
                             FROM TDocumentos_ALV_Lineas T
                                 LEFT JOIN TDocumentos_ALV_Cab C
                                    ON T.DOCID=C.DOCID
                             where {4} and t.DocId={5}
                           ", oNameTableLinea, nid3, nidles, nrow[0].ToString(), consulta_ctenant.Substring(5), nrow[0].ToString());
                        SqlSelect(oNameTableLinea, strSQL);

                        // One relation row is written per note, and every one points at the same
                        // invoice nidles.
                        strSQL = string.Format(@"
                                INSERT INTO REL_ALBAV_FACTV (DocId_ALBA,DocId_FACT,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", nrow[0].ToString(), nidles, (Common.Cache.UserLoginCache.UserName ?? "").Replace("'", "''"));

                        // Insertar relación de albaran y factura
                        SqlSelect("REL_ALBAV_FACTV", strSQL);
                    }
                    // Subtotals are recalculated because the header came from one note but now
                    // holds lines from several. The single-note path keeps the subtotal values
                    // copied from its note.
                    ActualizarSubtotalesCabecera(oNameTable, oNameTableLinea, eDocIdFacturaNew);
                    // Unlike the single-note path, no pickup/agency UPDATE runs here. Only the
                    // electronic invoice follows, when ConfVerifactu is true.
                    if (Common.Cache.UserLoginCache.ConfVerifactu == true)
                    {
                        GenerarFacturaElectronica(eDocIdFacturaNew);
                    }
                }
                else
                {
                    // With an empty dt nothing is written, and the table names were never
                    // switched.
                    return false;
                }
            }

                // Restores the saved names so later calls on this repository work on the tables it
                // had before this call.
                this.oNameTable = oNameTableBak;
                this.oNameTableLinea = LineaBak;
            

            return true;
        }

        /// <summary>
        /// Creates one purchase invoice from a single purchase delivery note or, when eDocId is
        /// zero, from every note DocId in column 0 of dt. NumFra is the supplier's invoice number
        /// and goes to NumeroDoc_FC. NumeroDoc comes from ProximaFra with the default purchase
        /// invoice series. Returns false only when eDocId is zero and dt is empty.
        /// </summary>
        public Boolean FacturarAlbaranProveedor(long eDocId, DataTable dt, String NumFra, DateTime fechaFra, String TipoFactura)
        {
            // Saved so the counts can be aimed at the purchase invoice tables while the source
            // header is still read from the original table.
            String oNameTableBak = this.oNameTable;
            String LineaBak = this.oNameTableLinea;
            if (eDocId != 0L)
            {
                // The switch must come before Select_Count and Select_CountLinea so both work on
                // the purchase invoice tables.
                oNameTable = "TDocumentos_FAC_Cab";
                oNameTableLinea = "TDocumentos_FAC_Lineas";
                // nidles is the DocId used by the copied lines and the relation row; nid3 is the
                // line-id base.
                long nidles = Select_Count();
                long nid3 = Select_CountLinea();

                // Insertar cabecera factura compra
                DataTable dt2 = SqlSelect(oNameTableBak, string.Format(@"
                    SELECT {0} from {1} T 
                    WHERE {2} and DocId={3}",
                    oCamposCompras, oNameTableBak, consulta_ctenant.Substring(5), eDocId));
                // The purchase header is read with oCamposCompras and has no constant
                // simplified-invoice column. Rows[0] throws IndexOutOfRangeException if no header
                // matches.
                DataRow dr = dt2.Rows[0];

                // The exercise and PerCode come from fechaFra, as in the sales invoice.
                String eEjercicio = fechaFra.Year.ToString();
                String eDefDelegacion = dt2.Rows[0]["DelegacionCode"].ToString();
                String eDefSerieCode = dt2.Rows[0]["SerieCode"].ToString();

                DataRow nfila = dt2.Rows[0];
                // As in the sales method, SetAdded must run while the row is still Unchanged, that
                // is, before the assignments below.
                nfila.SetAdded();
                // The DocId is not kept in a variable here. The lines and the relation row rely on
                // nidles matching it.
                nfila["DocId"] = Select_Count();
                nfila["Fecha_Doc"] = fechaFra;
                // The internal number uses the fechaFra exercise, the note's delegation and
                // DefaultSerieFacC, which also replaces the note's SerieCode two lines below.
                nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDefDelegacion, Common.Cache.UserLoginCache.DefaultSerieFacC);
                // NumeroDoc_FC and Fecha_Doc_FC hold the supplier's number and fechaFra alongside
                // the internal NumeroDoc and Fecha_Doc.
                nfila["NumeroDoc_FC"] = NumFra;
                nfila["Fecha_Doc_FC"] = fechaFra;
                nfila["CodeGrupoRegistroNegocioGenerico"] = TipoFactura;
                nfila["SerieCode"] = Common.Cache.UserLoginCache.DefaultSerieFacC;
                nfila["PerCode"] = fechaFra.Month;
                // The FACT-C type code and the lRectificativa flag mark the row as an ordinary
                // purchase invoice.
                nfila["TipoDocCode"] = "FACT-C";
                nfila["lRectificativa"] = false;
                SetPrimaryKey(dt2, new string[] { "DocId" });
                String ClaveFactura = string.Format("{0}/{1}/{2}/{3}", eDefDelegacion, eEjercicio, eDefSerieCode, nfila["NumeroDoc"]);
                DataSet dsNew = new DataSet();
                dt2.TableName = oNameTable;
                dsNew.Tables.Add(dt2);

                SqlBase oSqlBase = new SqlBase();
                oSqlBase.SqlWrite(dsNew, true);

                // Insertar las líneas de la factura de compra
                String strSQL = "";
                // Copies the purchase note lines with the same column layout and Id numbering as
                // the sales copy, so TDocumentos_FAC_Lineas must follow that column order too.
                strSQL = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Albarán nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,{3},t.PrecioCosteMedio,
                                   t.UltimoCoste,t.CodePartida
                             FROM TDocumentos_ALC_Lineas T
                                 LEFT JOIN TDocumentos_ALC_Cab C
                                    ON T.DOCID=C.DOCID
                             where {4} and t.DocId={5}
                           ", oNameTableLinea, nid3, nidles, eDocId, consulta_ctenant.Substring(5), eDocId);
                SqlSelect(oNameTableLinea, strSQL);

                // Links the note to the invoice in REL_ALBAC_FACTC, with the user name quoted and
                // escaped as in the sales method.
                strSQL = string.Format(@"
                                INSERT INTO REL_ALBAC_FACTC (DocId_ALBA,DocId_FACT,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", eDocId, nidles, (Common.Cache.UserLoginCache.UserName ?? "").Replace("'", "''"));

                // Insertar relación de albaran y factura
                SqlSelect(oNameTableLinea, strSQL);
            }
            else
            {
                // When invoicing several notes, the header is copied from the first note in dt and
                // its subtotals are then set from the lines of all of them.
                if (dt.Rows.Count > 0)
                {
                    // The switch happens only when dt has rows, so the false return leaves the
                    // fields untouched.
                    oNameTable = "TDocumentos_FAC_Cab";
                    oNameTableLinea = "TDocumentos_FAC_Lineas";
                    long nidles = Select_Count();
                    long nid3 = 0;
                    // Insertar cabecera factura compra
                    DataTable dt2 = SqlSelect(oNameTableBak, string.Format(@"
                    select {0} from {1} 
                    T where {2} and 
                            DocId={3}", oCamposCompras, oNameTableBak, consulta_ctenant.Substring(5), dt.Rows[0][0]));
                    // Every copied header field comes from the first note in dt; later notes add
                    // only lines and relation rows.
                    DataRow dr = dt2.Rows[0];

                    String eEjercicio = fechaFra.Year.ToString();
                    String eDefDelegacion = dt2.Rows[0]["DelegacionCode"].ToString();
                    String eDefSerieCode = dt2.Rows[0]["SerieCode"].ToString();

                    DataRow nfila = dt2.Rows[0];
                    nfila.SetAdded();
                    // Same DocId, number and supplier fields as in the single-note path.
                    nfila["DocId"] = Select_Count();
                    nfila["Fecha_Doc"] = fechaFra;
                    nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDefDelegacion, Common.Cache.UserLoginCache.DefaultSerieFacC);
                    nfila["NumeroDoc_FC"] = NumFra;
                    nfila["Fecha_Doc_FC"] = fechaFra;
                    nfila["CodeGrupoRegistroNegocioGenerico"] = TipoFactura;
                    nfila["SerieCode"] = Common.Cache.UserLoginCache.DefaultSerieFacC;
                    nfila["PerCode"] = fechaFra.Month;
                    nfila["TipoDocCode"] = "FACT-C";
                    nfila["lRectificativa"] = false;
                    SetPrimaryKey(dt2, new string[] { "DocId" });
                    String ClaveFactura = string.Format("{0}/{1}/{2}/{3}", eDefDelegacion, eEjercicio, eDefSerieCode, nfila["NumeroDoc"]);
                    DataSet dsNew = new DataSet();
                    dt2.TableName = oNameTable;
                    dsNew.Tables.Add(dt2);

                    SqlBase oSqlBase = new SqlBase();
                    oSqlBase.SqlWrite(dsNew, true);

                    // Insertar las líneas de la factura de compra
                    String strSQL = "";

                    // Column 0 of each row is a purchase note DocId, pasted into the SQL as text.
                    foreach (DataRow nrow in dt.Rows)
                    {
                        // Each note gets a new line-id base taken after the previous note's lines
                        // were inserted.
                        nid3 = Select_CountLinea();
                        String eClave = "Albarán nº: " + eEjercicio + "/" + eDefDelegacion + "/" + eDefSerieCode + @"/c.[NumeroDoc] 
                                         con Fecha +FORMAT(c.Fecha_Doc,'dd/MM/yyyy') ";
                        strSQL = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Albarán nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,{3},t.PrecioCosteMedio,
                                   t.UltimoCoste,t.CodePartida
                             FROM TDocumentos_ALC_Lineas T
                                 LEFT JOIN TDocumentos_ALC_Cab C
                                    ON T.DOCID=C.DOCID
                             where {4} and t.DocId={5}
                           ", oNameTableLinea, nid3, nidles, nrow[0].ToString(), consulta_ctenant.Substring(5), nrow[0].ToString());
                        // Executes the line copy for this note; the result of SqlSelect is
                        // discarded.
                        SqlSelect(oNameTableLinea, strSQL);

                        // One relation row is written per note, each with the same invoice nidles.
                        strSQL = string.Format(@"
                                INSERT INTO REL_ALBAC_FACTC (DocId_ALBA,DocId_FACT,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", nrow[0].ToString(), nidles, (Common.Cache.UserLoginCache.UserName ?? "").Replace("'", "''"));

                        // Insertar relación de albaran y factura
                        SqlSelect("REL_ALBAC_FACTC", strSQL);
                    }
                    // Recalculates the header subtotals from all copied lines, using nidles, the
                    // DocId the lines were written with.
                    ActualizarSubtotalesCabecera(oNameTable, oNameTableLinea, nidles);
                }
                else
                {
                    // Empty dt: nothing is written and the method returns false.
                    return false;
                }
            }

            // Restores the table names saved at entry.
            this.oNameTable = oNameTableBak;
            this.oNameTableLinea = LineaBak;
            


            return true;
        }

        /// <summary>
        /// Creates one sales order from a single quote or, when eDocId is zero, from every quote
        /// DocId in column 0 of dt. The new order's DocId comes back through eDocIdPedido. That
        /// value is nidles and is assigned before anything is written, so it is already set if a
        /// later step throws. When eDocId is zero and dt is empty, the method leaves it unchanged
        /// and returns false.
        /// </summary>
        public Boolean GenerarPedidoCliente(long eDocId, DataTable dt,ref long eDocIdPedido)
        {
            String oNameTableBak = this.oNameTable;
            String LineaBak = this.oNameTableLinea;
            if (eDocId != 0L)
            {
                // The switch must come before the counts so they work on the sales order tables.
                oNameTable = "TDocumentos_PEV_Cab";
                oNameTableLinea = "TDocumentos_PEV_Lineas";
                long nidles = Select_Count();
                // The caller receives nidles, the DocId that the copied lines and the relation row
                // use.
                eDocIdPedido = nidles;

                // nid3 is the base added to ROW_NUMBER for the new order line Ids.
                long nid3 = Select_CountLinea();

                // Insertar cabecera pedido venta
                DataTable dt2 = SqlSelect(oNameTableBak, string.Format(@"
                    select {0} from {1} 
                    T where {2} and 
                            DocId={3}", oCamposPresu, oNameTableBak, consulta_ctenant.Substring(5),eDocId));
                // The quote header is read with oCamposPresu. Rows[0] throws
                // IndexOutOfRangeException if nothing matches.
                DataRow dr = dt2.Rows[0];

                // Unlike the invoices, the exercise comes from the quote's own EjercicioCode. The
                // date and period come from the current clock.
                String eEjercicio = dt2.Rows[0]["EjercicioCode"].ToString();
                String eDefDelegacion = dt2.Rows[0]["DelegacionCode"].ToString();
                String eDefSerieCode = dt2.Rows[0]["SerieCode"].ToString();

                DataRow nfila = dt2.Rows[0];
                // SetAdded must precede the assignments, while the filled row is still Unchanged.
                nfila.SetAdded();
                nfila["DocId"] = Select_Count();
                nfila["Fecha_Doc"] = DateTime.Now;
                // The number is drawn for DefaultSerie, while SerieCode keeps the quote's series;
                // the two are set independently.
                nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDefDelegacion, DefaultSerie);
                nfila["SerieCode"] = eDefSerieCode;
                nfila["PerCode"] = DateTime.Now.Month;
                // The PEDI-V type code and the lRectificativa flag mark the row as a sales order.
                nfila["TipoDocCode"] = "PEDI-V";
                nfila["lRectificativa"] = false;
                SetPrimaryKey(dt2, new string[] { "DocId" });
                String ClaveFactura = string.Format("{0}/{1}/{2}/{3}", eDefDelegacion, eEjercicio, eDefSerieCode, nfila["NumeroDoc"]);
                DataSet dsNew = new DataSet();
                dt2.TableName = oNameTable;
                dsNew.Tables.Add(dt2);

                SqlBase oSqlBase = new SqlBase();
                oSqlBase.SqlWrite(dsNew, true);

                // Insertar las líneas del pedido de venta
                String strSQL = "";
                // The order lines add Fecha_Doc_Entrega and Fecha_Doc_Entregado after UltimoCoste,
                // and their text names the quote. The Id numbering follows the invoice copies:
                // nid3 plus ROW_NUMBER.
                strSQL = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Presupuesto nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,{3},t.PrecioCosteMedio,
                                    t.UltimoCoste,t.Fecha_Doc_Entrega,t.Fecha_Doc_Entregado,t.CodePartida
                             FROM TDocumentos_PRV_Lineas T
                                 LEFT JOIN TDocumentos_PRV_Cab C
                                    ON T.DOCID=C.DOCID
                             where {4} and t.DocId={5}
                           ", oNameTableLinea, nid3, nidles, eDocId, consulta_ctenant.Substring(5), eDocId);
                SqlSelect(oNameTableLinea, strSQL);

                // Links the quote to the order in REL_PRESV_PEDIV, with the user name quoted and
                // escaped as in the invoices.
                strSQL = string.Format(@"
                                INSERT INTO REL_PRESV_PEDIV (DocId_PRESU,DocId_PEDI,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", eDocId, nidles, (Common.Cache.UserLoginCache.UserName ?? "").Replace("'", "''"));

                // Insertar relación de presupuesto y pedido
                SqlSelect("REL_PRESV_PEDIV", strSQL);
            }
            else
            {
                // With several quotes, the header is copied from the first quote in dt, and its
                // subtotals then follow the lines of all of them.
                if (dt.Rows.Count > 0)
                {
                    // The switch happens only when dt has rows, so an empty dt returns false with
                    // the fields and eDocIdPedido unchanged.
                    oNameTable = "TDocumentos_PEV_Cab";
                    oNameTableLinea = "TDocumentos_PEV_Lineas";
                    long nidles = Select_Count();
                    // In this path too, the caller receives nidles before the header is written.
                    eDocIdPedido = nidles;
                    long nid3 = 0;
                    // Insertar cabecera pedido venta
                    DataTable dt2 = SqlSelect(oNameTableBak, string.Format(@"
                    select {0} from {1} 
                    T where {2} and 
                            DocId={3}", oCamposPresu, oNameTableBak, consulta_ctenant.Substring(5), dt.Rows[0][0]));
                    // Every copied header field, including the exercise, comes from the first
                    // quote in dt.
                    DataRow dr = dt2.Rows[0];

                    String eEjercicio = dt2.Rows[0]["EjercicioCode"].ToString();
                    String eDefDelegacion = dt2.Rows[0]["DelegacionCode"].ToString();
                    String eDefSerieCode = dt2.Rows[0]["SerieCode"].ToString();

                    DataRow nfila = dt2.Rows[0];
                    nfila.SetAdded();
                    nfila["DocId"] = Select_Count();
                    nfila["Fecha_Doc"] = DateTime.Now;
                    nfila["NumeroDoc"] = ProximaFra(eEjercicio, eDefDelegacion, DefaultSerie);
                    nfila["SerieCode"] = eDefSerieCode;
                    nfila["PerCode"] = DateTime.Now.Month;
                    nfila["TipoDocCode"] ="PEDI-V";
                    nfila["lRectificativa"] = false;
                    SetPrimaryKey(dt2, new string[] { "DocId" });
                    String ClaveFactura = string.Format("{0}/{1}/{2}/{3}", eDefDelegacion, eEjercicio, eDefSerieCode, nfila["NumeroDoc"]);
                    DataSet dsNew = new DataSet();
                    dt2.TableName = oNameTable;
                    dsNew.Tables.Add(dt2);

                    SqlBase oSqlBase = new SqlBase();
                    oSqlBase.SqlWrite(dsNew, true);

                    // Insertar las líneas del pedido de venta
                    String strSQL = "";

                    // Column 0 of each row is a quote DocId, pasted into the SQL as text.
                    foreach (DataRow nrow in dt.Rows)
                    {
                        // Each quote gets a new line-id base taken after the previous quote's
                        // lines were inserted.
                        nid3 = Select_CountLinea();                        
                        strSQL = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Presupuesto nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,{3},
                                    t.PrecioCosteMedio, t.UltimoCoste,t.Fecha_Doc_Entrega,t.Fecha_Doc_Entregado,t.CodePartida
                             FROM TDocumentos_PRV_Lineas T
                                 LEFT JOIN TDocumentos_PRV_Cab C
                                    ON T.DOCID=C.DOCID
                             where {4} and t.DocId={5}
                           ", oNameTableLinea, nid3, nidles, nrow[0].ToString(), consulta_ctenant.Substring(5), nrow[0].ToString());
                        // Executes the line copy for this quote; the result of SqlSelect is
                        // discarded.
                        SqlSelect(oNameTableLinea, strSQL);

                        // One relation row is written per quote, each pointing at order nidles.
                        strSQL = string.Format(@"
                                INSERT INTO REL_PRESV_PEDIV (DocId_PRESU,DocId_PEDI,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", nrow[0].ToString(), nidles, (Common.Cache.UserLoginCache.UserName ?? "").Replace("'", "''"));

                        // Insertar relación de presupuesto y pedido
                        SqlSelect("REL_PRESV_PEDIV", strSQL);
                    }
                    // Recalculates the order subtotals from the lines of all quotes, using nidles.
                    ActualizarSubtotalesCabecera(oNameTable, oNameTableLinea, nidles);
                }
                else
                {
                    return false;
                }
            }

            // Restores the table names saved at entry.
            this.oNameTable = oNameTableBak;
            this.oNameTableLinea = LineaBak;
            

            return true;
        }       

    }
}
