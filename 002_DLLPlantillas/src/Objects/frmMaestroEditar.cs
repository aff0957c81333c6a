using DLL_Plantillas.Clases;
using System;
using System.Windows.Forms;

namespace DLL_Plantillas.Objects
{
    /// <summary>
    /// Borderless editor window. The editors add their fields to panelLista, under the title
    /// strip; btnClose closes the window and dragging the title moves it.
    /// </summary>
    public partial class frmMaestroEditar : Form
    {
        public frmMaestroEditar()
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblTitulo_MouseDown(object sender, MouseEventArgs e)
        {
            MoveObject.MoveForm(this);
        }
    }
}
