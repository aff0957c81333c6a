using System.Windows.Forms;

namespace ControlesVB_DLL
{
    /// <summary>
    /// The button of the message box. Being a Button it is an IButtonControl, so it can be the
    /// form's AcceptButton, and PerformClick (Enter) raises Click like a mouse click.
    /// </summary>
    public class ucBoton : Button
    {
        public bool EstiloMetro { get; set; }

        public string TextBoxHint { get; set; } = "";
    }
}
