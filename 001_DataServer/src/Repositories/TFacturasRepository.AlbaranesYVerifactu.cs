/*
 * Copies the lines of sales and purchase notes onto invoices, links each note to its invoice in a
 * relation table, and later removes or rebuilds those copies. It also sends a sales invoice to
 * Verifactu through VerifactuRepository and stores the reply. The copy methods point the shared
 * oNameTable and oNameTableLinea fields at the invoice tables, so that Select_CountLinea and
 * ActualizarSubtotalesCabecera work on them, and then put back the caller's names before
 * returning. Removal and rebuild find the copied lines by their DocId_Albaran column.
 * GenerarFacturaElectronica reads one invoice header, builds a simplified, corrective or full
 * request with tax items from ImpuestosFactura, and saves a successful reply through
 * Verifactu_CrearFAV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Cache;
using DataServer.Entities;
using DataServer.Entities.ObjectParams;
using DataServer.Entities.ObjectParams.Verifactu;
using DataServer.Entities.Request.Verifactu;
using DataServer.Interfaces;
using Newtonsoft.Json;

namespace DataServer.Repositories
{
    public partial class TFacturasRepository : SqlBase, ITFacturasRepository, IGenericSqlBaseLongRepository<TCab_FacturasVenta>
    {
        /// <summary>
        /// Undoes AlbaranagregaraFactura for one sales invoice and a comma-separated list of note
        /// ids. It returns false without touching the database when the invoice id is 0, the list
        /// is null or empty, or no entry parses as a long. Otherwise it returns true after both
        /// deletes and the subtotal refresh.
        /// </summary>
        public bool EliminarAlbaranesdeFactura(long eDocIdFactura,string eDocIds)
        {
            if (eDocIdFactura != 0 &&  (eDocIds != null && eDocIds!=""))
            {
                // Only entries that parse as long are kept, and the string is rebuilt from them
                // below, so only digits and commas reach the IN clauses.
                List<long> ids = new List<long>();
                foreach (string sId in eDocIds.Split(','))
                {
                    long id;
                    if (long.TryParse(sId.Trim(), out id))
                        ids.Add(id);
                }
                if (ids.Count == 0)
                    return false;
                // Example: " 5, x,7" becomes "5,7". A list holding only "x" leaves ids empty, and
                // the method has already returned false above.
                eDocIds = string.Join(",", ids);
                
                // The copied invoice lines are removed before the relation rows. Both statements
                // filter on the same invoice and note ids, so together they undo
                // AlbaranagregaraFactura for each listed note; the invoice's subtotals then follow
                // the lines left.
                string consulta = string.Format(@"
                                DELETE FROM TDocumentos_FAV_Lineas 
                                WHERE DocId={0} AND
                                      DocId_Albaran IN ({1}) 
                    ", eDocIdFactura,eDocIds);

                // SqlSelect runs the DELETE here. Its first argument names the table, and the
                // table it returns is not used.
                SqlSelect("TDocumentos_FAV_Lineas", consulta);

                consulta = string.Format(@"
                                DELETE FROM REL_ALBAV_FACTV 
                                WHERE DocId_FACT={0} AND
                                      DocId_ALBA IN ({1}) 
                    ", eDocIdFactura, eDocIds);

                SqlSelect("REL_ALBAV_FACTV", consulta);
                // The sales table names are passed explicitly, so this refresh does not depend on
                // what oNameTable holds at this point.
                ActualizarSubtotalesCabecera("TDocumentos_FAV_Cab", "TDocumentos_FAV_Lineas", eDocIdFactura);
                return true;
            }

            return false;
         }
        /// <summary>
        /// Copies every line of sales note eDocIdAlbaran onto sales invoice eDocIdFactura, records
        /// the pair in REL_ALBAV_FACTV and recomputes the invoice subtotals. The note header is
        /// looked up in whatever table oNameTable names on entry. The method returns true whenever
        /// it reaches the end.
        /// </summary>
        public bool AlbaranagregaraFactura(long eDocIdFactura, long eDocIdAlbaran)
        {
            string consulta = "";
            // The caller's table names are saved because both fields are shared instance state
            // that the calls below read. They are restored only after the subtotal refresh.
            string oName = oNameTable;
            string oNameL = oNameTableLinea;
            // consulta_ctenant.Substring(5) drops the filter's first five characters so it can
            // open the WHERE clause. GenerarFacturaElectronica, by contrast, appends the same
            // filter whole after another condition.
            DataTable dtCab = SqlSelect(oName, string.Format(@"
                        SELECT {0} 
                        FROM {1} T 
                        WHERE {2} AND 
                              DocId={3}", oCampos, oName, consulta_ctenant.Substring(5), eDocIdAlbaran));

            // Rows[0] throws IndexOutOfRangeException when no note matches the id and filter, so
            // nothing is inserted in that case.
            DataRow oRowCab = dtCab.Rows[0];

            string eEjercicioCode = dtCab.Rows[0]["EjercicioCode"].ToString();
            string eDelegacionCode = dtCab.Rows[0]["DelegacionCode"].ToString();
            string eSerieCode = dtCab.Rows[0]["SerieCode"].ToString();

            long nId = Select_CountLinea();

            // Switching the shared names before these calls is what makes Select_CountLinea and
            // ActualizarSubtotalesCabecera work on the sales invoice tables.
            oNameTable = "TDocumentos_FAV_Cab";
            oNameTableLinea = "TDocumentos_FAV_Lineas";
            nId = Select_CountLinea();


            // The insert has no column list, so the select order must match TDocumentos_FAV_Lineas
            // column for column. Each Id is ROW_NUMBER over the note's line ids plus nId: with nId
            // 120 and three lines, the new ids are 121, 122 and 123. DocId becomes the invoice,
            // the text column shows the note's EjercicioCode/DelegacionCode/SerieCode/NumeroDoc
            // and its date as dd/MM/yyyy, and c.DocId keeps the note id.
            consulta = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Albarán nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,c.DocId,t.PrecioCosteMedio,
                                    t.UltimoCoste,t.CodePartida
                             FROM TDocumentos_ALV_Lineas T
                                 LEFT JOIN TDocumentos_ALV_Cab C
                                    ON T.DOCID=C.DOCID
                             where {3} and t.DocId ={4}
                           ", oNameTableLinea, nId, eDocIdFactura, consulta_ctenant.Substring(5), eDocIdAlbaran);

            SqlSelect(oNameTableLinea, consulta);

            // Single quotes in UserName are doubled so a name containing one stays a single SQL
            // literal. A null name leaves the literal empty, because string.Format writes null as
            // nothing.
            consulta = string.Format(@"
                                INSERT INTO REL_ALBAV_FACTV (DocId_ALBA,DocId_FACT,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", eDocIdAlbaran,eDocIdFactura,UserLoginCache.UserName?.Replace("'", "''"));

            SqlSelect("REL_ALBAV_FACTV", consulta);
            // Both fields still point at the sales invoice tables here, which is why this refresh
            // must come before the restore.
            ActualizarSubtotalesCabecera(oNameTable, oNameTableLinea, eDocIdFactura);


            // Restoring the saved names lets the caller go on using the repository on its own
            // tables.
            oNameTable = oName;
            oNameTableLinea = oNameL;

            return true;

        }
        /// <summary>
        /// This is the purchase counterpart of AlbaranagregaraFactura. It reads the note with
        /// oCamposCompras, copies from the ALC tables into the FAC tables, links the two in
        /// REL_ALBAC_FACTC and sets the invoice's subtotals from its lines.
        /// </summary>
        public bool AlbaranagregaraFacturaCompras(long eDocIdFactura, long eDocIdAlbaran)
        {
            string consulta = "";
            string oName = oNameTable;
            string oNameL = oNameTableLinea;
            DataTable dtCab = SqlSelect(oName, string.Format(@"
                        SELECT {0} 
                        FROM {1} T 
                        WHERE {2} AND 
                              DocId={3}", oCamposCompras, oName, consulta_ctenant.Substring(5), eDocIdAlbaran));

            // As in the sales version, a missing note throws here before anything is inserted.
            DataRow oRowCab = dtCab.Rows[0];

            string eEjercicioCode = dtCab.Rows[0]["EjercicioCode"].ToString();
            string eDelegacionCode = dtCab.Rows[0]["DelegacionCode"].ToString();
            string eSerieCode = dtCab.Rows[0]["SerieCode"].ToString();

            long nId = Select_CountLinea();

            oNameTable = "TDocumentos_FAC_Cab";
            oNameTableLinea = "TDocumentos_FAC_Lineas";
            // nId comes from the purchase invoice tables because the shared names were switched
            // just above.
            nId = Select_CountLinea();


            // This uses the same positional layout and Id numbering as the sales copy, so
            // TDocumentos_ALC_Lineas and TDocumentos_FAC_Lineas must line up column for column in
            // this select.
            consulta = string.Format(@"insert into {0} 
                             SELECT ROW_NUMBER() OVER(ORDER BY id ASC)+{1} Id, 
                                    {2} DocId, t.ApplicationCode, t.BussinessCode, t.CodeAlmacen, 
                                    t.CodeProyecto, 
                                    'Albarán nº: '+c.EjercicioCode+'/'+c.DelegacionCode+'/'+c.SerieCode+'/'+c.[NumeroDoc]+
                                    ' con Fecha '+FORMAT(c.Fecha_Doc,'dd/MM/yyyy'), 
                                    t.CodeArticulo, t.Descripcion, t.Observaciones, 
                                    t.nCantidad nCantidad, t.nPrecio,  t.nPorcDto, t.IvaCode, t.nPorcIva, 
                                    t.nPorcRec,  t.IsActive, t.CreateUser, t.ModifyUser, t.DeleteUser, getdate() CreateDate, 
                                    t.ModifyDate, t.DeleteDate,t.DescripcionAmpliada,c.DocId,t.PrecioCosteMedio,
                                    t.UltimoCoste,t.CodePartida
                             FROM TDocumentos_ALC_Lineas T
                                 LEFT JOIN TDocumentos_ALC_Cab C
                                    ON T.DOCID=C.DOCID
                             where {3} and t.DocId ={4}
                           ", oNameTableLinea, nId, eDocIdFactura, consulta_ctenant.Substring(5), eDocIdAlbaran);

            SqlSelect(oNameTableLinea, consulta);

            // The user name is quote-doubled in the same way as in the sales relation insert.
            consulta = string.Format(@"
                                INSERT INTO REL_ALBAC_FACTC (DocId_ALBA,DocId_FACT,CreateUser,CreateDate)
                                values( 
                                       {0} ,
	                                   {1} ,
	                                   '{2}' ,
	                                   GETDATE() )              
                    ", eDocIdAlbaran, eDocIdFactura, UserLoginCache.UserName?.Replace("'", "''"));

            SqlSelect("REL_ALBAC_FACTC", consulta);
            // This runs while the shared names still point at the purchase invoice tables.
            ActualizarSubtotalesCabecera(oNameTable, oNameTableLinea, eDocIdFactura);


            // The caller's table names come back only on a normal return from this point.
            oNameTable = oName;
            oNameTableLinea = oNameL;

            return true;

        }
        /// <summary>
        /// Rebuilds the copied lines of a purchase note on the invoice it is linked to in
        /// REL_ALBAC_FACTC, so that invoice reflects the note's current lines. When no relation row
        /// exists, nothing is changed. The result is true either way.
        /// </summary>
        public bool ActualizarLineasFacturadesdeAlbaranCompras(long eDocIdAlbaran)
        {


            string oName = oNameTable;
            string oNameL = oNameTableLinea;

            oNameTable = "TDocumentos_FAC_Cab";
            oNameTableLinea = "TDocumentos_FAC_Lineas";
            // nId is read before the old copies are deleted, so it is taken while those lines are
            // still in the table.
            long nId = Select_CountLinea();
            long eDocIdFactura = 0; 

            DataTable data = SqlSelect(oName, string.Format(@"
                    SELECT t.* from REL_ALBAC_FACTC T WHERE t.DocId_ALBA={0}", eDocIdAlbaran));

            // If the note is linked more than once, only the invoice in the first relation row
            // returned is used.
            if (data.Rows.Count > 0)
            {
                // long.Parse goes through the text form of DocId_FACT, so a DBNull value, whose
                // text is empty, throws a FormatException.
                eDocIdFactura = long.Parse(data.Rows[0]["DocId_FACT"].ToString());

                // This delete matches on DocId_Albaran alone, so it removes the note's copies from
                // every invoice that holds them, not only from eDocIdFactura.
                SqlSelect(oName, string.Format(@"
                    DELETE from TDocumentos_Fac_Lineas  
                    WHERE DocId_Albaran={0}", eDocIdAlbaran));


                // The note id is written from eDocIdAlbaran rather than c.DocId. Both hold the
                // same value, because the lines are filtered on t.DocId and joined on it. Unlike
                // the first copy, this select has no tenant condition.
                string consulta = string.Format(@"insert into {0} 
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
                             where t.DocId={4}
                           ", oNameTableLinea, nId, eDocIdFactura, eDocIdAlbaran, eDocIdAlbaran);

                // The fresh copies take Ids starting just above nId, in the order of the note's
                // line ids.
                SqlSelect(oNameTableLinea, consulta);

            }


            // The saved names are restored whether or not a relation row was found.
            oNameTable = oName;
            oNameTableLinea = oNameL;
            return true;
        }

        /// <summary>
        /// Sales twin of the purchase rebuild. It reads REL_ALBAV_FACTV, deletes the note's copies
        /// from TDocumentos_Fav_Lineas by DocId_Albaran and copies TDocumentos_ALV_Lineas back in,
        /// returning true whether or not a link was found.
        /// </summary>
        public bool ActualizarLineasFacturadesdeAlbaranVentas(long eDocIdAlbaran)
        {


            string oName = oNameTable;
            string oNameL = oNameTableLinea;

            oNameTable = "TDocumentos_FAV_Cab";
            oNameTableLinea = "TDocumentos_FAV_Lineas";
            long nId = Select_CountLinea();
            long eDocIdFactura = 0;

            DataTable data = SqlSelect(oName, string.Format(@"
                    SELECT t.* from REL_ALBAV_FACTV T WHERE t.DocId_ALBA={0}",eDocIdAlbaran));

            // Only the invoice in the first relation row is used, and with no rows the method only
            // restores the names.
            if (data.Rows.Count>0)
            {
                eDocIdFactura = long.Parse(data.Rows[0]["DocId_FACT"].ToString());

                // As in the purchase version, the delete is not limited to eDocIdFactura.
                SqlSelect(oName, string.Format(@"
                    DELETE from TDocumentos_Fav_Lineas  
                    WHERE DocId_Albaran={0}", eDocIdAlbaran));


                // The Id offset, the positional column order and the note id written from
                // eDocIdAlbaran all match the purchase rebuild.
                string consulta = string.Format(@"insert into {0} 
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
                             where t.DocId={4}
                           ", oNameTableLinea, nId, eDocIdFactura, eDocIdAlbaran, eDocIdAlbaran);

                SqlSelect(oNameTableLinea, consulta);

            }


            // The saved names are restored on both paths.
            oNameTable = oName;
            oNameTableLinea = oNameL;
            return true;
        }
        /// <summary>
        /// This builds a readable text form of any object. Null gives "null". Primitives, strings,
        /// decimals and date-times use ToString. Sequences give "[a, b]". Other objects give "{ Prop: value,
        /// ... }" from their public instance properties, and each value is converted recursively.
        /// </summary>
        public string ConvertOBJ(object obj)
        {
            if (obj == null)
                return "null";

            Type type = obj.GetType();
            // Strings implement IEnumerable, so this test must come before the sequence branch, or
            // "ab" would print as [a, b].
            if (type.IsPrimitive || obj is string || obj is decimal || obj is DateTime)
                return obj.ToString();

            // Dictionaries also land here, and their KeyValuePair entries fall to the property
            // branch, so a dictionary mapping 1 to 2 prints as [{ Key: 1, Value: 2 }]. Null
            // elements print as null.
            if (obj is System.Collections.IEnumerable enumerable)
            {
                StringBuilder list = new StringBuilder();
                list.Append("[");
                // first3 keeps the separator off the first element, giving [1, 2] rather than [,
                // 1, 2].
                bool first3 = true;
                foreach (var item in enumerable)
                {
                    if (!first3)
                        list.Append(", ");
                    list.Append(ConvertOBJ(item));
                    first3 = false;
                }
                list.Append("]");
                return list.ToString();
            }

            // Any other value, enums included, is listed by its public instance properties. A
            // value with none gives "{  }", the two brackets with both spaces kept.
            StringBuilder sb = new StringBuilder();
            sb.Append("{ ");
            bool first = true;
            foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!first)
                    sb.Append(", ");
                // GetValue runs each getter, so a getter that throws makes the whole conversion
                // throw.
                var value = prop.GetValue(obj);
                sb.Append($"{prop.Name}: {ConvertOBJ(value)}");
                first = false;
            }
            sb.Append(" }");
            return sb.ToString();
        }
        /// <summary>
        /// The tax items of an invoice header: one for each band with VAT (general, reduced,
        /// super-reduced), with its rate, base and amount; one of zeros when no band has VAT.
        /// </summary>
        private static List<TaxItem> ImpuestosFactura(DataRow dr)
        {
            List<TaxItem> lTaxItem = new List<TaxItem>();
            // Column names are built from the band prefix: "Gene" reads nGeneImporteIva,
            // nGenePorcIva and nGeneBIImporte. A band is skipped only when its VAT amount parses
            // to exactly zero. With Gene at rate 21 on a base of 100 giving 21, and the other two
            // bands at 0, the list holds one item. A DBNull column turns into empty text, which
            // double.Parse rejects.
            foreach (string banda in new[] { "Gene", "Redu", "SupR" })
                if (double.Parse(dr["n" + banda + "ImporteIva"].ToString()) != 0)
                    lTaxItem.Add(new TaxItem
                    {
                        TaxScheme = "01",
                        TaxType = "S1",
                        TaxRate = double.Parse(dr["n" + banda + "PorcIva"].ToString()),
                        TaxBase = double.Parse(dr["n" + banda + "BIImporte"].ToString()),
                        TaxAmount = double.Parse(dr["n" + banda + "ImporteIva"].ToString())
                    });
            // The placeholder item sets only the scheme and type codes and leaves the rate, base
            // and amount unset.
            if (lTaxItem.Count == 0)
                lTaxItem.Add(new TaxItem { TaxScheme = "01", TaxType = "S1" });
            return lTaxItem;
        }

        /// <summary>
        /// Sends sales invoice eDociID to Verifactu and stores the reply. It returns true after a
        /// successful send and store, and true without sending when SqlSelect gives null. It
        /// returns false when the query yields other than one row, the NIF check fails or the
        /// service reports an error. Errors are shown with MessageBox, which blocks until the user
        /// closes it.
        /// </summary>
        public async Task<bool> GenerarFacturaElectronica(long eDociID)
        {
            #region recogemos la cadena inicial
            string cadenaInicial = "";
            // The test prefix is added only when Verifactu is configured and the environment is
            // exactly "TEST". Otherwise the invoice ID has no prefix.
            if (UserLoginCache.ConfVerifactu)
            {
                if (UserLoginCache.ConfVerifactuEntorno == "TEST")
                {
                    cadenaInicial = "TEST2025-";
                }
            }
            #endregion



            VerifactuRepository oVerifactu = new VerifactuRepository();
            ValidarNif oValidaNif = new ValidarNif();
            CreateInvoiceResponse oCreaResp = new CreateInvoiceResponse();

            // consulta_ctenant is appended whole after the DocId condition here, unlike the copy
            // methods, which trim it.
            string consulta = string.Format(@"
                select * 
                from TDocumentos_FAV_Cab T 
                where T.DocId = {0}  ", eDociID) + consulta_ctenant;
            DataTable dt = SqlSelect(oNameTable, consulta);
            if (dt != null)
            {
                if (dt.Rows.Count == 1)

                {
                    DataRow dr = dt.Rows[0];
                    // The simplified flag is tested first, so a row with both flags set goes out
                    // as simplified. bool.Parse throws on a DBNull flag, since its text is empty.
                    if (bool.Parse(dr["lFacturaSimplificada"].ToString()))
                    {
                        CreateInvoiceSimplificada oCreaFact = new CreateInvoiceSimplificada();
                        //Obligatorios de la petición
                        oCreaFact.InvoiceType = "F2";
                        // InvoiceID joins the prefix with EjercicioCode, DelegacionCode, SerieCode
                        // and NumeroDoc using dashes: the codes E1, D, S and 15 give E1-D-S-15.
                        oCreaFact.InvoiceID = cadenaInicial+dr["EjercicioCode"]?.ToString() + "-" + dr["DelegacionCode"]?.ToString() + "-" + dr["SerieCode"]?.ToString() + "-" + dr["NumeroDoc"]?.ToString();
                        // The Z is literal text in the format string, so the stored value is
                        // written as it is, with milliseconds.
                        oCreaFact.InvoiceDate = DateTime.Parse(dr["Fecha_Doc"].ToString()).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
                        oCreaFact.Text = "FACTURA DE VENTAS";


                        // One tax item for each band with VAT (ImpuestosFactura).
                        oCreaFact.TaxItems = ImpuestosFactura(dr);

                        oCreaResp = await oVerifactu.CrearInvoiceSimplificadaAsync(oCreaFact);
                        // Success needs both a zero ResultCode and a null ErrorCode. Anything else
                        // shows ErrorDescription and falls through to return false.
                        if (oCreaResp.ResultCode == 0 && oCreaResp.Return.ErrorCode == null)
                        {
                            FAV_VerifactuParam rVerifactuData = new FAV_VerifactuParam();
                            rVerifactuData.DocId = eDociID;
                            rVerifactuData.Fecha_Facturacion = DateTime.Now;
                            // The stored URL is the configured template with its xxservidor and
                            // xxpuerto placeholders replaced by the configured server and port.
                            string urlFacturar = UserLoginCache.urlFacturar;
                            urlFacturar = urlFacturar.Replace("xxservidor", UserLoginCache.ConfVerifactuServidor);
                            urlFacturar = urlFacturar.Replace("xxpuerto", UserLoginCache.ConfVerifactuPuerto);
                            rVerifactuData.LlamadaUrl = urlFacturar;
                            // FrontBody keeps the request as sent, as indented JSON. Request keeps
                            // the reply's Return object as UTF-8 JSON bytes, and QRImage holds the
                            // decoded base64 QR code.
                            string request = JsonConvert.SerializeObject(oCreaFact, Formatting.Indented) ?? "";
                            rVerifactuData.FrontBody = request;
                            rVerifactuData.ValidationUrl = oCreaResp.Return.ValidationUrl.ToString();
                            rVerifactuData.QrCodeUrl = oCreaResp.Return.QrCodeUrl.ToString();
                            rVerifactuData.ResultCode = oCreaResp.ResultCode.ToString();
                            rVerifactuData.ResultDescription = oCreaResp.ResultMessage.ToString();
                            rVerifactuData.ErrorCode = "0";
                            rVerifactuData.ErrorDescription = "";
                            rVerifactuData.QRImage = Convert.FromBase64String(oCreaResp.Return.QrCode);
                            rVerifactuData.Request = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(oCreaResp.Return));
                            // The record is written only after every field is filled, so an
                            // exception while decoding or reading Return leaves nothing stored.
                            this.Verifactu_CrearFAV(rVerifactuData);
                            return true;
                        }
                        MessageBox.Show(oCreaResp.Return.ErrorDescription);
                    }
                    else if (bool.Parse(dr["lRectificativa"].ToString()))
                    {
                        CreateInvoiceRectificativa oCreaFact = new CreateInvoiceRectificativa();
                        // Corrective and full invoices first validate the customer NIF with dots
                        // and dashes stripped, so 12.345-67 becomes 1234567.
                        oValidaNif.RelatedPartyID = dr["DNI_CIF"].ToString().Replace(".", "").Replace("-", "");
                        oValidaNif.RelatedPartyName = dr["NAME"].ToString();
                        ValidarNifResponse valid = await oVerifactu.ValidarNifAsync(oValidaNif);
                        // Only ResultCode 0 from the NIF check lets the invoice go out. Any other
                        // code shows a message and ends in return false.
                        if (valid.ResultCode == 0)
                        {
                            //Obligatorios de la petición
                            oCreaFact.InvoiceType = "R1";
                            oCreaFact.InvoiceID = cadenaInicial+dr["EjercicioCode"]?.ToString() + "-" + dr["DelegacionCode"]?.ToString() + "-" + dr["SerieCode"]?.ToString() + "-" + dr["NumeroDoc"]?.ToString();
                            oCreaFact.InvoiceDate = DateTime.Parse(dr["Fecha_Doc"].ToString()).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
                            oCreaFact.RelatedPartyID = dr["DNI_CIF"].ToString().Replace(".", "").Replace("-", "");
                            oCreaFact.RelatedPartyName = dr["NAME"].ToString();

                            oCreaFact.Text = "FACTURA DE VENTAS";


                            oCreaFact.TaxItems = ImpuestosFactura(dr);

                            // A single rectification item names the corrected invoice by its
                            // stored full number and date. That number gets no test prefix.
                            List<RectificationItem> lTaxReti = new List<RectificationItem>();
                            lTaxReti.Add(new RectificationItem
                            {
                                InvoiceDate = DateTime.Parse(dr["Fecha_Doc_Rectificativa"].ToString()).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'"),
                                InvoiceID = dr["NumCompletoRectificativa"].ToString()
                            });
                            oCreaFact.RectificationItems = lTaxReti;

                            // The reply is checked, stored and reported exactly as in the
                            // simplified branch.
                            oCreaResp = await oVerifactu.CrearInvoiceRectificativaAsync(oCreaFact);
                            if (oCreaResp.ResultCode == 0 && oCreaResp.Return.ErrorCode == null)
                            {
                                FAV_VerifactuParam rVerifactuData = new FAV_VerifactuParam();
                                rVerifactuData.DocId = eDociID;
                                rVerifactuData.Fecha_Facturacion = DateTime.Now;
                                string urlFacturar = UserLoginCache.urlFacturar;
                                urlFacturar = urlFacturar.Replace("xxservidor", UserLoginCache.ConfVerifactuServidor);
                                urlFacturar = urlFacturar.Replace("xxpuerto", UserLoginCache.ConfVerifactuPuerto);
                                rVerifactuData.LlamadaUrl = urlFacturar;
                                string request = JsonConvert.SerializeObject(oCreaFact, Formatting.Indented) ?? "";
                                rVerifactuData.FrontBody = request;
                                rVerifactuData.ValidationUrl = oCreaResp.Return.ValidationUrl.ToString();
                                rVerifactuData.QrCodeUrl = oCreaResp.Return.QrCodeUrl.ToString();
                                rVerifactuData.ResultCode = oCreaResp.ResultCode.ToString();
                                rVerifactuData.ResultDescription = oCreaResp.ResultMessage.ToString();
                                rVerifactuData.ErrorCode = "0";
                                rVerifactuData.ErrorDescription = "";
                                rVerifactuData.QRImage = Convert.FromBase64String(oCreaResp.Return.QrCode);
                                rVerifactuData.Request = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(oCreaResp.Return));
                                this.Verifactu_CrearFAV(rVerifactuData);
                                return true;
                            }
                            MessageBox.Show(oCreaResp.Return.ErrorDescription);
                        }
                        else { MessageBox.Show("Formato DNI cliente no valido, factura no registrada"); }
                    }
                    else
                    {
                        //es una factura completa normal
                        CreateInvoice oCreaFact = new CreateInvoice();
                        // This is the same NIF check as the corrective branch, with the same
                        // stripped ID.
                        oValidaNif.RelatedPartyID = dr["DNI_CIF"].ToString().Replace(".", "").Replace("-", "");
                        oValidaNif.RelatedPartyName = dr["NAME"].ToString();
                        ValidarNifResponse valid = await oVerifactu.ValidarNifAsync(oValidaNif);
                        if (valid.ResultCode == 0)
                        {
                            //Obligatorios de la petición
                            oCreaFact.InvoiceType = "F1";
                            // The ID is built the same way as in the other two branches.
                            oCreaFact.InvoiceID = cadenaInicial+dr["EjercicioCode"]?.ToString() + "-" + dr["DelegacionCode"]?.ToString() + "-" + dr["SerieCode"]?.ToString() + "-" + dr["NumeroDoc"]?.ToString();
                            oCreaFact.InvoiceDate = DateTime.Parse(dr["Fecha_Doc"].ToString()).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
                            oCreaFact.RelatedPartyID = dr["DNI_CIF"].ToString().Replace(".", "").Replace("-", "");
                            oCreaFact.RelatedPartyName = dr["NAME"].ToString();

                            oCreaFact.Text = "FACTURA DE VENTAS";



                            oCreaFact.TaxItems = ImpuestosFactura(dr);

                            // A full invoice sends the party and tax items but no rectification
                            // items.
                            oCreaResp = await oVerifactu.CrearInvoiceAsync(oCreaFact);
                            if (oCreaResp.ResultCode == 0 && oCreaResp.Return.ErrorCode == null)
                            {
                                FAV_VerifactuParam rVerifactuData = new FAV_VerifactuParam();
                                rVerifactuData.DocId = eDociID;
                                rVerifactuData.Fecha_Facturacion = DateTime.Now;
                                string urlFacturar = UserLoginCache.urlFacturar;
                                urlFacturar = urlFacturar.Replace("xxservidor", UserLoginCache.ConfVerifactuServidor);
                                urlFacturar = urlFacturar.Replace("xxpuerto", UserLoginCache.ConfVerifactuPuerto);
                                rVerifactuData.LlamadaUrl = urlFacturar;
                                string request = JsonConvert.SerializeObject(oCreaFact, Formatting.Indented) ?? "";
                                rVerifactuData.FrontBody = request;
                                rVerifactuData.ValidationUrl = oCreaResp.Return.ValidationUrl.ToString();
                                rVerifactuData.QrCodeUrl = oCreaResp.Return.QrCodeUrl.ToString();
                                rVerifactuData.ResultCode = oCreaResp.ResultCode.ToString();
                                rVerifactuData.ResultDescription = oCreaResp.ResultMessage.ToString();
                                rVerifactuData.ErrorCode = "0";
                                rVerifactuData.ErrorDescription = "";
                                rVerifactuData.QRImage = Convert.FromBase64String(oCreaResp.Return.QrCode);
                                rVerifactuData.Request = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(oCreaResp.Return));
                                this.Verifactu_CrearFAV(rVerifactuData);
                                return true;
                            }
                            MessageBox.Show(oCreaResp.Return.ErrorDescription);
                        }
                        else { MessageBox.Show("Formato DNI cliente no valido, factura no registrada"); }

                    }
                }
                // Reached when the row count is not one, or when a branch failed after showing its
                // message.
                return false;
            }
            else return true;
        }

    }
}
