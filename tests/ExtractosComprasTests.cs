/*
 * Exercises the dialogs that lists open on their selected row: a customer's and a supplier's
 * statement, a printed purchase invoice, and the dialog that adds or removes delivery notes on a
 * purchase invoice. Data is prepared directly: third parties with Tercero, documents with
 * Documentos.Crear, purchase invoices with Facturar and payments with Pagar. Each dialog is
 * handled by a UiHelper.WhenShown callback registered before the button that shows it. The
 * callbacks close their dialog in finally, so the dialog closes and the click returns even when a
 * check inside throws. What the callbacks capture is asserted after the click returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataServer;
using DataServer.Models;
using Escritorio.Comunes;
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
using Escritorio.Forms.Maestros;
using Xunit;
using static Tests.StartTests;

namespace Tests
{
    /// <summary>
    /// The dialogs the lists open for the selected row: the statement of a customer or supplier
    /// and the delivery notes of a purchase invoice, as a user drives them from the dashboard, each
    /// test on a fresh database.
    /// </summary>
    public class ExtractosComprasTests : IDisposable
    {
        /// <summary>
        /// A random id with no third-party row created for it, used as the owner of notes and
        /// invoices that no listed third party owns.
        /// </summary>
        private readonly Guid proveedor = Guid.NewGuid();
        private readonly SqlBase bd = new SqlBase();

        public ExtractosComprasTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>A third party of the type, as its list shows it.</summary>
        internal static Guid Tercero(string tipo, string nombre)
        {
            var model = new TTerceroModel(tipo);
            // The new row already carries its Id, which is returned once SqlWrite has saved the
            // row.
            DataTable nuevo = model.Select_NewRow_Registro();
            nuevo.Rows[0]["CodeTipoTercero"] = tipo;
            nuevo.Rows[0]["Name"] = nombre;
            nuevo.Rows[0]["CreateUser"] = "admin";
            Documentos.Grabar(model, nuevo);
            return (Guid)nuevo.Rows[0]["Id"];
        }

        /// <summary>A payment of the invoice, as the treasury records it.</summary>
        private void Pagar(string tipoDoc, long factura, decimal importe)
        {
            // The parameters are added before SqlSelect runs the INSERT; TipoCode is fixed to EF
            // and the date comes from the server's GETDATE().
            bd.SqlParams.Add("Code", Guid.NewGuid());
            bd.SqlParams.Add("DocId", factura);
            bd.SqlParams.Add("Tipo", tipoDoc);
            bd.SqlParams.Add("Importe", importe);
            bd.SqlSelect("THistorico_Doc_Pagos", "INSERT INTO THistorico_Doc_Pagos (Code, DocId, TipoDOCCode, TipoCode, Fecha, nImporte, CreateUser) " +
                                                 "VALUES (@Code, @DocId, @Tipo, 'EF', GETDATE(), @Importe, 'admin')");
        }

        /// <summary>
        /// Opens the list from the dashboard, selects the third party's row and presses Extracto;
        /// gives the balance label, the rows and whether the id column is shown.
        /// </summary>
        private static Tuple<string, int, bool> Extracto<TLista>(frmPrincipal panel, string nombre, Action<frmExtractoTercero> acciones = null) where TLista : Form, new()
        {
            panel.AbrirFormulario<TLista>();
            var lista = panel.pCentral.Controls.OfType<TLista>().Single();
            var filas = Control<DataGridView>(lista, "dtgDatos");
            // Single fails if no row or several rows match the trimmed name, so each third party
            // in a test needs a distinct name.
            filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().Single(f => f.Cells["Nombre"].Value.ToString().Trim() == nombre).Cells["Nombre"];
            Tuple<string, int, bool> visto = null;
            // Records the balance label, the row count and whether DocId is visible, runs the
            // optional actions while the statement is open, and then closes it so btnExtracto's
            // click returns.
            UiHelper.WhenShown<frmExtractoTercero>(extracto =>
            {
                try
                {
                    var movimientos = Control<DataGridView>(extracto, "dtgDatos");
                    visto = Tuple.Create(Control<Label>(extracto, "lblSaldo").Text, movimientos.Rows.Count, movimientos.Columns["DocId"].Visible);
                    acciones?.Invoke(extracto);
                }
                finally { extracto.Close(); }
            });
            Control<Button>(lista, "btnExtracto").PerformClick();
            return visto;
        }

        /// <summary>The balance label is the amount followed by " €".</summary>
        private static void SaldoEs(decimal saldo, string etiqueta)
        {
            Assert.EndsWith(" €", etiqueta);
            // decimal.Parse uses the current culture, so where the comma is the decimal separator
            // a label of 88,90 € parses to 88.90.
            Assert.Equal(saldo, decimal.Parse(etiqueta.Substring(0, etiqueta.Length - 2)));
        }

        [Fact]
        public void ElExtractoDeUnClienteMuestraSuSaldoYSeImprime()
        {
            var panel = AbrirPanel();
            Guid cliente = Tercero("CLI", "CLIENTE EXTRACTO");
            // Each unit costs 10 plus 21 %, so f1 is (2+3)×10×1.21 = 60,50 and the second invoice
            // 4×10×1.21 = 48,40; the invoice of OTRO CLIENTE must stay out of the statement.
            long f1 = Documentos.Crear("FACT-V", cliente, 2, 3);
            Documentos.Crear("FACT-V", cliente, 4);
            Documentos.Crear("FACT-V", Tercero("CLI", "OTRO CLIENTE"), 8);
            Pagar("FACT-V", f1, 20);
            DataTable impreso = null;

            // The statement's own btnExtracto prints it; the report's dt is kept and the report
            // closed inside the statement's callback.
            var visto = Extracto<frmClientesLista>(panel, "CLIENTE EXTRACTO", extracto =>
            {
                UiHelper.WhenShown<frmInformes>(informe =>
                {
                    impreso = informe.dt;
                    informe.Close();
                });
                Control<Button>(extracto, "btnExtracto").PerformClick();
            });

            // 60,50 + 48,40 invoiced, 20 paid; the statement's own layout hides the document id.
            SaldoEs(88.90m, visto.Item1);
            Assert.Equal(3, visto.Item2);
            Assert.False(visto.Item3);
            Assert.Equal(3, impreso.Rows.Count);
        }

        [Fact]
        public void ElExtractoDeUnProveedorMuestraSuSaldo()
        {
            var panel = AbrirPanel();
            Guid otro = Tercero("PRO", "PROVEEDOR EXTRACTO");
            // Each note is turned into a purchase invoice, and the payment is recorded as FACT-C:
            // 1 unit gives 12,10, and the second invoice belongs to the id that has no row.
            long factura = Facturar(Documentos.Crear("ALBA-C", otro, 1));
            Pagar("FACT-C", factura, 2);
            Facturar(Documentos.Crear("ALBA-C", proveedor, 5));

            var visto = Extracto<frmProveedoresLista>(panel, "PROVEEDOR EXTRACTO");

            // 12,10 invoiced, 2 paid.
            SaldoEs(10.10m, visto.Item1);
            Assert.Equal(2, visto.Item2);
        }

        /// <summary>Answers the next message box with the button given, after keeping its text.</summary>
        private static Func<string> Responder(Func<ControlesVB_DLL.MessageBox, Button> boton)
        {
            // The closure captures texto, so the returned function gives the message only after
            // the box has been answered; callers read it after the click that shows the box.
            string texto = null;
            UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m =>
            {
                texto = m.LabelMsg.Text;
                boton(m).PerformClick();
            });
            return () => texto;
        }

        private static void Seleccionar(DataGridView rejilla, params long[] docIds)
        {
            // Selects exactly the rows whose DocId is listed and deselects every other row.
            foreach (DataGridViewRow fila in rejilla.Rows)
                fila.Selected = docIds.Contains(Convert.ToInt64(fila.Cells["DocId"].Value));
        }

        /// <summary>
        /// Sorted, so comparisons do not depend on the order of the grid's rows.
        /// </summary>
        private static long[] DocIds(DataGridView rejilla) =>
            rejilla.Rows.Cast<DataGridViewRow>().Select(f => Convert.ToInt64(f.Cells["DocId"].Value)).OrderBy(d => d).ToArray();

        /// <summary>
        /// Reads REL_ALBAC_FACTC directly, to check which notes the invoice is linked to after the
        /// dialog.
        /// </summary>
        private long[] AlbaranesDe(long factura) =>
            bd.SqlSelect("rel", $"select DocId_ALBA from REL_ALBAC_FACTC where DocId_FACT={factura} order by DocId_ALBA")
              .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();

        /// <summary>The purchase invoice made from the note, as invoicing a supplier note does.</summary>
        private long Facturar(long albaran)
        {
            // FP-1 is the number the printed invoice shows; the new invoice is taken as the
            // largest DocId in the header table, which holds only while no later invoice exists.
            new TFacturasModel("ALBA-C").FacturarAlbaranProveedor(albaran, null, "FP-1", DateTime.Now, "G");
            return Convert.ToInt64(bd.SqlSelect("f", "select max(DocId) from TDocumentos_FAC_Cab").Rows[0][0]);
        }

        /// <summary>Opens the purchase invoices from the dashboard and presses Albaranes on its only row.</summary>
        private static void GestionarAlbaranes(frmPrincipal panel, Action<frmGestionarAlbaranesFacturadosCompras> acciones)
        {
            panel.AbrirFormulario<frmFacturasCompras>();
            var lista = panel.pCentral.Controls.OfType<frmFacturasCompras>().Single();
            // Exactly one invoice, so btnAlbaranes acts on it without a row being chosen.
            Assert.Equal(1, Control<DataGridView>(lista, "dtgDatos").Rows.Count);
            UiHelper.WhenShown<frmGestionarAlbaranesFacturadosCompras>(dialogo =>
            {
                try { acciones(dialogo); }
                finally { dialogo.Close(); }
            });
            Control<Button>(lista, "btnAlbaranes").PerformClick();
        }

        [Fact]
        public void UnaFacturaRecibidaSeImprimeDesdeSuListaConSuNumeroDeProveedor()
        {
            var panel = AbrirPanel();
            // The invoice of 2 and 1 units totals 3×10×1.21 = 36,30, and both its lines carry
            // FP-1; the second invoice shows that the selected invoice is the one printed.
            long factura = Facturar(Documentos.Crear("ALBA-C", proveedor, 2, 1));
            Facturar(Documentos.Crear("ALBA-C", Guid.NewGuid(), 5));
            panel.AbrirFormulario<frmFacturasCompras>();
            var lista = panel.pCentral.Controls.OfType<frmFacturasCompras>().Single();
            var filas = Control<DataGridView>(lista, "dtgDatos");
            // The current cell chooses which of the two invoices btnImprimir prints.
            filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().Single(f => Convert.ToInt64(f.Cells["DocId"].Value) == factura).Cells["Num_Doc"];
            Tuple<string, ILookup<string, DataRow>> visto = null;
            UiHelper.WhenShown<frmInformes>(informe =>
            {
                // Gives the report's resource name and its data rows grouped by data set name.
                visto = InformesTests.Visto(informe);
                informe.Close();
            });
            Control<Button>(lista, "btnImprimir").PerformClick();

            Assert.Equal("Escritorio.Informes.Report_DocFacturasRecibidas.rdlc", visto.Item1);
            Assert.Equal(new[] { "FP-1", "FP-1" }, visto.Item2["ds_FacturasEmitidas"].Select(r => r["NumeroDoc_Cab"].ToString()));
            Assert.Equal("36,30", visto.Item2["ds_PieFacturasEmitidas"].Single()["Imp_Total_Documento_Pie"]);
        }

        [Fact]
        public void AlbaranesSeAgreganYSeQuitanDeUnaFacturaDeCompras()
        {
            var panel = AbrirPanel();
            // Three notes for the supplier and one for another; once a is invoiced, the pending
            // list should hold only b and c.
            long a = Documentos.Crear("ALBA-C", proveedor, 1), b = Documentos.Crear("ALBA-C", proveedor, 2), c = Documentos.Crear("ALBA-C", proveedor, 4);
            Documentos.Crear("ALBA-C", Guid.NewGuid(), 8);
            long factura = Facturar(a);
            long[] pendientes = null, tras_agregar = null, tras_quitar = null;

            GestionarAlbaranes(panel, dialogo =>
            {
                var facturados = Control<DataGridView>(dialogo, "dtgDatos");
                var pdtes = Control<DataGridView>(dialogo, "dtgDatosPdtes");
                pendientes = DocIds(pdtes);
                Seleccionar(pdtes, b);
                // Answers the confirmation box with its second button before btnFacturar's click
                // returns.
                Responder(m => m.UcBoton2);
                Control<Button>(dialogo, "btnFacturar").PerformClick();
                tras_agregar = DocIds(facturados);
                // The last row, clicked as a user does (its cell current).
                facturados.CurrentCell = facturados.Rows[facturados.Rows.Count - 1].Cells[1];
                // Only b is selected for removal, even though the current cell sits on the last
                // row.
                Seleccionar(facturados, b);
                Responder(m => m.UcBoton2);
                Control<Button>(dialogo, "btnDeleteAlbaran").PerformClick();
                tras_quitar = DocIds(facturados);
            });

            Assert.Equal(new[] { b, c }, pendientes);
            Assert.Equal(new[] { a, b }, tras_agregar);
            Assert.Equal(new[] { a }, tras_quitar);
            Assert.Equal(new[] { a }, AlbaranesDe(factura));
            // The invoice lines add up to a's single unit, so b's line left with its note.
            Assert.Equal(1, Convert.ToInt32(bd.SqlSelect("n", $"select sum(nCantidad) from TDocumentos_FAC_Lineas where DocId={factura}").Rows[0][0]));
        }

        [Fact]
        public void ElUnicoAlbaranDeUnaFacturaNoSeQuita()
        {
            var panel = AbrirPanel();
            long a = Documentos.Crear("ALBA-C", proveedor, 1);
            Documentos.Crear("ALBA-C", proveedor, 2);
            long factura = Facturar(a);
            Func<string> aviso = null;

            GestionarAlbaranes(panel, dialogo =>
            {
                Seleccionar(Control<DataGridView>(dialogo, "dtgDatos"), a);
                // a is the only note on the invoice, so removing it is refused; the warning's text
                // is kept and the box answered with its third button.
                aviso = Responder(m => m.UcBoton3);
                Control<Button>(dialogo, "btnDeleteAlbaran").PerformClick();
            });

            Assert.Contains("Debe dejar al menos un albaran", aviso());
            Assert.Equal(new[] { a }, AlbaranesDe(factura));
        }
    }
}
