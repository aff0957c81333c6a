/*
 * Drives report printing through the real forms after AbrirPanel logs in. Each test fills the
 * database and registers UiHelper.WhenShown handlers for the windows a button click will open. It
 * then clicks and records, through Visto, the report window's embedded layout name and its rows
 * per data source. Handlers are registered before the click because the window opens inside the
 * click, and each handler closes its window so the flow can continue. Other tests read the grids
 * of list screens, a PDF exported to disk, or the mail files the local SMTP server drops in Buzon.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataServer;
using DataServer.Enums;
using DataServer.Models;
using Escritorio.Comunes;
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
using Escritorio.Forms.Maestros;
using Microsoft.Reporting.WinForms;
using UglyToad.PdfPig;
using Xunit;
using static Tests.StartTests;

namespace Tests
{
    /// <summary>
    /// Reports as a user prints them: the report window (frmInformes) over the callers' rows, a
    /// document exported to PDF, and automatic invoices mailed through the local SMTP server,
    /// each test on a fresh database.
    /// </summary>
    public class InformesTests : IDisposable
    {
        /// <summary>
        /// Directory where the local mail server writes each received message as a file; the mail
        /// test reads every file in it.
        /// </summary>
        private const string Buzon = "/var/lib/escritorio-standins/mail/new";
        /// <summary>
        /// Used for direct SQL setup. Parameters are added before every statement, even a repeated
        /// Id, because each statement takes its own.
        /// </summary>
        private readonly SqlBase bd = new SqlBase();

        public InformesTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
        }

        /// <summary>
        /// Copies the open-form list before disposing, since disposing a form removes it from
        /// Application.OpenForms while the list is being walked.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>The layout and the rows of each data source the report window shows.</summary>
        internal static Tuple<string, ILookup<string, DataRow>> Visto(frmInformes informe)
        {
            // Finds the viewer by its control name. Every data source value is cast to DataTable,
            // so a source of any other type throws here. Rows are paired with their source name
            // and grouped, so callers can index them by names such as ds_TArticulos.
            LocalReport report = Control<ReportViewer>(informe, "reportViewer1").LocalReport;
            return Tuple.Create(report.ReportEmbeddedResource,
                                report.DataSources.SelectMany(d => ((DataTable)d.Value).Rows.Cast<DataRow>(), (d, r) => Tuple.Create(d.Name, r))
                                      .ToLookup(t => t.Item1, t => t.Item2));
        }

        private static void Articulo(string code, string nombre)
        {
            // Creates an article from the model's new-row template. The three code columns are set
            // to empty strings rather than left null, and the VAT code is set to 01 before saving.
            var model = new TArticulosModel();
            DataTable nuevo = model.Select_NewRow_Registro();
            nuevo.Rows[0]["Code"] = code;
            nuevo.Rows[0]["Name"] = nombre;
            foreach (string col in new[] { "CodeFamilia", "CodeAlmacenDefecto", "CodeProyecto" })
                nuevo.Rows[0][col] = "";
            nuevo.Rows[0]["CodeIva"] = "01";
            nuevo.Rows[0]["CreateUser"] = "admin";
            Documentos.Grabar(model, nuevo);
        }

        [Fact]
        public void ElListadoDeArticulosYElExtractoDeUnClienteMuestranSusFilas()
        {
            var panel = StartTests.AbrirPanel();
            Articulo("A-TORN", "TORNILLO");
            Articulo("A-TUER", "TUERCA");
            Tuple<string, ILookup<string, DataRow>> articulos = null;
            // Print on the article list opens a menu window, and its Listado button opens the
            // report, so the report handler is registered inside the menu handler.
            panel.AbrirFormulario<frmArticulosLista>();
            var lista = panel.pCentral.Controls.OfType<frmArticulosLista>().Single();
            UiHelper.WhenShown<frmImpArticulos>(menu =>
            {
                UiHelper.WhenShown<frmInformes>(informe =>
                {
                    articulos = Visto(informe);
                    informe.Close();
                });
                Control<Button>(menu, "btnListado").PerformClick();
            });
            Control<Button>(lista, "btnImprimir").PerformClick();

            // Two sales invoices for one customer, with one line and with two; the statement
            // expects one row per invoice, not per line.
            Guid cliente = Guid.NewGuid();
            Documentos.Crear("FACT-V", cliente, 2);
            Documentos.Crear("FACT-V", cliente, 1, 4);
            Tuple<string, ILookup<string, DataRow>> extracto = null;
            UiHelper.WhenShown<frmExtractoTercero>(dialogo =>
            {
                UiHelper.WhenShown<frmInformes>(informe =>
                {
                    extracto = Visto(informe);
                    informe.Close();
                });
                Control<Button>(dialogo, "btnExtracto").PerformClick();
                dialogo.Close();
            });
            // The statement window is shown modally. Its Load handler calls Visualizar before the
            // dialog appears, and the WhenShown handler clicks Extracto and then closes the dialog
            // so that ShowDialog returns.
            using (var frm = new frmExtractoTercero())
            {
                frm._CodeTercero = cliente.ToString();
                frm.Load += (s, e) => frm.Visualizar("Cliente");
                frm.ShowDialog();
            }

            Assert.Equal("Escritorio.Informes.Report_TArticulos.rdlc", articulos.Item1);
            Assert.Equal(new[] { "A-TORN", "A-TUER" }, articulos.Item2["ds_TArticulos"].Select(r => r["Codigo"].ToString()));
            Assert.Equal("Escritorio.Informes.Report_TSaldoCliente.rdlc", extracto.Item1);
            Assert.Equal(2, extracto.Item2["ds_SaldoTercero"].Count());
        }

        [Fact]
        public void UnaListaImprimeSuInformeConLasFilasDelSelectDeInformeDeSuModelo()
        {
            var panel = StartTests.AbrirPanel();
            // Two customers and one supplier: only the two CLI rows reach the customer report,
            // ordered by name, so DOS comes before UNO.
            ExtractosComprasTests.Tercero("CLI", "CLIENTE UNO");
            ExtractosComprasTests.Tercero("CLI", "CLIENTE DOS");
            ExtractosComprasTests.Tercero("PRO", "PROVEEDOR");
            Tuple<string, ILookup<string, DataRow>> visto = null;
            panel.AbrirFormulario<frmClientesLista>();
            var lista = panel.pCentral.Controls.OfType<frmClientesLista>().Single();
            UiHelper.WhenShown<frmInformes>(informe =>
            {
                visto = Visto(informe);
                informe.Close();
            });
            Control<Button>(lista, "btnImprimir").PerformClick();

            Assert.Equal("Escritorio.Informes.Report_TClientes.rdlc", visto.Item1);
            DataRow[] filas = visto.Item2["ds_TClientes"].ToArray();
            Assert.Equal(new[] { "CLIENTE DOS", "CLIENTE UNO" }, filas.Select(r => r["Nombre"].ToString().Trim()));
            // The report select's columns (the address), not the list's (its id).
            Assert.True(filas[0].Table.Columns.Contains("Direccion"));
            Assert.False(filas[0].Table.Columns.Contains("Id"));
        }

        [Fact]
        public void UnaListaDeInformesMuestraLasFilasDelPeriodoElegido()
        {
            var panel = StartTests.AbrirPanel();
            // Both invoices are created today. The first is then moved back a year, with its year
            // code and month period changed along with the date so all three agree.
            long anterior = Documentos.Crear("FACT-V", Guid.NewGuid(), 1);
            long actual = Documentos.Crear("FACT-V", Guid.NewGuid(), 2);
            DateTime hoy = DateTime.Today, haceUnAno = hoy.AddYears(-1);
            bd.SqlParams.Add("Id", anterior);
            bd.SqlParams.Add("Fecha", haceUnAno);
            bd.SqlParams.Add("Ejercicio", haceUnAno.Year.ToString());
            bd.SqlParams.Add("Mes", haceUnAno.Month);
            bd.SqlSelect("f", "UPDATE TDocumentos_FAV_Cab SET Fecha_Doc=@Fecha, EjercicioCode=@Ejercicio, PerCode=@Mes WHERE DocId=@Id");
            panel.AbrirFormulario<frmListFacturasEmitidas>();
            var lista = panel.pCentral.Controls.OfType<frmListFacturasEmitidas>().Single();
            // Sets the date range, runs the search and returns the customer-name column; a
            // customer's name is expected to be CLIENTE followed by the invoice's DocId.
            Func<DateTime, DateTime, string[]> buscar = (desde, hasta) =>
            {
                Control<DateTimePicker>(lista, "dtpDesde").Value = desde;
                Control<DateTimePicker>(lista, "dtpHasta").Value = hasta;
                Control<Button>(lista, "btnBuscar").PerformClick();
                return Control<DataGridView>(lista, "dtgDatos").Rows.Cast<DataGridViewRow>().Select(f => f.Cells["Nombre o Razón Social"].Value.ToString()).ToArray();
            };

            // The whole previous year finds only the moved invoice, and today alone finds only the
            // current one.
            Assert.Equal(new[] { "CLIENTE " + anterior }, buscar(new DateTime(haceUnAno.Year, 1, 1), new DateTime(haceUnAno.Year, 12, 31)));
            Assert.Equal(new[] { "CLIENTE " + actual }, buscar(hoy, hoy));
        }

        [Fact]
        public void LosRegistrosDeFacturasDanUnNumeroPorFacturaYVanPorFecha()
        {
            var panel = StartTests.AbrirPanel();
            int ano = DateTime.Today.Year;
            // An issued invoice with a general and a reduced band gives a row for each band.
            long emitida = Documentos.Crear("FACT-V", Guid.NewGuid(), 1);
            bd.SqlParams.Add("Id", emitida);
            // Adds 5 € at 10 % in the reduced band beside the line's general band.
            bd.SqlSelect("f", "UPDATE TDocumentos_FAV_Cab SET nReduSubtotal=5, nReduPorcIva=10 WHERE DocId=@Id");
            // Two received invoices, the later one written first.
            var recibidas = new[] { new DateTime(ano, 2, 5), new DateTime(ano, 1, 10) }.Select(fecha =>
            {
                // Each received invoice gets its date as both document date and supplier invoice
                // date, and its month as the period.
                long recibida = Documentos.Crear("FACT-C", Guid.NewGuid(), 1);
                bd.SqlParams.Add("Id", recibida);
                bd.SqlParams.Add("Fecha", fecha);
                bd.SqlParams.Add("Mes", fecha.Month);
                bd.SqlSelect("f", "UPDATE TDocumentos_FAC_Cab SET Fecha_Doc=@Fecha, Fecha_Doc_FC=@Fecha, PerCode=@Mes WHERE DocId=@Id");
                // Returns the name the list shows for that invoice, used to check the order.
                return "CLIENTE " + recibida;
            }).ToArray();
            // Opens a list screen on the panel, searches the whole current year and returns one
            // grid column. The panel can hold both list screens at once, so the single screen of
            // type T is taken.
            string[] Columna<T>(string columna) where T : Form, new()
            {
                panel.AbrirFormulario<T>();
                var lista = panel.pCentral.Controls.OfType<T>().Single();
                Control<DateTimePicker>(lista, "dtpDesde").Value = new DateTime(ano, 1, 1);
                Control<DateTimePicker>(lista, "dtpHasta").Value = new DateTime(ano, 12, 31);
                Control<Button>(lista, "btnBuscar").PerformClick();
                return Control<DataGridView>(lista, "dtgDatos").Rows.Cast<DataGridViewRow>().Select(f => f.Cells[columna].Value.ToString()).ToArray();
            }

            string[] numeros = Columna<frmListFacturasEmitidas>("nº Fra.");
            // The one issued invoice gives two rows, one per VAT band, and both carry the same
            // invoice number.
            Assert.Equal(2, numeros.Length);
            Assert.Single(numeros.Distinct());
            // Received invoices come out by date, 10 January before 5 February, which is the
            // reverse of the order they were written in.
            Assert.Equal(new[] { recibidas[1], recibidas[0] }, Columna<frmListFacturasRecibidas>("Nombre o Razón Social"));
        }

        /// <summary>The number a document is printed with (serie/number) and its total, as the footer gives it.</summary>
        private Tuple<string, string> NumeroYTotal(long docId)
        {
            // Builds the number as the report prints it, so serie X and number 12 give X/12, and
            // the total with two decimals to match the footer field.
            bd.SqlParams.Add("Id", docId);
            DataRow r = bd.SqlSelect("f", "select SerieCode+'/'+NumeroDoc, nImporteTOTAL from TDocumentos_FAV_Cab where DocId=@Id").Rows[0];
            return Tuple.Create(r[0].ToString(), Convert.ToDecimal(r[1]).ToString("0.00"));
        }

        [Fact]
        public void UnaFacturaSeImprimeDesdeSuListaYSeExportaAPdf()
        {
            var panel = StartTests.AbrirPanel();
            // The target invoice has two lines. A second invoice is also in the list, so the print
            // must follow the selected row.
            long factura = Documentos.Crear("FACT-V", Guid.NewGuid(), 2, 1);
            Documentos.Crear("FACT-V", Guid.NewGuid(), 7);
            var esperado = NumeroYTotal(factura);
            // The export is expected in the application directory, named by document type and
            // DocId; it is deleted first so an old file cannot satisfy the check.
            string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FACT-V_" + factura + ".pdf");
            File.Delete(pdf);
            Tuple<string, ILookup<string, DataRow>> visto = null;
            panel.AbrirFormulario<frmFacturasVentas>();
            var lista = panel.pCentral.Controls.OfType<frmFacturasVentas>().Single();
            var filas = Control<DataGridView>(lista, "dtgDatos");
            // Making this row current decides which document Imprimir prints.
            filas.CurrentCell = filas.Rows.Cast<DataGridViewRow>().Single(f => Convert.ToInt64(f.Cells["DocId"].Value) == factura).Cells["Num_Doc"];
            UiHelper.WhenShown<frmInformes>(informe =>
            {
                visto = Visto(informe);
                // The PDF is exported while the report window is still open, before it is closed.
                Control<Button>(informe, "btnPdf").PerformClick();
                informe.Close();
            });
            Control<Button>(lista, "btnImprimir").PerformClick();

            Assert.Equal("Escritorio.Informes.Report_DocFacturasEmitidas.rdlc", visto.Item1);
            Assert.Equal(2, visto.Item2["ds_FacturasEmitidas"].Count());
            Assert.Equal(esperado.Item2, visto.Item2["ds_PieFacturasEmitidas"].Single()["Imp_Total_Documento_Pie"]);
            string texto;
            // PdfPig extracts the text of every page, and the file is deleted once read.
            using (var doc = PdfDocument.Open(pdf))
                texto = string.Join("\n", doc.GetPages().Select(p => p.Text));
            File.Delete(pdf);
            Assert.Contains(esperado.Item1, texto);
            Assert.Contains(esperado.Item2, texto);
        }

        /// <summary>A sales invoice left by automatic invoicing for the customer's address (none when empty).</summary>
        private long FacturaAutomatica(string email, params decimal[] cantidades)
        {
            // Creates the invoice, sets its e-mail address and queues it in the
            // automatic-invoicing table; Id is added again for the second statement.
            long factura = Documentos.Crear("FACT-V", Guid.NewGuid(), cantidades);
            bd.SqlParams.Add("Id", factura);
            bd.SqlParams.Add("Email", email);
            bd.SqlSelect("f", "UPDATE TDocumentos_FAV_Cab SET Email=@Email WHERE DocId=@Id");
            bd.SqlParams.Add("Id", factura);
            bd.SqlSelect("f", "INSERT INTO TDocumentos_FAV_FacturacionAutomatica (DocId, CreateUser) VALUES (@Id, 'admin')");
            return factura;
        }

        [Fact]
        public void LasFacturasAutomaticasSeEnvianPorCorreoConSuPdfYQuedanMarcadas()
        {
            var panel = StartTests.AbrirPanel();
            // A unique address lets the test pick out its own message among any other files in the
            // shared mailbox.
            string destinatario = "cliente" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            long enviada = FacturaAutomatica(destinatario, 3);
            long sinCorreo = FacturaAutomatica("", 1);
            int enLista = -1;
            // The generated-invoices window comes from the dashboard entry. Enviar mails what it
            // can, and the rows left in the grid are counted before the window closes.
            UiHelper.WhenShown<frmFacturaonAutomaticaGenerada>(lista =>
            {
                Control<Button>(lista, "btnEnviar").PerformClick();
                enLista = Control<DataGridView>(lista, "dtgDatos").Rows.Count;
                lista.Close();
            });
            // The dashboard's button handler is private, so it is reached by reflection with the
            // FacturacionGenerada entry.
            typeof(frmPrincipal).GetMethod("EventosBotones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { TipoBarra.FacturacionGenerada });

            // Single fails if no file, or more than one, is addressed to this recipient.
            string correo = Directory.GetFiles(Buzon).Select(File.ReadAllText).Single(t => t.Contains("To: " + destinatario));
            Assert.Contains("filename=Factura_" + enviada + ".pdf", correo);
            Assert.Contains("content-type: application/pdf", correo);
            // The invoice without an address is not sent and stays listed.
            Assert.Equal(1, enLista);
            Assert.Equal(new[] { sinCorreo }, new TFacturasModel("FACT-V").Select_Lista_FacturacionAutomatica_Generada().Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["DocId"])));
            bd.SqlParams.Add("Id", enviada);
            // The sent invoice is flagged as mailed in its automatic-invoicing row.
            Assert.Equal(1, Convert.ToInt32(bd.SqlSelect("f", "select EnviadaMail_pdf_Factura from TDocumentos_FAV_FacturacionAutomatica where DocId=@Id").Rows[0][0]));
        }

        [Fact]
        public void UnaFacturaAutomaticaCuyoCorreoFallaSigueSinEnviar()
        {
            // The mail server unreachable: nothing listens on port 1.
            bd.SqlSelect("Mae_Config_App", "UPDATE Mae_Config_App SET ConfEmailPort = 1");
            var panel = StartTests.AbrirPanel();
            long factura = FacturaAutomatica("cliente@example.com", 2);
            string aviso = null;
            UiHelper.WhenShown<frmFacturaonAutomaticaGenerada>(lista =>
            {
                // Mono's message box keeps its text in this field.
                UiHelper.WhenShown<Form>(m =>
                {
                    // The handler accepts any Form, but the predicate below limits it to the
                    // message box, whose private text field is read by reflection.
                    aviso = m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m).ToString();
                    m.Close();
                }, m => m.GetType().Name == "MessageBoxForm");
                Control<Button>(lista, "btnEnviar").PerformClick();
                lista.Close();
            });
            typeof(frmPrincipal).GetMethod("EventosBotones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { TipoBarra.FacturacionGenerada });

            // The failed send is reported to the user, and the invoice stays listed as not sent.
            Assert.Equal("Message could not be sent.", aviso);
            Assert.Equal(new[] { factura }, new TFacturasModel("FACT-V").Select_Lista_FacturacionAutomatica_Generada().Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["DocId"])));
        }
    }
}
