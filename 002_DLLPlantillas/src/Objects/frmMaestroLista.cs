using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Cache;
using DLL_Plantillas.Clases;

namespace DLL_Plantillas.Objects
{
    /// <summary>
    /// Template of the list screens the dashboard opens inside its central panel: a title, a row
    /// of buttons each list adds for itself, and a read-only grid of the rows CargarDatos gives.
    /// A list shows only the columns it names in Columnas (every column when it names none).
    /// btnClose, at the title's right, closes the list. A list with a report adds Imprimir
    /// (AgregarImprimir); a report list adds the period it reads (AgregarPeriodo).
    /// </summary>
    public class frmMaestroLista : Form
    {
        protected Label lblTitulo;
        protected Button btnClose;
        protected FlowLayoutPanel panelBotones;
        protected DataGridView dtgDatos;
        protected BindingSource bsDatos;
        protected DateTimePicker dtpDesde;
        protected DateTimePicker dtpHasta;

        public frmMaestroLista()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.btnClose = new Button();
            this.panelBotones = new FlowLayoutPanel();
            this.dtgDatos = new DataGridView();
            this.bsDatos = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = ConfigEntorno.BackColorTitulo;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.White;
            this.lblTitulo.Height = 40;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitulo.Controls.Add(this.btnClose);
            // 
            // btnClose
            // 
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "X";
            this.btnClose.Width = 40;
            this.btnClose.Click += (s, e) => this.Close();
            // 
            // panelBotones
            // 
            this.panelBotones.Dock = DockStyle.Top;
            this.panelBotones.Height = 42;
            this.panelBotones.Name = "panelBotones";
            // 
            // dtgDatos
            // 
            this.dtgDatos.AllowUserToAddRows = false;
            this.dtgDatos.AllowUserToDeleteRows = false;
            this.dtgDatos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgDatos.BackgroundColor = ConfigEntorno.BackColorPanelCentralNormal;
            this.dtgDatos.DataSource = this.bsDatos;
            this.dtgDatos.Dock = DockStyle.Fill;
            this.dtgDatos.MultiSelect = false;
            this.dtgDatos.Name = "dtgDatos";
            this.dtgDatos.ReadOnly = true;
            this.dtgDatos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgDatos.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dtgDatos_DataBindingComplete);
            // 
            // frmMaestroLista
            // 
            this.BackColor = ConfigEntorno.BackColorPanelCentralNormal;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.dtgDatos);
            this.Controls.Add(this.panelBotones);
            this.Controls.Add(this.lblTitulo);
            this.Name = "frmMaestroLista";
            this.Load += new EventHandler(this.frmMaestroLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatos)).EndInit();
            this.ResumeLayout(false);
        }

        public void setTitulo(string cTitulo)
        {
            this.lblTitulo.Text = cTitulo;
            this.Text = cTitulo;
        }

        /// <summary>The rows of the list; each list asks its model for them.</summary>
        protected virtual DataTable CargarDatos()
        {
            return null;
        }

        /// <summary>The columns shown, in order; null shows every column of the data.</summary>
        protected virtual string[] Columnas => null;

        /// <summary>The row under the cursor, or null when the list is empty.</summary>
        protected DataRowView FilaActual => this.bsDatos.Current as DataRowView;

        /// <summary>Adds a button to the list's button row.</summary>
        protected Button AgregarBoton(string cTexto, EventHandler oClick)
        {
            var boton = new Button
            {
                AutoSize = true,
                FlatStyle = FlatStyle.Flat,
                Height = 34,
                Name = "btn" + cTexto.Replace(" ", ""),
                Text = cTexto,
            };
            boton.Click += oClick;
            this.panelBotones.Controls.Add(boton);
            return boton;
        }

        /// <summary>
        /// True while Imprimir reads the rows: a list whose model has a report select passes it as
        /// the model's oReport, so the report gets that select's rows.
        /// </summary>
        protected bool lInforme { get; private set; }

        /// <summary>
        /// Adds Imprimir, which hands the list's report rows to oImprimir (the program's report
        /// window, which names the list's report type).
        /// </summary>
        protected void AgregarImprimir(Action<DataTable> oImprimir)
        {
            AgregarBoton("Imprimir", (s, e) =>
            {
                DataTable dt;
                lInforme = true;
                try { dt = CargarDatos(); }
                finally { lInforme = false; }
                oImprimir(dt);
            });
        }

        /// <summary>
        /// Adds the period a report list reads (Desde / Hasta, at first the default fiscal year)
        /// and Buscar, which reads the rows again for it.
        /// </summary>
        protected void AgregarPeriodo()
        {
            int nAno = int.Parse(UserLoginCache.DefaultEjercicio);
            this.dtpDesde = new DateTimePicker { Format = DateTimePickerFormat.Short, Name = "dtpDesde", Value = new DateTime(nAno, 1, 1), Width = 120 };
            this.dtpHasta = new DateTimePicker { Format = DateTimePickerFormat.Short, Name = "dtpHasta", Value = new DateTime(nAno, 12, 31), Width = 120 };
            this.panelBotones.Controls.Add(new Label { AutoSize = true, Text = "Desde", Margin = new Padding(3, 10, 3, 3) });
            this.panelBotones.Controls.Add(this.dtpDesde);
            this.panelBotones.Controls.Add(new Label { AutoSize = true, Text = "Hasta", Margin = new Padding(3, 10, 3, 3) });
            this.panelBotones.Controls.Add(this.dtpHasta);
            AgregarBoton("Buscar", (s, e) => Recargar());
        }

        /// <summary>Reads the rows again, e.g. after an editor saved a change.</summary>
        public void Recargar()
        {
            this.bsDatos.DataSource = CargarDatos();
            // Mono's grid sizes the columns of new data only to their headers.
            this.dtgDatos.AutoResizeColumns();
        }

        private void frmMaestroLista_Load(object sender, EventArgs e)
        {
            EnlaceRejillas.Seguir(this);
            Recargar();
        }

        private void dtgDatos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (Columnas == null)
                return;
            foreach (DataGridViewColumn columna in this.dtgDatos.Columns)
                columna.Visible = Columnas.Contains(columna.DataPropertyName);
            var mostradas = Columnas.Where(this.dtgDatos.Columns.Contains).ToList();
            // Columns named in the data's own order need no moving (Mono's grid misplaces columns
            // whose DisplayIndex is set, so they are moved only when the order asks for it).
            var posiciones = mostradas.Select(c => this.dtgDatos.Columns[c].Index).ToList();
            if (posiciones.SequenceEqual(posiciones.OrderBy(p => p)))
                return;
            for (int i = 0; i < mostradas.Count; i++)
                this.dtgDatos.Columns[mostradas[i]].DisplayIndex = i;
        }
    }
}
