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
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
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
        private const string Impresos = "/var/lib/escritorio-standins/print";
        private readonly SqlBase bd = new SqlBase();
        private readonly SynchronizationContext contexto = SynchronizationContext.Current;

        public VerifactuTicketsTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
            // As in the program: what follows an await comes back to this thread's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            UserLoginCache.ConfVerifactu = false;
            SynchronizationContext.SetSynchronizationContext(contexto);
        }

        /// <summary>Runs the message loop until done, for at most 30 s.</summary>
        private static void Esperar(Func<bool> hecho)
        {
            var reloj = Stopwatch.StartNew();
            while (!hecho() && reloj.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static T Resultado<T>(Task<T> tarea)
        {
            Esperar(() => tarea.IsCompleted);
            Assert.True(tarea.IsCompleted, "the Verifactu stand-in did not answer");
            return tarea.Result;
        }

        private DataTable Registros() => bd.SqlSelect("TDocumentos_FAV_Verifactu", "select * from TDocumentos_FAV_Verifactu order by Id");

        /// <summary>Verifactu on in the company's settings, loaded as the company is picked.</summary>
        private void ActivarVerifactu()
        {
            bd.SqlParams.Add("Vendedor", "B" + Guid.NewGuid().ToString("N").Substring(0, 12));
            bd.SqlSelect("Mae_Config_App", "UPDATE Mae_Config_App SET lVerifactuActivo = 1, Verifactu_SellerID = @Vendedor, Verifactu_CompanyName = 'MI EMPRESA'");
            new BussinessModel().CargarValoresApp("01");
        }

        private long UltimaFactura() => Convert.ToInt64(bd.SqlSelect("f", "select max(DocId) from TDocumentos_FAV_Cab").Rows[0][0]);

        [Fact]
        public void FacturarConVerifactuRegistraLaFacturaYGuardaSuQrYSuUrl()
        {
            ActivarVerifactu();
            long albaran = Documentos.Crear("ALBA-V", Guid.NewGuid(), 2, 3);

            Assert.True(new TFacturasModel("ALBA-V").FacturarAlbaranCliente(albaran, null, DateTime.Now, "G"));
            Esperar(() => Registros().Rows.Count > 0);

            DataRow registro = Registros().Rows.Cast<DataRow>().Single();
            Assert.Equal(UltimaFactura(), Convert.ToInt64(registro["DocId"]));
            Assert.Equal("0", registro["ResultCode"].ToString());
            Assert.StartsWith("https://127.0.0.1:8443/", registro["ValidationUrl"].ToString());
            Assert.StartsWith("https://127.0.0.1:8443/", registro["QrCodeUrl"].ToString());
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
            bd.SqlSelect("TDocumentos_ALV_Lineas", "UPDATE TDocumentos_ALV_Lineas SET nPorcIva = 10 WHERE DocId = @DocId AND nCantidad = 3");
            bd.SqlParams.Add("DocId", albaran);
            bd.SqlSelect("TDocumentos_ALV_Cab", "UPDATE TDocumentos_ALV_Cab SET nReduPorcIva = 10, nGeneSubtotal = 20, nReduSubtotal = 30 WHERE DocId = @DocId");

            Assert.True(new TFacturasModel("ALBA-V").FacturarAlbaranCliente(albaran, null, DateTime.Now, "G"));
            Esperar(() => Registros().Rows.Count > 0);

            // What the service registered: a tax item per band and the invoice's total.
            JObject registrada = JObject.Parse(Encoding.UTF8.GetString((byte[])Registros().Rows[0]["Request"]));
            Assert.Equal(new[] { 21d, 10d }, registrada["TaxItems"].Select(t => (double)t["TaxRate"]));
            Assert.Equal(Convert.ToDecimal(bd.SqlSelect("f", $"select nImporteTOTAL from TDocumentos_FAV_Cab where DocId = {UltimaFactura()}").Rows[0][0]),
                         (decimal)registrada["TotalAmount"]);
        }

        [Fact]
        public void LaFacturaSimplificadaYLaRectificativaSeRegistranConSuTipo()
        {
            var albaranes = new TFacturasModel("ALBA-V");
            albaranes.FacturarAlbaranCliente(Documentos.Crear("ALBA-V", Guid.NewGuid(), 1), null, DateTime.Now, "G", true);
            long simplificada = UltimaFactura();
            albaranes.FacturarAlbaranCliente(Documentos.Crear("ALBA-V", Guid.NewGuid(), 2), null, DateTime.Now, "G");
            var facturas = new TFacturasModel("FACT-V");
            long rectificativa = facturas.AnularFactura(DateTime.Now.Year.ToString(), "00", UltimaFactura(), "F/2");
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
            ActivarVerifactu();
            var facturas = new TFacturasModel("FACT-V");
            Assert.True(Resultado(facturas.GenerarFacturaElectronica(factura)));

            string aviso = null;
            UiHelper.WhenShown<Form>(m =>
            {
                // Mono's message box keeps its text in this field.
                aviso = m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m).ToString();
                m.Close();
            });
            Assert.False(Resultado(facturas.GenerarFacturaElectronica(factura)));

            // The service's own description of the refusal.
            Assert.Contains("duplicado", aviso);
            Assert.Single(Registros().Rows);
        }

        [Fact]
        public void ValidarNifAceptaUnoBienFormadoYRechazaUnoMalFormado()
        {
            new BussinessModel().CargarValoresApp("01");
            var facturas = new TFacturasModel("FACT-V");

            Assert.True(Resultado(facturas.ValidarNIFAsync("12345678Z", "CLIENTE")));
            Assert.False(Resultado(facturas.ValidarNIFAsync("12345678A", "CLIENTE")));
        }

        /// <summary>The text of the printed PDFs that were not there before, once one holds the text.</summary>
        private static string Impreso(string[] antes, string texto)
        {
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
            var info = new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -") { RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8, UseShellExecute = false };
            using (var proceso = Process.Start(info))
            {
                Task<string> salida = proceso.StandardOutput.ReadToEndAsync();
                return proceso.WaitForExit(10000) ? salida.Result : "";
            }
        }

        [Theory]
        [InlineData(PrintTicket.TicketTipo.Formato58)]
        [InlineData(PrintTicket.TicketTipo.Formato80)]
        public void ElTicketDeUnAlbaranSeImprimeConSusLineasYTotales(PrintTicket.TicketTipo formato)
        {
            bd.SqlParams.Add("Formato", (int)formato);
            bd.SqlSelect("Mae_Config_Tickets", "UPDATE Mae_Config_Tickets SET PrinterCajaFormato = @Formato");
            long albaran = Documentos.Crear("ALBA-V", Guid.NewGuid(), 2, 3);
            bd.SqlParams.Add("DocId", albaran);
            bd.SqlSelect("TDocumentos_ALV_Lineas", "UPDATE TDocumentos_ALV_Lineas SET Descripcion = CASE WHEN nCantidad = 2 THEN 'TORNILLOS' ELSE 'TUERCAS' END WHERE DocId = @DocId");

            var panel = AbrirPanel();
            panel.AbrirFormulario<frmAlbaranVentas>();
            var lista = panel.pCentral.Controls.OfType<frmAlbaranVentas>().Single();
            var filas = Control<DataGridView>(lista, "dtgDatos");
            filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().Single(f => Convert.ToInt64(f.Cells["DocId"].Value) == albaran).Cells["Num_Doc"];
            string[] antes = Directory.GetFiles(Impresos, "*.pdf");
            string[] trabajos = Directory.GetFiles("/var/spool/cups", "d*");

            Control<Button>(lista, "btnTicket").PerformClick();

            string impreso = Impreso(antes, "TUERCAS");
            Assert.Contains("ALBARÁN", impreso);
            Assert.Contains("MI EMPRESA", impreso);
            Assert.Matches(@"2,00\s+TORNILLOS\s+20,00 €", impreso);
            Assert.Matches(@"3,00\s+TUERCAS\s+30,00 €", impreso);
            // The totals: base, VAT and base + VAT.
            Assert.Matches(@"50,00 €\s+10,50 €\s+60,50 €", impreso);
            // Then the paper is cut: the printer's codes (feed 9 lines, cut) sent as a raw job.
            Assert.Contains(Directory.GetFiles("/var/spool/cups", "d*").Except(trabajos),
                            f => File.ReadAllBytes(f).SequenceEqual(new byte[] { 27, 100, 9, 29, 86, 0 }));
        }
    }
}
