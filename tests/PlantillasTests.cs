/*
 * These tests drive the shared WinForms controls and helpers directly: a dialog answered from a
 * callback, the MDI frame's menu widths, a bound text box, a search box, date parsing, grid key
 * handling and table/list conversions. Each test builds real controls and shows a form where
 * layout, focus or validation has to run. Tests that change static `UserLoginCache` fields put
 * `AppCode` and `AppDemo` back in a `finally` block, so later tests see their original values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Cache;
using CustomControls.RJControls;
using DLL_Plantillas.Clases;
using DLL_Plantillas.CustomControls;
using DLL_Plantillas.Objects;
using Xunit;

namespace Tests
{
    public class PlantillasTests
    {
        public PlantillasTests()
        {
            // frmMDI reads UserLoginCache, which starts from the entry assembly's folder.
            EntryAssembly.Ensure();
        }

        [Fact]
        public void MensajeQuestionShowsTitleAndQuestionAndReturnsThePressedAnswer()
        {
            string titulo = null, mensaje = null;
            // The handler has to be registered before `MensajeQuestion` is called, because that
            // call returns only after the dialog has been answered. The handler reads both labels
            // while the dialog is open, then clicks the third button, which is what yields
            // `DialogResult.No`.
            UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m =>
            {
                titulo = m.LabelTitulo.Text;
                mensaje = m.LabelMsg.Text;
                m.UcBoton3.PerformClick();
            });
            Assert.Equal(DialogResult.No, GenMessageBox.MensajeQuestion("Cerrar", "¿Seguro?"));
            Assert.Equal("Cerrar", titulo);
            Assert.Equal("¿Seguro?", mensaje);
        }

        [Fact]
        public void FrmMdiLaysOutItsMenuAndComprimirMenuFollowsTheDemoRule()
        {
            // `AppCode` is static and shared by every test, so it is saved here and restored in
            // `finally` along with `AppDemo`.
            string appCode = UserLoginCache.AppCode;
            try
            {
                using (var mdi = new frmMDI())
                {
                    mdi.Show();
                    // Showing the form and pumping messages lets layout run; the panel widths are
                    // not final until this happens.
                    Application.DoEvents();
                    Assert.Equal(ConfigEntorno.AnchuraMenu, mdi.panelLeft.Width);
                    Assert.True(mdi.pCentral.Width > 0 && mdi.panelMenu.Width == ConfigEntorno.AnchuraMenu);

                    // `ComprimirMenu` toggles between `AnchuraMenu` and `AnchuraMenuMin`, so a
                    // second call restores the full width.
                    mdi.ComprimirMenu();
                    Assert.Equal(ConfigEntorno.AnchuraMenuMin, mdi.panelLeft.Width);
                    mdi.ComprimirMenu();
                    Assert.Equal(ConfigEntorno.AnchuraMenu, mdi.panelLeft.Width);

                    // A demo user other than "Super" only ever gets the collapsed menu.
                    UserLoginCache.AppCode = "ES-DEMO";
                    UserLoginCache.UserPerfil = "Usuario";
                    // Under the normal rule, two calls would toggle back to full width. Ending at
                    // the minimum width shows that the expansion is refused, not merely that the
                    // menu started collapsed.
                    mdi.ComprimirMenu();
                    mdi.ComprimirMenu();
                    Assert.Equal(ConfigEntorno.AnchuraMenuMin, mdi.panelLeft.Width);

                    UserLoginCache.AppDemo = true;
                    UserLoginCache.NombreEmpresa = "Ejemplo S.L.";
                    // With `AppDemo` set, `PonerDatos` puts "[DEMO] " before the company name:
                    // "Ejemplo S.L." becomes "[DEMO] Ejemplo S.L.".
                    mdi.PonerDatos();
                    Assert.Equal("[DEMO] Ejemplo S.L.", mdi.lblEmpresa.Text);
                    mdi.Hide();
                }
            }
            finally
            {
                UserLoginCache.AppCode = appCode;
                UserLoginCache.AppDemo = false;
            }
        }

        [Fact]
        public void RjTextBoxBoundToAColumnWritesTheTypedTextBack()
        {
            var dt = new DataTable();
            dt.Columns.Add("Nombre");
            dt.Rows.Add("Antes");
            var bs = new BindingSource { DataSource = dt };
            using (var form = new Form())
            {
                var rj = new RJTextBox();
                var otro = new TextBox { Top = 50 };
                // The binding targets `RJTextBox.Texts` rather than `Text`, with formatting
                // enabled, so that is the property carrying the column value both ways.
                rj.DataBindings.Add(new Binding("Texts", bs, "Nombre", true));
                form.Controls.Add(rj);
                form.Controls.Add(otro);
                form.Show();
                Assert.Equal("Antes", rj.Texts);
                int cambios = 0;
                // The counter is attached after `Show`, so filling the box from the binding does
                // not count as a change.
                rj._TextChanged += (s, e) => cambios++;

                rj.Focus();
                // `RJTextBox` hosts exactly one inner `TextBox`, and typing means setting that
                // control's text.
                rj.Controls.OfType<TextBox>().Single().Text = "Después";
                // Moving focus away validates the box, and validation pushes the value into the
                // binding source. `EndEdit` then commits it to the `DataTable` row.
                otro.Focus();
                Application.DoEvents();
                bs.EndEdit();

                Assert.Equal("Después", dt.Rows[0]["Nombre"]);
                Assert.Equal(1, cambios);
                form.Hide();
            }
        }

        [Fact]
        public void FlatFindTextKeepsTextAndIdNeverNullAndClearEmptiesTheRecord()
        {
            using (var find = new FlatFindText())
            {
                int cambios = 0;
                find.TextBoxChanged += (s, e) => cambios++;
                // Assigning null to these properties is turned into an empty string, so callers
                // never read null back.
                find.Text = null;
                find.Title = null;
                find.TextId = null;
                Assert.Equal("", find.Text);
                Assert.Equal("", find.Title);
                Assert.Equal("", find.TextId);

                find.Text = "CLIENTE 1";
                find.TextId = "0001";
                find.StringArray = new[] { "0001" };
                find.Clear();
                // Two `TextBoxChanged` events are expected across the null assignments, the text
                // set and `Clear`.
                Assert.Equal(2, cambios);
                Assert.Equal("", find.Text);
                Assert.Equal("", find.TextId);
                Assert.Equal("", find.Tag);
                Assert.NotNull(find.StringArray);

                // The icon only docks beside the text.
                find.DockIcon = DockStyle.Top;
                Assert.Equal(DockStyle.Left, find.DockIcon);
                find.DockIcon = DockStyle.Right;
                Assert.Equal(DockStyle.Right, find.DockIcon);
            }
        }

        [Fact]
        public void ValidateFormatParsesOnlyCompleteDatesAndTimes()
        {
            using (var text = new MaskedTextBox())
            using (var date = new DateTimePicker())
            {
                var antes = new DateTime(2000, 1, 1);
                date.Value = antes;
                // "2024-12" is an incomplete date, so `ValidateFormat` leaves the picker at its
                // previous value.
                text.Text = "2024-12";
                HelperControl.ValidateFormat(text, date, HelperControl.FormatDate.Short);
                Assert.Equal(antes, date.Value);

                text.Text = "2024-12-25";
                HelperControl.ValidateFormat(text, date, HelperControl.FormatDate.Short);
                Assert.Equal(new DateTime(2024, 12, 25), date.Value);

                text.Text = "10:30";
                HelperControl.ValidateFormat(text, date, HelperControl.FormatDate.Time);
                // In time format, only the time is parsed; it is applied to today's date, so
                // "10:30" gives today at 10:30.
                Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(30), date.Value);
            }
        }

        /// <summary>
        /// The subclass makes the protected `OnKeyDown` and `ProcessDialogKey` callable, so keys
        /// can be sent without real keyboard focus.
        /// </summary>
        private class Grid : CustomGrid
        {
            public void Tecla(Keys k) => OnKeyDown(new KeyEventArgs(k));
            public bool Dialogo(Keys k) => ProcessDialogKey(k);
        }

        [Fact]
        public void CustomGridWrapsArrowsOnlyWhenEnabledAndSwallowsEnter()
        {
            using (var form = new Form())
            {
                var grid = new Grid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.Columns.Add("a", "a");
                grid.Columns.Add("b", "b");
                grid.Rows.Add("1", "x");
                grid.Rows.Add("2", "y");
                form.Show();
                // The current cell is placed on the last row, where a Down key has no row below
                // it.
                grid.CurrentCell = grid[1, 1];
                grid.ClearSelection();

                grid.Tecla(Keys.Down);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                grid.EnableBottomDown = true;
                grid.Tecla(Keys.Down);
                // With `EnableBottomDown` set, Down on the last row wraps to row 0.
                Assert.Equal(0, grid.CurrentCell.RowIndex);

                // Enter reports itself as handled, and the current row stays where it was.
                Assert.True(grid.Dialogo(Keys.Enter));
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                form.Hide();
            }
        }

        /// <summary>
        /// The `Nombre` initializer is there to show that a `DBNull` cell leaves the property at
        /// its default instead of overwriting it.
        /// </summary>
        public class Fila
        {
            public string Codigo { get; set; }
            public string Nombre { get; set; } = "sin nombre";
        }

        [Fact]
        public void ConversionReadsDigitsCasesTitlesAndRoundTripsTables()
        {
            // `ConvertToInt` keeps only the first run of digits: "ab12cd34" gives 12, and "-7"
            // gives 7 because the sign is dropped. Null, or text with no digits, gives 0.
            Assert.Equal(12, Conversion.ConvertToInt("ab12cd34"));
            Assert.Equal(7, Conversion.ConvertToInt("-7"));
            Assert.Equal(0, Conversion.ConvertToInt(null));
            Assert.Equal(0, Conversion.ConvertToInt("sin cifras"));
            Assert.Equal("Hola Mundo", Conversion.ConvertToTitleCase("HOLA MUNDO"));

            var dt = Conversion.ToDataTable(new List<Fila> { new Fila { Codigo = "01", Nombre = "Uno" } });
            Assert.Equal("Fila", dt.TableName);
            // The columns follow the property order `Codigo`, `Nombre`, so this row has a `DBNull`
            // name.
            dt.Rows.Add("02", DBNull.Value);
            var filas = Conversion.ToListof<Fila>(dt);
            Assert.Equal(new[] { "01", "02" }, filas.Select(f => f.Codigo));
            Assert.Equal(new[] { "Uno", "sin nombre" }, filas.Select(f => f.Nombre));
        }
    }
}
