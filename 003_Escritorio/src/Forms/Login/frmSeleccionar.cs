/*
 * Acts as a base selector. Subclasses override CargarDatos to supply a DataTable and Elegir to act
 * on the picked row. The table is bound on Load. Aceptar, the Enter key or a double-click passes
 * the selected DataRowView to Elegir and then closes the form.
 */
using DLL_Plantillas.Clases;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// Shared by the company, profile and delegation selectors: a list of the choices CargarDatos
    /// gives, showing the column named by cDisplay, and an Aceptar that hands the chosen row to
    /// Elegir and closes the selector.
    /// </summary>
    public class frmSeleccionar : Form
    {
        protected Label lblTitulo;
        protected ListBox lstOpciones;
        protected Button btnAceptar;

        public frmSeleccionar(string cTitulo, string cDisplay)
        {
            InitializeComponent();
            lblTitulo.Text = cTitulo;
            Text = cTitulo;
            lstOpciones.DisplayMember = cDisplay;
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.lstOpciones = new ListBox();
            this.btnAceptar = new Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = ConfigEntorno.BackColorTitulo;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.White;
            this.lblTitulo.Height = 36;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lstOpciones
            // 
            this.lstOpciones.Font = new Font("Segoe UI", 11F);
            this.lstOpciones.Location = new Point(20, 50);
            this.lstOpciones.Name = "lstOpciones";
            this.lstOpciones.Size = new Size(360, 200);
            this.lstOpciones.DoubleClick += new EventHandler(this.btnAceptar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.FlatStyle = FlatStyle.Flat;
            this.btnAceptar.Location = new Point(260, 262);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(120, 34);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // frmSeleccionar
            // 
            this.AcceptButton = this.btnAceptar;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 310);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.lstOpciones);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmSeleccionar_Load);
            this.ResumeLayout(false);
        }

        protected virtual DataTable CargarDatos()
        {
            // Without an override the list stays empty, so Aceptar never calls Elegir.
            return null;
        }

        protected virtual void Elegir(DataRowView fila)
        {
        }

        private void frmSeleccionar_Load(object sender, EventArgs e)
        {
            lstOpciones.DataSource = CargarDatos();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Nothing happens while no row is selected, so the selector stays open.
            if (lstOpciones.SelectedItem is DataRowView fila)
            {
                Elegir(fila);
                Close();
            }
        }
    }
}
