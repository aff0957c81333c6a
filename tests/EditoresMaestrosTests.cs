/*
 * Runs the master editors end to end. Each test opens the dashboard, reaches a list or editor the
 * way its menu does, and registers a UiHelper.WhenShown handler that fills and saves the editor.
 * It then presses the button that shows the editor and checks the rows written and the session
 * cache. The constructor gives each test an entry assembly and a fresh database, and Dispose
 * closes every form still open. Escribir, Elegir and Grabar focus each control before acting on
 * it, so focus moves from field to field as a user's would.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Cache;
using CustomControls.RJControls;
using DataServer;
using DataServer.Enums;
using DataServer.Models;
using Escritorio.Forms.MDI;
using Escritorio.Forms.Maestros;
using FontAwesome.Sharp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The master editors as the dashboard opens them: carriers and series from their lists, the
    /// configuration from its menu entry; each editor filled field by field and saved with its own
    /// button, on a fresh database.
    /// </summary>
    public class EditoresMaestrosTests : IDisposable
    {
        /// <summary>
        /// Reads tables back outside the forms, to check what the editors wrote.
        /// </summary>
        private readonly SqlBase bd = new SqlBase();

        public EditoresMaestrosTests()
        {
            // Must come before anything reaches UserLoginCache, which reads the entry assembly's
            // location; Fresh then resets the data so Single on a table can also check its row
            // count.
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
        }

        public void Dispose()
        {
            // Copied to a list first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be walking it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>Types into a field; the binding takes the text when the field loses the focus.</summary>
        internal static void Escribir(Form editor, string nombre, string texto)
        {
            var campo = StartTests.Control<RJTextBox>(editor, nombre);
            campo.Focus();
            campo.Texts = texto;
        }

        internal static void Elegir(Form editor, string nombre, string valor)
        {
            var combo = StartTests.Control<ComboBox>(editor, nombre);
            // Focused like the text fields, so the focus moves through the combo as a user's
            // choice would.
            combo.Focus();
            combo.SelectedValue = valor;
        }

        /// <summary>Clicks the save button, which takes the focus from the last field, as a mouse click does.</summary>
        internal static void Grabar(Form editor)
        {
            var boton = StartTests.Control<IconButton>(editor, "btnSave");
            boton.Focus();
            boton.PerformClick();
        }

        /// <summary>Shows the pop-up of a side-menu entry (as hovering its level-1 entry does) and clicks it.</summary>
        private static void AbrirMenu(frmPrincipal panel, string nombre)
        {
            var boton = StartTests.Control<IconButton>(panel, nombre);
            // The entries sit in a pop-up panel that is hidden until hovered, and PerformClick
            // acts only on a button that can be selected.
            boton.Parent.Visible = true;
            boton.PerformClick();
        }

        /// <summary>
        /// Returned as an array so callers can use Single both to find a row and to assert how many
        /// there are.
        /// </summary>
        private DataRow[] Filas(string tabla) => bd.SqlSelect(tabla, "select * from " + tabla).Rows.Cast<DataRow>().ToArray();

        [Fact]
        public void UnTransportistaNuevoGrabaElTerceroYSuFichaDeProveedorYSeModificaDesdeLaLista()
        {
            var panel = StartTests.AbrirPanel();
            // EventosBotones is not public, so it is invoked by reflection with
            // TipoBarra.Transportes; this loads the carriers list into pCentral, where the next
            // line finds it.
            typeof(frmPrincipal).GetMethod("EventosBotones", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(panel, new object[] { TipoBarra.Transportes });
            var lista = panel.pCentral.Controls.OfType<frmTransportesLista>().Single();

            // Registered before btnNuevo is clicked, because the click returns only after the
            // editor has been saved and closed.
            UiHelper.WhenShown<frmTransportesEditar>(f =>
            {
                Escribir(f, "txtDni", "B12345678");
                Escribir(f, "txtNombre", "TRANSPORTES RAPIDOS");
                Elegir(f, "cboPortes", "PAG");
                Grabar(f);
            });
            StartTests.Control<Button>(lista, "btnNuevo").PerformClick();

            // Single on both tables shows that one carrier produced exactly one third party and
            // one supplier record.
            DataRow tercero = Filas("TTERCERO").Single();
            DataRow proveedor = Filas("TTercero_Proveedores").Single();
            // The test fills none of these fields, yet the carrier is saved as type AGT with
            // supplier type ACR, country ES, business 01 and account 4100000001.
            Assert.Equal(new object[] { "AGT", "ACR", "B12345678", "TRANSPORTES RAPIDOS", "4100000001", "ES", "01" },
                new[] { "CodeTipoTercero", "CodeTipoProveedor", "DNI_CIF", "Name", "CodeCtaContable", "CodePais", "BussinessCode" }.Select(c => tercero[c]));
            Assert.Equal(tercero["Id"].ToString(), proveedor["IdTercero"].ToString());
            Assert.Equal("PAG", proveedor["CodePortes"]);
            // The list is refreshed after saving, so it shows the new carrier.
            Assert.Equal(1, StartTests.Control<DataGridView>(lista, "dtgDatos").Rows.Count);

            UiHelper.WhenShown<frmTransportesEditar>(f =>
            {
                // btnModificar opens the only carrier; the text typed into rjTextBox7 is stored in
                // Poblation.
                Escribir(f, "rjTextBox7", "Sagunto");
                Elegir(f, "cboTipoProveedor", "P");
                Grabar(f);
            });
            StartTests.Control<Button>(lista, "btnModificar").PerformClick();

            tercero = Filas("TTERCERO").Single();
            Assert.Equal("Sagunto", tercero["Poblation"]);
            Assert.Equal("P", tercero["CodeTipoProveedor"]);
            // The change is stamped with admin on both the third party and its supplier record.
            Assert.Equal("admin", tercero["ModifyUser"]);
            Assert.Equal("admin", Filas("TTercero_Proveedores").Single()["ModifyUser"]);

            object tipoMostrado = null;
            // The editor is reopened and then cancelled, which shows the saved supplier type P is
            // loaded back into the combo rather than a default.
            UiHelper.WhenShown<frmTransportesEditar>(f =>
            {
                tipoMostrado = StartTests.Control<ComboBox>(f, "cboTipoProveedor").SelectedValue;
                StartTests.Control<IconButton>(f, "btnCancelar").PerformClick();
            });
            StartTests.Control<Button>(lista, "btnModificar").PerformClick();
            Assert.Equal("P", tipoMostrado);

            // A new carrier keeps the supplier type picked for it, with that type's account.
            string cuenta = new TTerceroModel("AGT").ObtenerCtaContable("AGT", "P");
            UiHelper.WhenShown<frmTransportesEditar>(f =>
            {
                // Unlike the first carrier, no DNI is typed, and the supplier type is chosen
                // before the first save.
                Escribir(f, "txtNombre", "TRANSPORTES LENTOS");
                Elegir(f, "cboTipoProveedor", "P");
                Elegir(f, "cboPortes", "PAG");
                Grabar(f);
            });
            StartTests.Control<Button>(lista, "btnNuevo").PerformClick();
            // Filtered by name, because TTERCERO now holds both carriers.
            tercero = Filas("TTERCERO").Single(r => "TRANSPORTES LENTOS".Equals(r["Name"]));
            Assert.Equal("P", tercero["CodeTipoProveedor"]);
            Assert.Equal(cuenta, tercero["CodeCtaContable"]);
        }

        [Fact]
        public void UnaSerieNuevaSeGrabaYAlModificarlaSuCodigoNoSeEdita()
        {
            var panel = StartTests.AbrirPanel();
            // Clicking mnuSeries puts frmSerieLista into pCentral.
            AbrirMenu(panel, "mnuSeries");
            var lista = panel.pCentral.Controls.OfType<frmSerieLista>().Single();

            UiHelper.WhenShown<frmSerieEditar>(f =>
            {
                Escribir(f, "txtCodigo", "B");
                Escribir(f, "txtNombre", "Serie B");
                Grabar(f);
            });
            StartTests.Control<Button>(lista, "btnNuevo").PerformClick();

            DataRow serie = Filas("TSeries").Single(r => "B".Equals(r["Code"]));
            // ApplicationCode and BussinessCode are filled in by the editor, although the test
            // types only the code and the name.
            Assert.Equal(new object[] { "Serie B", "ES-TAP-LIT", "01" }, new[] { serie["Name"], serie["ApplicationCode"], serie["BussinessCode"] });

            var rejilla = StartTests.Control<DataGridView>(lista, "dtgDatos");
            // Making a cell of series B's row current is what makes btnModificar open that series,
            // as clicking the row would.
            rejilla.CurrentCell = rejilla.Rows.Cast<DataGridViewRow>().Single(r => "B".Equals(r.Cells["Code"].Value)).Cells["Code"];
            bool codigoEditable = true;
            UiHelper.WhenShown<frmSerieEditar>(f =>
            {
                codigoEditable = StartTests.Control<RJTextBox>(f, "txtCodigo").Enabled;
                Escribir(f, "txtNombre", "Serie B cambiada");
                Grabar(f);
            });
            StartTests.Control<Button>(lista, "btnModificar").PerformClick();

            // The code stays disabled while modifying, and the new name is saved against the same
            // code B.
            Assert.False(codigoEditable);
            Assert.Equal("Serie B cambiada", Filas("TSeries").Single(r => "B".Equals(r["Code"]))["Name"]);
        }

        [Fact]
        public void LaConfiguracionGrabadaSeRecargaEnLaSesion()
        {
            var panel = StartTests.AbrirPanel();
            // The value before the editor runs, so the later assertion shows that saving changed
            // the session.
            Assert.Equal("F", UserLoginCache.DefaultSerieFacV);

            // Registered before mnuConfiguracion is clicked, because opening the editor returns
            // only after the editor has saved and closed.
            UiHelper.WhenShown<frmConfigAppEditar>(f =>
            {
                Escribir(f, "txtRegPorPagina", "40");
                Elegir(f, "cboSerieFacV", "R");
                // A code typed a character at a time begins with "#", which is no colour yet.
                Escribir(f, "txtColor", "#");
                // The colour button opens the colour dialog on the box's colour; accepting it
                // puts that colour's code in the box (Mono's dialog form is a DialogForm).
                StartTests.Control<RJTextBox>(f, "txtColor").BackColor = Color.Red;
                // A second handler, picked by the form's type name, accepts the colour dialog that
                // the picture box opens.
                UiHelper.WhenShown<Form>(d => d.DialogResult = DialogResult.OK, d => d.GetType().Name == "DialogForm");
                // OnClick is protected on Control, and PictureBox has no PerformClick, so Click is
                // raised through reflection as a mouse click would raise it.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(StartTests.Control<PictureBox>(f, "btnBuscarCli"), new object[] { EventArgs.Empty });
                Grabar(f);
            });
            AbrirMenu(panel, "mnuConfiguracion");

            DataRow config = Filas("Mae_Config_App").Single();
            Assert.Equal(40, Convert.ToInt32(config["RegistrosPorPagina"]));
            Assert.Equal("R", config["DefaultSerieFacV"]);
            // The red accepted in the dialog is stored as #FF0000 and replaces the partial #.
            Assert.Equal("#FF0000", config["ColorEtiquetasDocFactu"]);
            // Saving also updates UserLoginCache, and the editor closes itself after saving.
            Assert.Equal(40, UserLoginCache.RegistrosPorPagina);
            Assert.Equal("R", UserLoginCache.DefaultSerieFacV);
            Assert.Empty(Application.OpenForms.OfType<frmConfigAppEditar>());
        }
    }
}
