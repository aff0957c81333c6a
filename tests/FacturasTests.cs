/*
 * Tests the invoicing model against a real database. Each test builds source documents with
 * Documentos.Crear, runs one TFacturasModel operation, then checks the rows it wrote with raw SQL
 * through a separate SqlBase. xUnit constructs the class anew for every test, so each test gets a
 * fresh database, a new customer Guid and the same login cache settings. Numero and Importe read
 * the first cell of a query that returns one row.
 */
using System;
using System.Data;
using System.Linq;
using Common.Cache;
using DataServer;
using DataServer.Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Invoicing, orders, statements and the dashboard through TFacturasModel, each test on a fresh
    /// database made from the schema scripts. Every document line is worth 10 € a unit at 21 % VAT.
    /// </summary>
    public class FacturasTests
    {
        /// <summary>
        /// Customer id that every Documento call writes its documents for; the statement query
        /// later filters by it.
        /// </summary>
        private readonly Guid cliente = Guid.NewGuid();
        /// <summary>
        /// Connection for setup and checking queries, separate from the models under test.
        /// </summary>
        private readonly SqlBase bd = new SqlBase();

        public FacturasTests()
        {
            EntryAssembly.Ensure();
            // Rebuilds the database for each test, so the invoice numbers expected below start
            // again at 1.
            TestDatabase.Fresh();
            // These static cache values are shared by the whole process, so each test sets company
            // 01 and user admin again before writing documents.
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
            UserLoginCache.ConfVerifactu = false;
        }

        /// <summary>
        /// The first argument names the returned table; no parameters are passed, so values are
        /// written into the SQL text itself.
        /// </summary>
        private DataTable Consulta(string sql) => bd.SqlSelect("consulta", sql);

        /// <summary>
        /// Takes the first column of the first row; a query with no rows throws instead of giving
        /// 0, and Convert throws on a null sum.
        /// </summary>
        private long Numero(string sql) => Convert.ToInt64(Consulta(sql).Rows[0][0]);

        private decimal Importe(string sql) => Convert.ToDecimal(Consulta(sql).Rows[0][0]);

        private void Grabar(SqlBase model, DataTable tabla) => Documentos.Grabar(model, tabla);

        /// <summary>
        /// Creates a document of the given type for this test's customer with one line per quantity
        /// and returns its DocId; Documento("ALBA-V", 2, 3) gives a two-line note of 5 units.
        /// </summary>
        private long Documento(string tipo, params decimal[] cantidades) => Documentos.Crear(tipo, cliente, cantidades);

        /// <summary>
        /// Builds the one-column DocId table that the model methods take in place of a single
        /// DocId, as in FacturarAlbaranCliente(0, Lista(b, c), ...).
        /// </summary>
        private static DataTable Lista(params long[] docIds)
        {
            var dt = new DataTable();
            dt.Columns.Add("DocId", typeof(long));
            foreach (long docId in docIds)
                dt.Rows.Add(docId);
            return dt;
        }

        [Fact]
        public void FacturarAlbaranesClienteDaUnaFacturaConSusLineasYElNumeroSiguiente()
        {
            // Note a becomes an invoice on its own, and b and c (1 and 4 units) are invoiced
            // together through the list. That gives two invoices, numbered 1 and 2 in the default
            // sales series.
            long a = Documento("ALBA-V", 2, 3), b = Documento("ALBA-V", 1), c = Documento("ALBA-V", 4);
            var albaranes = new TFacturasModel("ALBA-V");

            Assert.True(albaranes.FacturarAlbaranCliente(a, null, DateTime.Now, "G"));
            Assert.True(albaranes.FacturarAlbaranCliente(0, Lista(b, c), DateTime.Now, "G"));

            DataTable facturas = Consulta("select DocId, NumeroDoc, SerieCode from TDocumentos_FAV_Cab order by DocId");
            Assert.Equal(new[] { "1", "2" }, facturas.Rows.Cast<DataRow>().Select(r => r["NumeroDoc"].ToString()));
            Assert.All(facturas.Rows.Cast<DataRow>(), r => Assert.Equal(UserLoginCache.DefaultSerieFacV, r["SerieCode"].ToString()));
            long f1 = Convert.ToInt64(facturas.Rows[0]["DocId"]), f2 = Convert.ToInt64(facturas.Rows[1]["DocId"]);
            // Each invoice line keeps the note it came from: both of a's lines carry DocId_Albaran
            // = a.
            Assert.Equal(2, Numero($"select count(*) from TDocumentos_FAV_Lineas where DocId={f1} and DocId_Albaran={a}"));
            // 1 + 4 units from b and c.
            Assert.Equal(5, Numero($"select sum(nCantidad) from TDocumentos_FAV_Lineas where DocId={f2}"));
            // The combined invoice's total equals the sum of the two notes' totals.
            Assert.Equal(Importe($"select sum(nImporteTOTAL) from TDocumentos_ALV_Cab where DocId in ({b},{c})"),
                         Importe($"select nImporteTOTAL from TDocumentos_FAV_Cab where DocId={f2}"));
            // The invoice lists back exactly the notes it was made from, order ignored.
            Assert.Equal(new[] { b, c }, albaranes.Select_Lista_RegistrosView_Albaranes_Facturados(f2).Rows.Cast<DataRow>()
                                                  .Select(r => Convert.ToInt64(r["DocId"])).OrderBy(d => d));
        }

        [Fact]
        public void FacturarAlbaranProveedorGuardaSuNumeroDeFactura()
        {
            // A supplier note of 2 + 1 units. The supplier's own invoice number FP-77 is stored in
            // NumeroDoc_FC, apart from NumeroDoc.
            long a = Documento("ALBA-C", 2, 1);

            Assert.True(new TFacturasModel("ALBA-C").FacturarAlbaranProveedor(a, null, "FP-77", DateTime.Now, "G"));

            DataTable factura = Consulta("select DocId, NumeroDoc, NumeroDoc_FC from TDocumentos_FAC_Cab");
            Assert.Single(factura.Rows);
            Assert.Equal("FP-77", factura.Rows[0]["NumeroDoc_FC"].ToString());
            long f = Convert.ToInt64(factura.Rows[0]["DocId"]);
            Assert.Equal(3, Numero($"select sum(nCantidad) from TDocumentos_FAC_Lineas where DocId={f} and DocId_Albaran={a}"));
            // The link table records which invoice absorbed the note.
            Assert.Equal(f, Numero($"select DocId_FACT from REL_ALBAC_FACTC where DocId_ALBA={a}"));
        }

        [Fact]
        public void GenerarPedidoClienteCopiaElPresupuesto()
        {
            // A quote of 1 + 2 units; GenerarPedidoCliente hands back the new order's DocId
            // through the ref argument.
            long presupuesto = Documento("PRES-V", 1, 2);
            long pedido = 0;

            Assert.True(new TFacturasModel("PRES-V").GenerarPedidoCliente(presupuesto, null, ref pedido));

            Assert.Equal(1, Numero($"select count(*) from TDocumentos_PEV_Cab where DocId={pedido}"));
            Assert.Equal(3, Numero($"select sum(nCantidad) from TDocumentos_PEV_Lineas where DocId={pedido}"));
            Assert.Equal(pedido, Numero($"select DocId_PEDI from REL_PRESV_PEDIV where DocId_PRESU={presupuesto}"));
        }

        [Fact]
        public void PedidoDeVariosPresupuestosSumaLasLineasDeTodos()
        {
            // Two quotes, of 2 units and of 3 + 1 units: 6 units at 10 € give the order's 60 €
            // subtotal before VAT.
            long a = Documento("PRES-V", 2), b = Documento("PRES-V", 3, 1);
            long pedido = 0;

            Assert.True(new TFacturasModel("PRES-V").GenerarPedidoCliente(0, Lista(a, b), ref pedido));

            Assert.Equal(60m, Importe($"select nGeneSubtotal from TDocumentos_PEV_Cab where DocId={pedido}"));
        }

        [Fact]
        public void LineaDeCantidadPrecioYDescuentoEnterosGuardaSusDecimales()
        {
            // The line is added through the model's new-row template with only quantity, price,
            // discount and VAT set. The saved discount and net amounts must therefore be computed
            // on save.
            long a = Documento("ALBA-V");
            var albaranes = new TFacturasModel("ALBA-V");
            DataTable lin = albaranes.Select_NewRow_RegistroLinea(a, 0);
            lin.Rows[0]["CodeArticulo"] = "ART1";
            lin.Rows[0]["nCantidad"] = 3;
            lin.Rows[0]["nPrecio"] = 7;
            lin.Rows[0]["nPorcDto"] = 10;
            lin.Rows[0]["nPorcIva"] = 21;
            Grabar(albaranes, lin);

            DataTable importes = Consulta($"select nImporteDto, nImporteNeto from TDocumentos_ALV_Lineas where DocId={a}");
            // 3 × 7 = 21, and 10 % off gives a 2.10 discount and an 18.90 net amount; whole-number
            // inputs must still give these cents.
            Assert.Equal(2.10m, Convert.ToDecimal(importes.Rows[0]["nImporteDto"]));
            Assert.Equal(18.90m, Convert.ToDecimal(importes.Rows[0]["nImporteNeto"]));
        }

        [Fact]
        public void AlbaranSeAgregaYSeQuitaDeUnaFactura()
        {
            long a = Documento("ALBA-V", 1), b = Documento("ALBA-V", 2, 3);
            var albaranes = new TFacturasModel("ALBA-V");
            albaranes.FacturarAlbaranCliente(a, null, DateTime.Now, "G");
            // The only invoice in the fresh database.
            long f = Numero("select DocId from TDocumentos_FAV_Cab");

            // Adding b (2 + 3 units) to a's invoice (1 unit) gives 6 units. That is 60 € plus 21 %
            // VAT, or 72.60 €, in the recalculated header total.
            Assert.True(albaranes.AlbaranagregaraFactura(f, b));
            Assert.Equal(6, Numero($"select sum(nCantidad) from TDocumentos_FAV_Lineas where DocId={f}"));
            Assert.Equal(72.60m, Importe($"select nImporteTOTAL from TDocumentos_FAV_Cab where DocId={f}"));
            Assert.Equal(2, albaranes.Select_Lista_RegistrosView_Albaranes_Facturados(f).Rows.Count);

            // The note id is passed as a string. Removing b leaves a's 1 unit, 10 € + 2.10 € VAT =
            // 12.10 €, and only a in the invoice's note list.
            Assert.True(albaranes.EliminarAlbaranFactura(f, b.ToString()));
            Assert.Equal(1, Numero($"select sum(nCantidad) from TDocumentos_FAV_Lineas where DocId={f}"));
            Assert.Equal(12.10m, Importe($"select nImporteTOTAL from TDocumentos_FAV_Cab where DocId={f}"));
            Assert.Equal(new[] { a }, albaranes.Select_Lista_RegistrosView_Albaranes_Facturados(f).Rows.Cast<DataRow>()
                                               .Select(r => Convert.ToInt64(r["DocId"])));
        }

        [Fact]
        public void ExtractoKpiYUltimosMovimientosSalenCalculados()
        {
            // 10 units at 10 € invoiced: 100 € before VAT, 121 € with it.
            long a = Documento("ALBA-V", 10);
            new TFacturasModel("ALBA-V").FacturarAlbaranCliente(a, null, DateTime.Now, "G");
            long f = Numero("select DocId from TDocumentos_FAV_Cab");
            // Records a 21 € cash payment ('EF') against the invoice directly in the history
            // table; SqlSelect runs the INSERT with the parameters added just before.
            bd.SqlParams.Add("Code", Guid.NewGuid());
            bd.SqlParams.Add("DocId", f);
            bd.SqlSelect("THistorico_Doc_Pagos", "INSERT INTO THistorico_Doc_Pagos (Code, DocId, TipoDOCCode, TipoCode, Fecha, nImporte, CreateUser) " +
                                                 "VALUES (@Code, @DocId, 'FACT-V', 'EF', GETDATE(), 21, 'admin')");
            var facturas = new TFacturasModel("FACT-V");

            // The statement filters by the customer's Guid passed as text.
            DataTable extracto = facturas.Select_Lista_Saldos_Clientes(cliente.ToString());
            Assert.Equal(2, extracto.Rows.Count);
            Assert.Equal(100m, Convert.ToDecimal(extracto.Rows[0][6]));

            // The KPI query takes today's date as yyyy-MM-dd text and returns amounts already
            // formatted with a comma decimal and a euro sign, so 121 € reads 121,00 €.
            DataTable kpi = facturas.Select_KPI_VENTAS(DateTime.Now.ToString("yyyy-MM-dd"));
            Assert.Equal("121,00 €", kpi.Rows[0][0].ToString());
            Assert.Equal("1", kpi.Rows[0][2].ToString());
            Assert.Equal("121,00 €", kpi.Rows[0][3].ToString());

            DataTable movimientos = facturas.Select_UltimosMovimientos();
            // The 21 € payment does not cover the 121 € invoice, so the invoice is still shown as
            // pending collection.
            Assert.Contains(movimientos.Rows.Cast<DataRow>(), r => r["Importe"].ToString() == "121,00 €" && r["ESTADO"].ToString() == "Pendiente de cobro");
        }

        [Fact]
        public void SqlWriteInsertaModificaYBorraSegunElEstadoDeLaFila()
        {
            long docId = Documento("ALBA-V");
            var albaranes = new TFacturasModel("ALBA-V");

            DataTable cab = albaranes.Select_Id_Registro(docId);
            Assert.Single(cab.Rows);
            cab.Rows[0]["Name"] = "OTRO NOMBRE";
            Grabar(albaranes, cab);
            Assert.Equal("OTRO NOMBRE", albaranes.Select_Id_Registro(docId).Rows[0]["Name"].ToString());

            // Delete only marks the row as Deleted, which is the state SqlWrite turns into a
            // delete; SqlWrite takes the table's DataSet rather than the table.
            cab.Rows[0].Delete();
            var ds = cab.DataSet;
            albaranes.SqlWrite(ds, true);
            Assert.Empty(albaranes.Select_Id_Registro(docId).Rows);
        }
    }
}
