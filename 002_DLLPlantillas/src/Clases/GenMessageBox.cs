using System.Windows.Forms;

namespace DLL_Plantillas.Clases
{
    /// <summary>
    /// The program's messages, all shown through the branded ControlesVB_DLL.MessageBox. Every
    /// method takes the title first and the message second.
    /// </summary>
    public static class GenMessageBox
    {
        public static void MensajeError(string titulo, string mensaje)
        {
            ControlesVB_DLL.MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Asks a yes/no question and returns Yes or No, as pressed.
        /// </summary>
        public static DialogResult MensajeQuestion(string titulo, string pregunta)
        {
            return ControlesVB_DLL.MessageBox.Show(pregunta, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MensajeInfo(string titulo, string mensaje)
        {
            ControlesVB_DLL.MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
