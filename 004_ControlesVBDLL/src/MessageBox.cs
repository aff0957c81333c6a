/*
 * Shows a custom modal message dialog that takes the same button and icon enums as the standard
 * message box API. Show builds a new form and maps the Botones value onto the three buttons'
 * captions and DialogResults. It reveals one icon and a title chosen from Icono, and can relabel
 * the visible buttons from the static NombreBotones array. It then shows the form modally over a
 * dimmed full-screen backdrop. Each button's Click runs UcbOK_Click, which copies that button's
 * DialogResult onto the form and closes it; that value is what Show returns.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace ControlesVB_DLL
{
    [DesignerGenerated]
    public partial class MessageBox : System.Windows.Forms.Form
    {
        /// <summary>
        /// Optional custom button captions that apply to the next Show call only. Show resets this
        /// to null whether or not any caption was used, so set it just before each call. It is
        /// static and therefore shared by all callers.
        /// </summary>
        public static string[] NombreBotones = null;

        public MessageBox() : base()
        {
            // Assigning UcBoton1-3 in here runs their property setters, which attach UcbOK_Click;
            // without this call no button would close the dialog.
            InitializeComponent();
        }

        /// <summary>
    /// Muestra un mensaje en pantalla. Devuelve el DialogResult que toma el boton pulsado.
    /// </summary>
    /// <param name="Mensaje">Mensaje a mostrar</param>
    /// <param name="Titulo">Titulo de la ventana</param>
    /// <param name="Botones">Tipo de botones que aparecen</param>
    /// <param name="Icono">Tipo de icono que muestra</param>
    /// <param name="BotonDefecto">Boton que está seleccionado por defecto</param>

        public static DialogResult Show(string Mensaje, string Titulo = "", MessageBoxButtons Botones = MessageBoxButtons.OK, MessageBoxIcon Icono = MessageBoxIcon.Asterisk, MessageBoxDefaultButton BotonDefecto = (MessageBoxDefaultButton)1)
        {
            DialogResult ret;
            using (var Mensajes = new MessageBox())
            {
                // The designer gives every button the caption "*". Each case renames the buttons
                // it uses and hides the rest, which keep "*"; the NombreBotones loop relies on
                // that to skip them. A value with no case leaves all three "*" buttons visible,
                // returning Cancel, No and Yes.
                switch (Botones)
                {
                    case MessageBoxButtons.OK:
                        {
                            Mensajes.UcBoton1.Visible = false;
                            Mensajes.UcBoton2.Visible = false;
                            Mensajes.UcBoton3.Text = "OK, lo entiendo";
                            Mensajes.UcBoton3.DialogResult = System.Windows.Forms.DialogResult.OK;
                            // Only the single-button layout sets AcceptButton, so only here does
                            // Enter confirm; the other layouts get no accept button from this
                            // method.
                            Mensajes.AcceptButton = Mensajes.UcBoton3;
                            break;
                        }

                    case MessageBoxButtons.AbortRetryIgnore:
                        {
                            Mensajes.UcBoton1.Text = "Reintenta";
                            Mensajes.UcBoton1.DialogResult = System.Windows.Forms.DialogResult.Retry;
                            Mensajes.UcBoton2.Text = "Ignora";
                            Mensajes.UcBoton2.DialogResult = System.Windows.Forms.DialogResult.Ignore;
                            Mensajes.UcBoton3.Text = "Cancela";
                            Mensajes.UcBoton3.DialogResult = System.Windows.Forms.DialogResult.Abort;
                            break;
                        }

                    case MessageBoxButtons.OKCancel:
                        {
                            {
                                Mensajes.UcBoton1.Visible = false;
                                Mensajes.UcBoton2.Text = "OK, lo entiendo";
                                Mensajes.UcBoton2.DialogResult = System.Windows.Forms.DialogResult.OK;
                                Mensajes.UcBoton3.Text = "Cancela";
                                Mensajes.UcBoton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            }

                            break;
                        }

                    case MessageBoxButtons.RetryCancel:
                        {
                            Mensajes.UcBoton1.Visible = false;
                            Mensajes.UcBoton2.Text = "Reintenta";
                            Mensajes.UcBoton2.DialogResult = System.Windows.Forms.DialogResult.Retry;
                            Mensajes.UcBoton3.Text = "Cancela";
                            Mensajes.UcBoton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            break;
                        }

                    case MessageBoxButtons.YesNo:
                        {
                            Mensajes.UcBoton1.Visible = false;
                            Mensajes.UcBoton2.Text = "Si";
                            Mensajes.UcBoton2.DialogResult = System.Windows.Forms.DialogResult.Yes;
                            Mensajes.UcBoton3.Text = "No";
                            Mensajes.UcBoton3.DialogResult = System.Windows.Forms.DialogResult.No;
                            break;
                        }

                    case MessageBoxButtons.YesNoCancel:
                        {
                            Mensajes.UcBoton1.Text = "Si";
                            Mensajes.UcBoton1.DialogResult = System.Windows.Forms.DialogResult.Yes;
                            Mensajes.UcBoton2.Text = "No";
                            Mensajes.UcBoton2.DialogResult = System.Windows.Forms.DialogResult.No;
                            Mensajes.UcBoton3.Text = "Cancela";
                            Mensajes.UcBoton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                            break;
                        }
                }

                // MessageBoxIcon aliases share values: Information equals Asterisk, Error and Stop
                // equal Hand, and Warning equals Exclamation, so they land in those cases and
                // default handles None. Docking the chosen picture to Fill centres its image
                // across PanelPB.
                switch (Icono)
                {
                    case MessageBoxIcon.Exclamation:
                        {
                            Mensajes.pbAtencion.Visible = true;
                            Mensajes.pbAtencion.Dock = DockStyle.Fill;
                            Mensajes.LabelTitulo.Text = "¡Atención!";
                            break;
                        }

                    case MessageBoxIcon.Hand:
                        {
                            Mensajes.pbError.Visible = true;
                            Mensajes.pbError.Dock = DockStyle.Fill;
                            Mensajes.LabelTitulo.ForeColor = System.Drawing.Color.FromArgb(200, 23, 95);
                            Mensajes.LabelTitulo.Text = "Mesasaje de Error";
                            break;
                        }

                    case MessageBoxIcon.Question:
                        {
                            Mensajes.pbPregunta.Visible = true;
                            Mensajes.pbPregunta.Dock = DockStyle.Fill;
                            Mensajes.LabelTitulo.Text = "Mesasaje de Aviso";
                            break;
                        }

                    case MessageBoxIcon.Asterisk:
                        {
                            Mensajes.pbAfirmacion.Visible = true;
                            Mensajes.pbAfirmacion.Dock = DockStyle.Fill;
                            Mensajes.LabelTitulo.ForeColor = System.Drawing.Color.FromArgb(134, 200, 45);
                            Mensajes.LabelTitulo.Text = "Mesasaje de Aviso";
                            break;
                        }

                    default:
                        {
                            Mensajes.pbInfo.Visible = true;
                            Mensajes.pbInfo.Dock = DockStyle.Fill;
                            Mensajes.LabelTitulo.Text = "Mesasaje de Aviso";
                            break;
                        }
                }

                // Names are used in order, and each goes to the first button, from 1 to 3, whose
                // caption is not "*" and whose Tag is still null; setting Tag marks that button as
                // renamed. A name with no eligible button left is skipped. Example: YesNo with
                // {"Acepto","Rechazo"} hides UcBoton1, which still reads "*". So "Acepto" goes to
                // UcBoton2 (Yes) and "Rechazo" to UcBoton3 (No); the DialogResults stay unchanged.
                if (MessageBox.NombreBotones is object)
                {
                    int i = 0;
                    while (i <= NombreBotones.Length - 1)
                    {
                        if (Operators.CompareString(Mensajes.UcBoton1.Text, "*", false) != 0 && Mensajes.UcBoton1.Tag is null)
                        {
                            Mensajes.UcBoton1.Text = NombreBotones[i];
                            Mensajes.UcBoton1.Tag = NombreBotones[i];
                            i += 1;
                        }
                        else if (Operators.CompareString(Mensajes.UcBoton2.Text, "*", false) != 0 && Mensajes.UcBoton2.Tag is null)
                        {
                            Mensajes.UcBoton2.Text = NombreBotones[i];
                            Mensajes.UcBoton2.Tag = NombreBotones[i];
                            i += 1;
                        }
                        else if (Operators.CompareString(Mensajes.UcBoton3.Text, "*", false) != 0 && Mensajes.UcBoton3.Tag is null)
                        {
                            Mensajes.UcBoton3.Text = NombreBotones[i];
                            Mensajes.UcBoton3.Tag = NombreBotones[i];
                            i += 1;
                        }
                        else
                            i += 1;
                    }
                }

                MessageBox.NombreBotones = null;
                // CompareString treats null as empty, so a null or "" Titulo keeps the title set
                // by the icon case.
                if (Operators.CompareString(Titulo, string.Empty, false) != 0)
                {
                    Mensajes.LabelTitulo.Text = Titulo;
                }

                Mensajes.LabelMsg.Text = Mensaje;

                // Mensaje must not be null here, since its Length is read. Messages over 700
                // characters, or starting with "error" in any letter case, drop the 15-point font
                // to 11 points so more text fits the fixed-size label.
                if (Mensaje.Length > 700 || Mensaje.ToUpper().StartsWith("ERROR"))
                    Mensajes.LabelMsg.Font = new System.Drawing.Font(Mensajes.LabelMsg.Font.FontFamily, Mensajes.LabelMsg.Font.Size - 4.0f);
                // A borderless, maximized, 50% opaque black form dims the screen. It is shown
                // modelessly first so it can be passed as the owner to ShowDialog, and it is
                // closed once the dialog returns.
                using (var f = new System.Windows.Forms.Form())
                {
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    f.ControlBox = false;
                    f.ShowInTaskbar = false;
                    f.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    f.Opacity = 0.5d;
                    f.BackColor = System.Drawing.Color.Black;
                    f.Show();
                    // Blocks until a button click closes the dialog; the result is read here,
                    // before the using block disposes the form.
                    ret = Mensajes.ShowDialog(f);
                    f.Close();
                }
            }

            return ret;
        }

        private void UcbOK_Click(object sender, EventArgs e)
        {
            // The cast holds because only the three ucBoton controls are wired to this handler.
            // The copied value is the DialogResult set in the Botones switch, or the designer's
            // value for a button that switch did not change.
            this.DialogResult = ((ucBoton)sender).DialogResult;
            Close();
        }
    }
}
