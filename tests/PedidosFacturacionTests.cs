/*
 * Tests order serving and note invoicing through the screens the dashboard opens. Abrir logs in,
 * triggers a dashboard entry by reflection and returns the screen placed in the central panel.
 * Servir and Pendiente act on the selected order line and read its pending quantity. Results are
 * checked both on screen and with direct SQL. Dispose closes any form a test leaves open, so the
 * next test starts without stale windows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Cache;
using CustomControls.RJControls;
using DataServer;
using DataServer.Enums;
using DataServer.Models;
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
using Xunit;
using static Tests.StartTests;

namespace Tests
{
    /// <summary>
    /// Serving sales orders and invoicing delivery notes from the screens the dashboard opens,
    /// after logging in, each test on a fresh database. Every document line is worth 10 € a unit.
    /// </summary>
    public class PedidosFacturacionTests : IDisposable
    {
        /// <summary>
        /// Customer every created document is written for; the served note must carry the same id.
        /// </summary>
        private readonly Guid cliente = Guid.NewGuid();
        private readonly SqlBase bd = new SqlBase();

        public PedidosFacturacionTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
            // The documents below are written for the company the login then picks.
            UserLoginCache.codEmpresa = "01";
            UserLoginCache.UserName = "admin";
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, since disposing a form changes
            // Application.OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Unparameterised query for checks, with values written into the SQL text.
        /// </summary>
        private DataTable Consulta(string sql) => bd.SqlSelect("consulta", sql);

        /// <summary>Logs in as admin, picks the company and opens the dashboard entry's screen.</summary>
        private static T Abrir<T>(TipoBarra entrada) where T : Form
        {
            var panel = AbrirPanel();
            typeof(frmPrincipal).GetMethod("EventosBotones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { entrada });
            // Lets queued window messages run so the screen is in the panel before it is looked
            // up; Single fails if it is missing or present twice.
            Application.DoEvents();
            return panel.pCentral.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Opens the serve dialog on the selected line, enters the quantity and date and saves;
        /// a dialog the save leaves open (a refused quantity) is then cancelled.
        /// </summary>
        private static void Servir(frmPedidoVentas pedidos, string cantidad, DateTime fecha)
        {
            UiHelper.WhenShown<frmPedidoVentasServirEditarLinea>(dialogo =>
            {
                Control<RJTextBox>(dialogo, "txtnCantidadEnviar").Texts = cantidad;
                Control<DateTimePicker>(dialogo, "txtFechaEnvio").Value = fecha;
                Control<Button>(dialogo, "btnSave").PerformClick();
                // A successful save disposes the dialog, so a dialog still alive means the save
                // was refused.
                if (!dialogo.IsDisposed)
                    Control<Button>(dialogo, "btnCancelar").PerformClick();
            });
            Control<Button>(pedidos, "btnServir").PerformClick();
        }

        /// <summary>
        /// Reads the pending quantity shown for one row of the order grid, the first by default.
        /// </summary>
        private static decimal Pendiente(frmPedidoVentas pedidos, int fila = 0) => Convert.ToDecimal(Control<DataGridView>(pedidos, "dtgLineas").Rows[fila].Cells["nPendiente"].Value);

        [Fact]
        public void ServirParteDeUnaLineaHaceUnAlbaranConLaCantidadServida()
        {
            // An order with one line of 5 units: serving 2 should make a note for 2 and leave 3
            // pending.
            long pedido = Documentos.Crear("PEDI-V", cliente, 5);
            var pedidos = Abrir<frmPedidoVentas>(TipoBarra.PedidoVentas);
            Assert.Equal(5m, Pendiente(pedidos));

            Servir(pedidos, "2", new DateTime(2026, 3, 9));

            DataTable albaran = Consulta("select C.DocId, C.Fecha_Doc, C.IdTercero, L.CodeArticulo, L.nCantidad from TDocumentos_ALV_Cab C join TDocumentos_ALV_Lineas L on L.DocId = C.DocId");
            Assert.Single(albaran.Rows);
            Assert.Equal(2m, Convert.ToDecimal(albaran.Rows[0]["nCantidad"]));
            Assert.Equal("ART1", albaran.Rows[0]["CodeArticulo"].ToString());
            Assert.Equal(new DateTime(2026, 3, 9), Convert.ToDateTime(albaran.Rows[0]["Fecha_Doc"]).Date);
            Assert.Equal(cliente.ToString(), albaran.Rows[0]["IdTercero"].ToString());
            // The served note is linked back to its order.
            Assert.Equal(pedido, Convert.ToInt64(Consulta($"select DocId_PEDI from REL_PEDIV_ALBAV_ENVIOS where DocId_ALBA = {albaran.Rows[0]["DocId"]}").Rows[0][0]));
            Assert.Equal(3m, Pendiente(pedidos));
            // The note's header carries the 2 units served: 20 € + 21 % VAT.
            Assert.Equal(24.20m, Convert.ToDecimal(Consulta($"select nImporteTOTAL from TDocumentos_ALV_Cab where DocId = {albaran.Rows[0]["DocId"]}").Rows[0][0]));
        }

        [Fact]
        public void UnArticuloRepetidoEnElPedidoSeSirveLineaALinea()
        {
            // Two lines of the same article, 3 and 2 units. Serving the first line in full must
            // not reduce the second line's pending quantity.
            Documentos.Crear("PEDI-V", cliente, 3, 2);
            var pedidos = Abrir<frmPedidoVentas>(TipoBarra.PedidoVentas);

            Servir(pedidos, "3", DateTime.Today);
            Assert.Equal(0m, Pendiente(pedidos, 0));
            Assert.Equal(2m, Pendiente(pedidos, 1));

            var lineas = Control<DataGridView>(pedidos, "dtgLineas");
            // Selecting a cell in row 1 makes the second line the one Servir acts on.
            lineas.CurrentCell = lineas.Rows[1].Cells["CodeArticulo"];
            Servir(pedidos, "2", DateTime.Today);
            Assert.Equal(0m, Pendiente(pedidos, 0));
            Assert.Equal(0m, Pendiente(pedidos, 1));
        }

        [Fact]
        public void ServirMasDeLoPendienteSeRechazaYNoHaceAlbaran()
        {
            Documentos.Crear("PEDI-V", cliente, 5);
            var pedidos = Abrir<frmPedidoVentas>(TipoBarra.PedidoVentas);

            // More than is pending, and a quantity that is not a number.
            foreach (string cantidad in new[] { "6", "seis" })
            {
                string aviso = null;
                // Reads the error box's title label and clicks its third button to dismiss it; the
                // handler is registered again for each attempt.
                UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m =>
                {
                    aviso = m.Controls.Find("LabelTitulo", true).Single().Text;
                    m.UcBoton3.PerformClick();
                });

                Servir(pedidos, cantidad, DateTime.Today);

                Assert.Equal("Servir Pedido Parcial ERROR", aviso);
            }
            // Neither refused attempt wrote a note.
            Assert.Equal(0L, Convert.ToInt64(Consulta("select count(*) from TDocumentos_ALV_Cab").Rows[0][0]));
        }

        [Fact]
        public void FacturarDosAlbaranesDelClienteDaUnaFacturaConLaFechaYElTipoElegidos()
        {
            // Two notes of 2 and 3 units for the customer; the invoicing screen starts with both
            // selected.
            long a = Documentos.Crear("ALBA-V", cliente, 2), b = Documentos.Crear("ALBA-V", cliente, 3);
            var facturacion = Abrir<frmFacturacion>(TipoBarra.Facturar);
            var albaranes = Control<DataGridView>(facturacion, "dtgAlbaranes");
            Assert.Equal(2, albaranes.SelectedRows.Count);

            Control<DateTimePicker>(facturacion, "dtpFechaFactura").Value = new DateTime(2026, 4, 30);
            // SelectedValue picks the invoice type by its code.
            Control<ComboBox>(facturacion, "cboTipoFactura").SelectedValue = "NAC-MERC";
            Control<Button>(facturacion, "btnFacturar").PerformClick();

            DataTable factura = Consulta("select DocId, Fecha_Doc, CodeGrupoRegistroNegocioGenerico from TDocumentos_FAV_Cab");
            Assert.Single(factura.Rows);
            Assert.Equal(new DateTime(2026, 4, 30), Convert.ToDateTime(factura.Rows[0]["Fecha_Doc"]).Date);
            Assert.Equal("NAC-MERC", factura.Rows[0]["CodeGrupoRegistroNegocioGenerico"].ToString());
            Assert.Equal(new[] { a, b }, Consulta($"select DocId_ALBA from REL_ALBAV_FACTV where DocId_FACT = {factura.Rows[0]["DocId"]} order by DocId_ALBA")
                                             .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
            // The 2 + 3 units of both notes end up on the one invoice.
            Assert.Equal(5m, Convert.ToDecimal(Consulta($"select sum(nCantidad) from TDocumentos_FAV_Lineas where DocId = {factura.Rows[0]["DocId"]}").Rows[0][0]));
            // Once invoiced, the notes leave both grids.
            Assert.Equal(0, Control<DataGridView>(facturacion, "dtgDatos").Rows.Count);
            Assert.Equal(0, albaranes.Rows.Count);
        }
    }
}
