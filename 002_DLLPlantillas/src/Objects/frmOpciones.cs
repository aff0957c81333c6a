using DLL_Plantillas.Clases;
using System.Windows.Forms;

namespace DLL_Plantillas.Objects
{
    /// <summary>
    /// Small borderless window of options. The options go into panelPrincipal, under the title;
    /// dragging the title moves the window.
    /// </summary>
    public partial class frmOpciones : Form
    {
        public frmOpciones()
        {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            EnlaceRejillas.Seguir(this);
            base.OnLoad(e);
        }

        public void setTitulo(string cTitulo)
        {
            lblTitulo.Text = cTitulo;
            Text = cTitulo;
        }

        private void lblTitulo_MouseDown(object sender, MouseEventArgs e)
        {
            MoveObject.MoveForm(this);
        }
    }
}
