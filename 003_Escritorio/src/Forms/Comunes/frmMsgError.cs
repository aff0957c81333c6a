/*
 * Builds an error dialog on the frmMaestroEditar layout: the constructor puts one centred red
 * label into panelLista, and setMensaje only sets that label's text. Callers create the form, call
 * setMensaje, then show it.
 */
using DLL_Plantillas.Objects;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Comunes
{
    /// <summary>
    /// Shows an error message in a dialog of the editors' look.
    /// </summary>
    public class frmMsgError : frmMaestroEditar
    {
        private readonly Label lblMensaje;

        public frmMsgError()
        {
            lblMensaje = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("Segoe UI", 11F),
                ForeColor = Color.Firebrick,
                Name = "lblMensaje",
                TextAlign = ContentAlignment.MiddleCenter,
            };
            // The label goes into panelLista, the inherited container, so the message fills the
            // base form's body area.
            panelLista.Controls.Add(lblMensaje);
            ClientSize = new Size(520, 200);
            StartPosition = FormStartPosition.CenterScreen;
            setTitulo("Error");
        }

        public void setMensaje(string cMensaje)
        {
            lblMensaje.Text = cMensaje;
        }
    }
}
