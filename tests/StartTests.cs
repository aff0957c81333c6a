/*
 * Drives the program's start through its real forms, as a user would. Each test gets its own copy
 * of the database, types into the login form, clicks buttons with PerformClick and pumps the
 * message loop until the expected form or label shows up. AbrirPanel chains login, company choice
 * and dashboard, and other test classes reuse it and the Control finder through a static import.
 * Dispose disposes every open form, so the next test's Single() lookups on Application.OpenForms
 * find only its own forms. A UiHelper.WhenShown wait is armed before any action that opens a modal
 * box, because the box blocks the calling code until it is answered.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Cache;
using DataServer;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Forms.Login;
using Escritorio.Forms.MDI;
using FontAwesome.Sharp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start as a user goes through it: login, company, dashboard and the screens it
    /// opens, each test on a fresh database with the starting rows.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Used for direct SQL beneath the forms, both to set up rows before a test and to read
        /// back what the program wrote.
        /// </summary>
        private readonly SqlBase bd = new SqlBase();

        /// <summary>
        /// xUnit makes a new instance of the class for each test, so these steps run once per test
        /// and every test starts on a fresh copy of the database.
        /// </summary>
        public StartTests()
        {
            EntryAssembly.Ensure();
            TestDatabase.Fresh();
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms,
            // which would otherwise change while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Find with true searches the whole control tree. Single throws if the name is missing or
        /// appears twice, and the cast throws if the type differs, so a renamed or retyped control
        /// fails the test at the lookup.
        /// </summary>
        internal static T Control<T>(Control padre, string nombre) where T : Control => (T)padre.Controls.Find(nombre, true).Single();

        private static void Esperar(Func<bool> hecho)
        {
            // At most 200 rounds of 20 ms, about 4 seconds plus the time the events take. On
            // timeout it returns silently, so the caller's next assertion is what fails.
            for (int i = 0; i < 200 && !hecho(); i++)
            {
                // Lets queued messages, such as timer ticks and form loads, run on this thread
                // while the test waits.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static frmLogin Entrar(string password)
        {
            // The click runs synchronously, so when this returns the login has either been refused
            // or has opened the company selector. The form is returned so a test can read its
            // message label or retry on it.
            var login = new frmLogin();
            login.Show();
            Control<TextBox>(login, "txtUsuario").Text = "admin";
            Control<TextBox>(login, "txtPassword").Text = password;
            Control<Button>(login, "btnEntrar").PerformClick();
            return login;
        }

        /// <summary>Logs in, picks the only company and waits for the dashboard to be shown.</summary>
        internal static frmPrincipal AbrirPanel()
        {
            Entrar("admin");
            // Single fails unless the login opened exactly one company selector.
            var empresa = Application.OpenForms.OfType<frmSelectEmpresa>().Single();
            // Aceptar is clicked only once the list holds at least one company to pick.
            Esperar(() => Control<ListBox>(empresa, "lstOpciones").Items.Count > 0);
            Control<Button>(empresa, "btnAceptar").PerformClick();
            var panel = Application.OpenForms.OfType<frmPrincipal>().Single();
            // The dashboard counts as ready once LABEL01 ends in the euro sign, meaning its amount
            // has been filled in, and the selector has been hidden.
            Esperar(() => panel.Controls.Find("LABEL01", true).Single().Text.EndsWith("€") && !empresa.Visible);
            return panel;
        }

        [Fact]
        public void LoginAdmiteAlUsuarioYRechazaUnaClaveErronea()
        {
            // A wrong password leaves a message on the login form and opens no company selector.
            var login = Entrar("otra");
            Assert.NotEqual("", Control<Label>(login, "lblMensaje").Text);
            Assert.Empty(Application.OpenForms.OfType<frmSelectEmpresa>());

            // The retry happens on the same form, so the right password is tested after a refusal.
            Control<TextBox>(login, "txtPassword").Text = "admin";
            Control<Button>(login, "btnEntrar").PerformClick();

            Assert.Equal("admin", UserLoginCache.UserName);
            Assert.Equal("Administrador", UserLoginCache.UserPerfil);
            Assert.False(login.Visible);
            Assert.Single(Application.OpenForms.OfType<frmSelectEmpresa>());
        }

        [Fact]
        public void ElegirEmpresaLlenaLaSesionYElPanelMuestraSusCifras()
        {
            // The invoice exists before the dashboard opens, so its figures appear there.
            // Quantities 2 and 3 make 5 units at 12,10 € each, which gives the 60,50 € checked
            // below.
            Documentos.Crear("FACT-V", Guid.NewGuid(), 2, 3);

            var panel = AbrirPanel();

            Assert.Equal("01", UserLoginCache.codEmpresa);
            Assert.Equal("MI EMPRESA", UserLoginCache.NombreEmpresa);
            Assert.Equal("60,50 €", Control<Label>(panel, "LABEL01").Text);
            var movimientos = Control<DataGridView>(panel, "dtgDatos");
            Assert.Equal(1, movimientos.Rows.Count);
            // The amount column is expected at the fixed index 5.
            Assert.Equal("IMPORTE", movimientos.Columns[5].HeaderText);
            // The menu: one button for each level-1 Menu row, named after it.
            var nivel1 = new MenusModel().Select_Lista_RegistrosView_por_Nivel(1).Rows.Cast<DataRow>().Select(r => r["MenuName"].ToString());
            var botones = panel.panelMenu.Controls.OfType<IconButton>().Select(b => b.Name);
            // Intersect ignores panel buttons that are not level-1 menu rows. Sorting both sides
            // makes the button order irrelevant, and every level-1 name must have a button.
            Assert.Equal(nivel1.OrderBy(n => n), botones.Intersect(nivel1).OrderBy(n => n));
        }

        [Fact]
        public void UnEjercicioQueFaltaSeCreaYQuedaPredeterminado()
        {
            // The two-digit code and the four-digit year of today's date.
            string yy = DateTime.Now.ToString("yy"), yyyy = DateTime.Now.ToString("yyyy");
            // Removing this year's exercise and setting the default to another year forces the
            // start to ask for both steps.
            bd.SqlSelect("TEjercicios", $"delete from TEjercicios where Code = '{yy}'");
            bd.SqlSelect("Mae_Config_App", "update Mae_Config_App set DefaultEjercicio = '2000'");
            // Two questions (create, make default) answered yes (the middle button), then the notice.
            UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m =>
            {
                m.UcBoton2.PerformClick();
                // Each answer arms the wait for the next box only after it has clicked. If all
                // three waits were armed at once, they would all act on the first box.
                UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m2 =>
                {
                    m2.UcBoton2.PerformClick();
                    UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m3 => m3.UcBoton3.PerformClick());
                });
            });

            AbrirPanel();

            // Exactly one row for this year's code: created once, not duplicated.
            Assert.Equal(1, Convert.ToInt32(bd.SqlSelect("n", $"select count(*) from TEjercicios where Code = '{yy}'").Rows[0][0]));
            Assert.Equal(yyyy, bd.SqlSelect("c", "select DefaultEjercicio from Mae_Config_App").Rows[0][0].ToString());
            Assert.Equal(yyyy, UserLoginCache.DefaultEjercicio);
        }

        [Fact]
        public void CadaEntradaDelPanelAbreSuPantallaYUnaListaMuestraSusFilas()
        {
            var panel = AbrirPanel();
            var almacenes = new TAlmacenModel();
            // The warehouse row is saved through its model before the screens open, so the list
            // opened later must show it.
            DataTable nuevo = almacenes.Select_NewRow_Registro();
            nuevo.Rows[0]["Code"] = "77";
            nuevo.Rows[0]["Name"] = "ALMACEN DE PRUEBA";
            Documentos.Grabar(almacenes, nuevo);
            // EventosBotones is a non-public instance method, so it is reached by reflection. If
            // it is renamed, GetMethod returns null and the Invoke below throws.
            var abrir = typeof(frmPrincipal).GetMethod("EventosBotones", BindingFlags.NonPublic | BindingFlags.Instance);

            // Every TipoBarra value except the three listed must add exactly one form to pCentral,
            // and the failure message names the entry that did not.
            foreach (TipoBarra entrada in Enum.GetValues(typeof(TipoBarra)).Cast<TipoBarra>()
                         .Except(new[] { TipoBarra.AlbaranesEntrada, TipoBarra.Salir, TipoBarra.FacturacionGenerada }))
            {
                int antes = panel.pCentral.Controls.OfType<Form>().Count();
                abrir.Invoke(panel, new object[] { entrada });
                Assert.True(panel.pCentral.Controls.OfType<Form>().Count() == antes + 1, entrada + " opens no screen");
            }

            // The warehouse list is found by its runtime type name among the frmMaestroLista
            // forms.
            var lista = panel.pCentral.Controls.OfType<frmMaestroLista>().Single(f => f.GetType().Name == "frmAlmacenLista");
            var filas = Control<DataGridView>(lista, "dtgDatos").Rows.Cast<DataGridViewRow>();
            Assert.Contains(filas, f => f.Cells.Cast<DataGridViewCell>().Any(c => "ALMACEN DE PRUEBA".Equals(c.Value)));
        }
    }
}
