/*
 * Checks Verifactu registration of sales invoices, and the printing of invoices and tickets,
 * against an external Verifactu service and a print queue. Each test runs on a fresh database copy
 * with company 01 and user admin already in the session. A WindowsFormsSynchronizationContext is
 * installed so that code after an await comes back to this thread; Esperar and Resultado pump
 * messages so those continuations can run while the test waits. ActivarVerifactu gives each test a
 * random seller ID, because the service keeps earlier registrations. Results are read back from
 * TDocumentos_FAV_Verifactu, and printed output is read as text from new PDF files through
 * pdftotext.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Cache;
using DataServer;
using DataServer.Models;
using Escritorio.Clases_ImpresoraTicket;
using Escritorio.Comunes;
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.StartTests;

namespace Tests
{
    /// <summary>
    /// Verifactu registration against the stand-in of stubs/services.sh (https://127.0.0.1:8443/,
    /// the TEST environment of the starting rows) and tickets printed on its CUPS printer PDF, whose
    /// pages land as PDF files in /var/lib/escritorio-standins/print. Each test on a fresh database;
    /// the stand-in keeps what it registered, so each test registers under a seller of its own.
    /// </summary>
    public class VerifactuTicketsTests : IDisposable
    {
        /// <summary>
        /// Printed pages arrive here as PDF files; listing the folder before printing lets Impreso
        /// pick out only the new ones.
        /// </summary>
        private const string Impresos = "/var/lib/escritorio-standins/print";
        private readonly SqlBase bd = new SqlBase();
        /// <summary>
        /// Captured before the constructor replaces it, and restored in Dispose so later tests do
        /// not inherit the forms context.
        /// </summary>
        private readonly SynchronizationContext contexto = SynchronizationContext.Current;

        public VerifactuTicketsTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
            // These preset the session values that login would fill in, since most tests call the
            // models without opening the panel.
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
            // As in the program: what follows an await comes back to this thread's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // ConfVerifactu is a static session flag, so it is reset here; otherwise a later test
            // would start with Verifactu on.
            UserLoginCache.ConfVerifactu = false;
            SynchronizationContext.SetSynchronizationContext(contexto);
        }

        /// <summary>Runs the message loop until done, for at most 30 s.</summary>
        private static void Esperar(Func<bool> hecho)
        {
            var reloj = Stopwatch.StartNew();
            // Unlike the loop in StartTests, this one is bounded by time (30 s), since calls to
            // the service take varying time.
            while (!hecho() && reloj.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static T Resultado<T>(Task<T> tarea)
        {
            // Reading Result straight away could deadlock: the task's continuation must run on
            // this thread's message loop, which would be blocked. Pumping messages until the task
            // completes avoids that.
            Esperar(() => tarea.IsCompleted);
            Assert.True(tarea.IsCompleted, "the Verifactu stand-in did not answer");
            return tarea.Result;
        }

        /// <summary>
        /// Ordered by Id, so rows come in registration order; the simplified-then-rectifying check
        /// relies on this.
        /// </summary>
        private DataTable Registros() => bd.SqlSelect("TDocumentos_FAV_Verifactu", "select * from TDocumentos_FAV_Verifactu order by Id");

        /// <summary>Verifactu on in the company's settings, loaded as the company is picked.</summary>
        private void ActivarVerifactu()
        {
            // The seller ID is "B" plus 12 hex characters. Parameters are added before each
            // statement, and the tests re-add them for every call.
            bd.SqlParams.Add("Vendedor", "B" + Guid.NewGuid().ToString("N").Substring(0, 12));
            bd.SqlSelect("Mae_Config_App", "UPDATE Mae_Config_App SET lVerifactuActivo = 1, Verifactu_SellerID = @Vendedor, Verifactu_CompanyName = 'MI EMPRESA'");
            // Reloads the company settings so the session sees Verifactu switched on.
            new BussinessModel().CargarValoresApp("01");
        }

        /// <summary>
        /// The highest DocId is taken to be the invoice created last.
        /// </summary>
        private long UltimaFactura() => Convert.ToInt64(bd.SqlSelect("f", "select max(DocId) from TDocumentos_FAV_Cab").Rows[0][0]);

        [Fact]
        public void FacturarConVerifactuRegistraLaFacturaYGuardaSuQrYSuUrl()
        {
            ActivarVerifactu();
            long albaran = Documentos.Crear("ALBA-V", Guid.NewGuid(), 2, 3);

            // Registration completes after this call returns, so the test waits for the row to
            // appear.
            Assert.True(new TFacturasModel("ALBA-V").FacturarAlbaranCliente(albaran, null, DateTime.Now, "G"));
            Esperar(() => Registros().Rows.Count > 0);

            DataRow registro = Registros().Rows.Cast<DataRow>().Single();
            Assert.Equal(UltimaFactura(), Convert.ToInt64(registro["DocId"]));
            // A ResultCode of "0" is stored for an accepted registration.
            Assert.Equal("0", registro["ResultCode"].ToString());
            Assert.StartsWith("https://127.0.0.1:8443/", registro["ValidationUrl"].ToString());
            Assert.StartsWith("https://127.0.0.1:8443/", registro["QrCodeUrl"].ToString());
            // FrontBody holds the JSON text sent; F1 is the ordinary invoice type.
            Assert.Contains("\"InvoiceType\": \"F1\"", registro["FrontBody"].ToString());
            // The QR is stored as the PNG image the service sent.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ((byte[])registro["QRImage"]).Take(4));
        }

        [Fact]
        public void UnaFacturaConDosTiposDeIvaSeRegistraConLosDos()
        {
            ActivarVerifactu();
            long albaran = Documentos.Crear("ALBA-V", Guid.NewGuid(), 2, 3);
            bd.SqlParams.Add("DocId", albaran);
            // The quantity-3 line moves to 10 % VAT, and the header gets matching subtotals: 20 at
            // the general rate and 30 at the reduced rate.
            bd.SqlSelect("TDocumentos_ALV_Lineas", "UPDATE TDocumentos_ALV_Lineas SET nPorcIva = 10 WHERE DocId = @DocId AND nCantidad = 3");
            bd.SqlParams.Add("DocId", albaran);
            bd.SqlSelect("TDocumentos_ALV_Cab", "UPDATE TDocumentos_ALV_Cab SET nReduPorcIva = 10, nGeneSubtotal = 20, nReduSubtotal = 30 WHERE DocId = @DocId");

            Assert.True(new TFacturasModel("ALBA-V").FacturarAlbaranCliente(albaran, null, DateTime.Now, "G"));
            Esperar(() => Registros().Rows.Count > 0);

            // What the service registered: a tax item per band and the invoice's total.
            JObject registrada = JObject.Parse(Encoding.UTF8.GetString((byte[])Registros().Rows[0]["Request"]));
            // One tax item per band, in the order 21 then 10.
            Assert.Equal(new[] { 21d, 10d }, registrada["TaxItems"].Select(t => (double)t["TaxRate"]));
            Assert.Equal(Convert.ToDecimal(bd.SqlSelect("f", $"select nImporteTOTAL from TDocumentos_FAV_Cab where DocId = {UltimaFactura()}").Rows[0][0]),
                         (decimal)registrada["TotalAmount"]);
        }

        [Fact]
        public void LaFacturaSimplificadaYLaRectificativaSeRegistranConSuTipo()
        {
            var albaranes = new TFacturasModel("ALBA-V");
            // The trailing true makes this the simplified invoice.
            albaranes.FacturarAlbaranCliente(Documentos.Crear("ALBA-V", Guid.NewGuid(), 1), null, DateTime.Now, "G", true);
            long simplificada = UltimaFactura();
            albaranes.FacturarAlbaranCliente(Documentos.Crear("ALBA-V", Guid.NewGuid(), 2), null, DateTime.Now, "G");
            var facturas = new TFacturasModel("FACT-V");
            long rectificativa = facturas.AnularFactura(DateTime.Now.Year.ToString(), "00", UltimaFactura(), "F/2");
            // Verifactu is switched on only after both invoices exist, so neither is registered
            // automatically. The two registrations then come only from the explicit calls below,
            // in a known order.
            ActivarVerifactu();

            Assert.True(Resultado(facturas.GenerarFacturaElectronica(simplificada)));
            Assert.True(Resultado(facturas.GenerarFacturaElectronica(rectificativa)));

            DataRow[] registros = Registros().Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { simplificada, rectificativa }, registros.Select(r => Convert.ToInt64(r["DocId"])));
            Assert.Contains("\"InvoiceType\": \"F2\"", registros[0]["FrontBody"].ToString());
            Assert.Contains("\"InvoiceType\": \"R1\"", registros[1]["FrontBody"].ToString());
            Assert.Contains("\"InvoiceID\": \"F/2\"", registros[1]["FrontBody"].ToString());
        }

        [Fact]
        public void UnaFacturaYaRegistradaSeRechazaConSuMensajeYNoSeGuarda()
        {
            new TFacturasModel("ALBA-V").FacturarAlbaranCliente(Documentos.Crear("ALBA-V", Guid.NewGuid(), 1), null, DateTime.Now, "G");
            long factura = UltimaFactura();
            // Switched on after invoicing, so the explicit call below is the first and only
            // registration.
            ActivarVerifactu();
            var facturas = new TFacturasModel("FACT-V");
            Assert.True(Resultado(facturas.GenerarFacturaElectronica(factura)));

            string aviso = null;
            // Armed before the repeated registration, whose refusal shows a message box; Form
            // matches the first visible form of any type.
            UiHelper.WhenShown<Form>(m =>
            {
                // Mono's message box keeps its text in this field.
                aviso = m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m).ToString();
                // Closing the box ends its modal loop, so the task can finish.
                m.Close();
            });
            Assert.False(Resultado(facturas.GenerarFacturaElectronica(factura)));

            // The service's own description of the refusal.
            Assert.Contains("duplicado", aviso);
            // Still one row, so the refused attempt was not saved.
            Assert.Single(Registros().Rows);
        }

        /// <summary>Prints the only sales invoice from its list (Imprimir) and acts on the report window.</summary>
        private static void ImprimirFactura(frmPrincipal panel, Action<frmInformes> act)
        {
            // The first row is made the current cell so Imprimir acts on it. The report-window
            // wait is armed before the click, and closing the window lets the click return.
            panel.AbrirFormulario<frmFacturasVentas>();
            var lista = panel.pCentral.Controls.OfType<frmFacturasVentas>().Single();
            var filas = Control<DataGridView>(lista, "dtgDatos");
            filas.CurrentCell = filas.Rows[0].Cells["Num_Doc"];
            UiHelper.WhenShown<frmInformes>(informe =>
            {
                act(informe);
                informe.Close();
            });
            Control<Button>(lista, "btnImprimir").PerformClick();
        }

        [Fact]
        public void UnaFacturaRegistradaSeImprimeConSuQr()
        {
            ActivarVerifactu();
            new TFacturasModel("ALBA-V").FacturarAlbaranCliente(Documentos.Crear("ALBA-V", Guid.NewGuid(), 1), null, DateTime.Now, "G");
            Esperar(() => Registros().Rows.Count > 0);
            // The QR file is deleted first, so the comparison at the end proves this print wrote
            // it.
            string qr = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "QR", "qr.JPEG");
            string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FACT-V_" + UltimaFactura() + ".pdf");
            File.Delete(qr);

            // btnPdf exports the report to the PDF whose name is built above, from the document
            // type and the last DocId.
            ImprimirFactura(AbrirPanel(), informe => Control<Button>(informe, "btnPdf").PerformClick());

            // The report's text shows that the QR parameter was set.
            Assert.Contains("pQR: True", Texto(pdf));
            File.Delete(pdf);
            // The image file written for the report holds the same bytes as the stored QR.
            Assert.Equal((byte[])Registros().Rows[0]["QRImage"], File.ReadAllBytes(qr));
        }

        [Fact]
        public void FacturacionHaceUnaFacturaSimplificadaSoloHastaElLimite()
        {
            ActivarVerifactu();
            Guid cliente = Guid.NewGuid();
            // A 40-unit note and a 1-unit note for the same client.
            Documentos.Crear("ALBA-V", cliente, 40);
            long pequeno = Documentos.Crear("ALBA-V", cliente, 1);
            var panel = AbrirPanel();
            panel.AbrirFormulario<frmFacturacion>();
            var facturacion = panel.pCentral.Controls.OfType<frmFacturacion>().Single();
            var albaranes = Control<DataGridView>(facturacion, "dtgAlbaranes");
            // Asks for a simplified invoice; the wait below captures the refusal notice and closes
            // it with the third button.
            Control<CheckBox>(facturacion, "chkFacturaSimplificada").Checked = true;
            string aviso = null;
            UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m =>
            {
                aviso = Control<Label>(m, "LabelMsg").Text;
                m.UcBoton3.PerformClick();
            });

            // Both notes, 484,00 € + 12,10 €: above the limit of 400 €.
            Control<Button>(facturacion, "btnFacturar").PerformClick();
            Assert.Contains("simplificada", aviso);
            // The refusal creates no invoice at all.
            Assert.Equal(0L, Convert.ToInt64(bd.SqlSelect("f", "select count(*) from TDocumentos_FAV_Cab").Rows[0][0]));

            // Only the small note is then selected, matched by the DocId of its bound row.
            albaranes.ClearSelection();
            albaranes.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["DocId"]) == pequeno).Selected = true;
            Control<Button>(facturacion, "btnFacturar").PerformClick();
            Esperar(() => Registros().Rows.Count > 0);
            string layout = null;
            // Captures which embedded report layout the print uses.
            ImprimirFactura(panel, informe => layout = Control<ReportViewer>(informe, "reportViewer1").LocalReport.ReportEmbeddedResource);

            // The only invoice row is marked simplified.
            Assert.True(Convert.ToBoolean(bd.SqlSelect("f", "select lFacturaSimplificada from TDocumentos_FAV_Cab").Rows[0][0]));
            Assert.Contains("\"InvoiceType\": \"F2\"", Registros().Rows.Cast<DataRow>().Single()["FrontBody"].ToString());
            Assert.Equal("Escritorio.Informes.Report_DocFacturasEmitidasSimplificada.rdlc", layout);
        }

        [Fact]
        public void ValidarNifAceptaUnoBienFormadoYRechazaUnoMalFormado()
        {
            // Loads the company settings the NIF check reads.
            new BussinessModel().CargarValoresApp("01");
            var facturas = new TFacturasModel("FACT-V");

            // 12345678 mod 23 is 14, whose check letter is Z; A is the wrong letter for that
            // number.
            Assert.True(Resultado(facturas.ValidarNIFAsync("12345678Z", "CLIENTE")));
            Assert.False(Resultado(facturas.ValidarNIFAsync("12345678A", "CLIENTE")));
        }

        /// <summary>The text of the printed PDFs that were not there before, once one holds the text.</summary>
        private static string Impreso(string[] antes, string texto)
        {
            // Polls every 200 ms for up to 60 s, joining the text of new files with form feeds. If
            // the text never appears, whatever was found is returned, and the caller's assertions
            // fail.
            string impreso = "";
            var reloj = Stopwatch.StartNew();
            while (!impreso.Contains(texto) && reloj.Elapsed < TimeSpan.FromSeconds(60))
            {
                Thread.Sleep(200);
                impreso = string.Join("\f", Directory.GetFiles(Impresos, "*.pdf").Except(antes).Select(Texto));
            }
            return impreso;
        }

        private static string Texto(string pdf)
        {
            // -layout keeps the columns on their lines, so the regexes with \s+ can match whole
            // rows; "-" sends the text to standard output.
            var info = new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -") { RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8, UseShellExecute = false };
            using (var proceso = Process.Start(info))
            {
                // Reading is started before waiting, so a full output pipe cannot stall the
                // process. After 10 s the result is empty.
                Task<string> salida = proceso.StandardOutput.ReadToEndAsync();
                return proceso.WaitForExit(10000) ? salida.Result : "";
            }
        }

        [Theory]
        [InlineData(PrintTicket.TicketTipo.Formato58)]
        [InlineData(PrintTicket.TicketTipo.Formato80)]
        public void ElTicketDeUnAlbaranSeImprimeConSusLineasYTotales(PrintTicket.TicketTipo formato)
        {
            // Each theory case writes its ticket format into the settings before printing.
            bd.SqlParams.Add("Formato", (int)formato);
            bd.SqlSelect("Mae_Config_Tickets", "UPDATE Mae_Config_Tickets SET PrinterCajaFormato = @Formato");
            long albaran = Documentos.Crear("ALBA-V", Guid.NewGuid(), 2, 3);
            bd.SqlParams.Add("DocId", albaran);
            // The descriptions tell the two lines apart in the printed text.
            bd.SqlSelect("TDocumentos_ALV_Lineas", "UPDATE TDocumentos_ALV_Lineas SET Descripcion = CASE WHEN nCantidad = 2 THEN 'TORNILLOS' ELSE 'TUERCAS' END WHERE DocId = @DocId");
            // The nuts at 10 % VAT: a second band.
            bd.SqlParams.Add("DocId", albaran);
            bd.SqlSelect("TDocumentos_ALV_Lineas", "UPDATE TDocumentos_ALV_Lineas SET nPorcIva = 10 WHERE DocId = @DocId AND nCantidad = 3");
            bd.SqlParams.Add("DocId", albaran);
            // Header subtotals matching the two bands: 20 at 21 % and 30 at 10 %.
            bd.SqlSelect("TDocumentos_ALV_Cab", "UPDATE TDocumentos_ALV_Cab SET nGeneSubtotal = 20, nReduPorcIva = 10, nReduSubtotal = 30 WHERE DocId = @DocId");

            var panel = AbrirPanel();
            panel.AbrirFormulario<frmAlbaranVentas>();
            var lista = panel.pCentral.Controls.OfType<frmAlbaranVentas>().Single();
            var filas = Control<DataGridView>(lista, "dtgDatos");
            filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().Single(f => Convert.ToInt64(f.Cells["DocId"].Value) == albaran).Cells["Num_Doc"];
            // Snapshots of the PDFs and the spooled jobs, so only what this print adds is checked.
            string[] antes = Directory.GetFiles(Impresos, "*.pdf");
            string[] trabajos = Directory.GetFiles("/var/spool/cups", "d*");

            Control<Button>(lista, "btnTicket").PerformClick();

            // TUERCAS is the second line, so waiting for it waits for the full ticket.
            string impreso = Impreso(antes, "TUERCAS");
            Assert.Contains("ALBARÁN", impreso);
            Assert.Contains("MI EMPRESA", impreso);
            Assert.Matches(@"2,00\s+TORNILLOS\s+20,00 €", impreso);
            Assert.Matches(@"3,00\s+TUERCAS\s+30,00 €", impreso);
            // Each VAT band on its own line, then the totals: base, VAT and base + VAT.
            Assert.Matches(@"(?m)^\s*20,00 €\s+21,00 ?%\s+4,20 €\s+24,20 € *$", impreso);
            Assert.Matches(@"(?m)^\s*30,00 €\s+10,00 ?%\s+3,00 €\s+33,00 € *$", impreso);
            // Summed: base 50,00, VAT 7,20, total 57,20.
            Assert.Matches(@"50,00 €\s+7,20 €\s+57,20 €", impreso);
            // Then the paper is cut and the drawer opened: the printer's codes (feed 9 lines, cut;
            // drawer pulse) sent as raw jobs.
            string[] nuevos = Directory.GetFiles("/var/spool/cups", "d*").Except(trabajos).ToArray();
            Assert.Contains(nuevos, f => File.ReadAllBytes(f).SequenceEqual(new byte[] { 27, 100, 9, 29, 86, 0 }));
            Assert.Contains(nuevos, f => File.ReadAllBytes(f).SequenceEqual(new byte[] { 27, 112, 0, 25, 250 }));
        }
    }
}
