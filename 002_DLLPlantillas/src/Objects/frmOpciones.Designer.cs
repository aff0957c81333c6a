using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.Objects
{
    partial class frmOpciones
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelPrincipal = new Panel();
            this.lblTitulo = new Label();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.lblTitulo);
            this.panelPrincipal.Dock = DockStyle.Fill;
            this.panelPrincipal.Location = new Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new Size(357, 313);
            this.panelPrincipal.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = Color.FromArgb(1, 28, 47);
            this.lblTitulo.Location = new Point(12, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(0, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.MouseDown += new MouseEventHandler(this.lblTitulo_MouseDown);
            // 
            // frmOpciones
            // 
            this.ClientSize = new Size(357, 313);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmOpciones";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmOpciones";
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        public Panel panelPrincipal;
        private Label lblTitulo;
    }
}
