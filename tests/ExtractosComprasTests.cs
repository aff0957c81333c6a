using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataServer;
using DataServer.Models;
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
using Escritorio.Forms.Maestros;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The dialogs the lists open for the selected row: the delivery notes of a purchase invoice,
    /// as a user drives them from the dashboard, each test on a fresh database.
    /// </summary>
    public class ExtractosComprasTests : IDisposable
    {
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

        private static T Control<T>(Control padre, string nombre) where T : Control => (T)padre.Controls.Find(nombre, true).Single();

        private static void Esperar(Func<bool> hecho)
        {
            for (int i = 0; i < 200 && !hecho(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Logs in as admin, picks the only company and waits for the dashboard.</summary>
        private static frmPrincipal AbrirPanel()
        {
            var login = new frmLogin();
            login.Show();
            Control<TextBox>(login, "txtUsuario").Text = "admin";
            Control<TextBox>(login, "txtPassword").Text = "admin";
            Control<Button>(login, "btnEntrar").PerformClick();
            var empresa = Application.OpenForms.OfType<frmSelectEmpresa>().Single();
            Esperar(() => Control<ListBox>(empresa, "lstOpciones").Items.Count > 0);
            Control<Button>(empresa, "btnAceptar").PerformClick();
            var panel = Application.OpenForms.OfType<frmPrincipal>().Single();
            Esperar(() => !empresa.Visible);
            return panel;
        }

        /// <summary>Answers the next message box with the button given, after keeping its text.</summary>
        private static Func<string> Responder(Func<ControlesVB_DLL.MessageBox, Button> boton)
        {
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
            foreach (DataGridViewRow fila in rejilla.Rows)
                fila.Selected = docIds.Contains(Convert.ToInt64(fila.Cells["DocId"].Value));
        }

        private static long[] DocIds(DataGridView rejilla) =>
            rejilla.Rows.Cast<DataGridViewRow>().Select(f => Convert.ToInt64(f.Cells["DocId"].Value)).OrderBy(d => d).ToArray();

        private long[] AlbaranesDe(long factura) =>
            bd.SqlSelect("rel", $"select DocId_ALBA from REL_ALBAC_FACTC where DocId_FACT={factura} order by DocId_ALBA")
              .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();

        /// <summary>The purchase invoice made from the note, as invoicing a supplier note does.</summary>
        private long Facturar(long albaran)
        {
            new TFacturasModel("ALBA-C").FacturarAlbaranProveedor(albaran, null, "FP-1", DateTime.Now, "G");
            return Convert.ToInt64(bd.SqlSelect("f", "select max(DocId) from TDocumentos_FAC_Cab").Rows[0][0]);
        }

        /// <summary>Opens the purchase invoices from the dashboard and presses Albaranes on its only row.</summary>
        private static void GestionarAlbaranes(frmPrincipal panel, Action<frmGestionarAlbaranesFacturadosCompras> acciones)
        {
            panel.AbrirFormulario<frmFacturasCompras>();
            var lista = panel.pCentral.Controls.OfType<frmFacturasCompras>().Single();
            Assert.Equal(1, Control<DataGridView>(lista, "dtgDatos").Rows.Count);
            UiHelper.WhenShown<frmGestionarAlbaranesFacturadosCompras>(dialogo =>
            {
                try { acciones(dialogo); }
                finally { dialogo.Close(); }
            });
            Control<Button>(lista, "btnAlbaranes").PerformClick();
        }

        [Fact]
        public void AlbaranesSeAgreganYSeQuitanDeUnaFacturaDeCompras()
        {
            var panel = AbrirPanel();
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
                Responder(m => m.UcBoton2);
                Control<Button>(dialogo, "btnFacturar").PerformClick();
                tras_agregar = DocIds(facturados);
                Seleccionar(facturados, a);
                Responder(m => m.UcBoton2);
                Control<Button>(dialogo, "btnDeleteAlbaran").PerformClick();
                tras_quitar = DocIds(facturados);
            });

            Assert.Equal(new[] { b, c }, pendientes);
            Assert.Equal(new[] { a, b }, tras_agregar);
            Assert.Equal(new[] { b }, tras_quitar);
            Assert.Equal(new[] { b }, AlbaranesDe(factura));
            Assert.Equal(2, Convert.ToInt32(bd.SqlSelect("n", $"select sum(nCantidad) from TDocumentos_FAC_Lineas where DocId={factura}").Rows[0][0]));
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
                aviso = Responder(m => m.UcBoton3);
                Control<Button>(dialogo, "btnDeleteAlbaran").PerformClick();
            });

            Assert.Contains("Debe dejar al menos un albaran", aviso());
            Assert.Equal(new[] { a }, AlbaranesDe(factura));
        }
    }
}
