/*
 * Drives the ControlesVB_DLL MessageBox, answered from inside its own Show call through
 * UiHelper.WhenShown, and MultiComboBoxReadOnly, whose select-all entry is checked against its
 * item boxes, SelectedValues and Text.
 */
using System.Windows.Forms;
using ControlesVB_DLL;
using Xunit;

namespace Tests
{
    public class ControlesTests
    {
        [Fact]
        public void MessageBoxRelabelsButtonsAndReturnsThePressedOne()
        {
            string[] texts = null;
            bool firstVisible = true;
            ControlesVB_DLL.MessageBox.NombreBotones = new[] { "Aceptar", "Rechazar" };
            // Registered before Show, because Show returns only once the box is answered; the
            // handler reads the captions and then clicks the second button.
            UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m =>
            {
                texts = new[] { m.UcBoton2.Text, m.UcBoton3.Text };
                firstVisible = m.UcBoton1.Visible;
                m.UcBoton2.PerformClick();
            });
            var result = ControlesVB_DLL.MessageBox.Show("¿Seguro?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // With YesNo, the second button gives Yes, the first stays hidden, and NombreBotones
            // is back to null after one use.
            Assert.Equal(DialogResult.Yes, result);
            Assert.Equal(new[] { "Aceptar", "Rechazar" }, texts);
            Assert.False(firstVisible);
            Assert.Null(ControlesVB_DLL.MessageBox.NombreBotones);
        }

        [Fact]
        public void MessageBoxOkAnswersToEnter()
        {
            // A box shown with only a message answers OK through its AcceptButton, the button
            // Enter presses.
            UiHelper.WhenShown<ControlesVB_DLL.MessageBox>(m => ((IButtonControl)m.AcceptButton).PerformClick());
            Assert.Equal(DialogResult.OK, ControlesVB_DLL.MessageBox.Show("Hecho"));
        }

        [Fact]
        public void MultiComboKeepsSelectAllInStepWithTheItems()
        {
            using (var combo = new MultiComboBoxReadOnly())
            {
                var dt = new System.Data.DataTable();
                dt.Columns.Add("value");
                dt.Columns.Add("Display");
                dt.Rows.Add("01", "Uno");
                dt.Rows.Add("02", "Dos");
                combo.CargaDataTable(dt, "value", "Display", "Seleccionar Todos");

                // Item 0 is the select-all entry from the last argument; checking it checks both
                // data items.
                combo.CheckBoxItems[0].Checked = true;
                Assert.True(combo.CheckBoxItems[1].Checked && combo.CheckBoxItems[2].Checked);
                Assert.Equal("'01','02'", combo.SelectedValues);

                // Unchecking one item also unchecks select-all; Text shows the rest as value -
                // display.
                combo.CheckBoxItems[2].Checked = false;
                Assert.False(combo.CheckBoxItems[0].Checked);
                Assert.Equal("'01'", combo.SelectedValues);
                Assert.Equal("01 - Uno", combo.Text);
            }
        }
    }
}
