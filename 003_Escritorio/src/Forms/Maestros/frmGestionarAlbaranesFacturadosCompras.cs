/*
 * Shows, for one purchase invoice identified by _DocId, two grids: the delivery notes already on
 * that invoice and those still pending, both read from a TFacturasModel built with "ALBA-C". When
 * the form is shown, Buscar runs CargarDatos, which rebinds each grid through its BindingSource
 * and formats its columns, and then every pending row is selected. The Facturar button adds each
 * selected pending note to the invoice one id at a time. The delete button removes the selected
 * invoiced notes as a single comma-joined id list. Both actions reload the grids afterwards and
 * set oEjecutandoProceso while they run.
 */
using DLL_Plantillas.Clases;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataServer;
using DataServer.Models;
using Escritorio.Clases;
using Escritorio.Forms.Maestros;
using FontAwesome.Sharp;
using DataServer.Enums;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// Derives from frmMaestroEditar, which supplies panelLista, btnClose and setTitulo used by
    /// this form.
    /// </summary>
    public class frmGestionarAlbaranesFacturadosCompras : DLL_Plantillas.Objects.frmMaestroEditar
    {
        /// <summary>
        /// Both Paginado and PaginadoPdtes assign this table, so after CargarDatos it holds
        /// whatever the second of the two calls read.
        /// </summary>
        protected DataTable dtDatos;
        protected DataTable dtDatosPdtes;

        protected DataSet MasterDs = new DataSet();

        private AppForm ap = new AppForm();
        protected Guid oID;

        /// <summary>
        /// Set to true while the add or remove loop runs and reset after the reload;
        /// btnFacturar_Click and btnDeleteAlbaran_Click do nothing while it is true.
        /// </summary>
        public bool oEjecutandoProceso { get; set; }

        // os variables trendran los parametros para la busqueda en el modelo
        public long _DocId { get; set; }

        /// <summary>
        /// Fuerza a ocultar los paneles de los menus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OcultarSubMenus(Object sender, EventArgs e)
        {
            AppForm ap = new AppForm();
            // Subscribed to MouseEnter of dtgDatos and panelLista in frmLista_Load, so moving the
            // pointer over the list hides the MDI parent's menu panels.
            ap.obtenerMDI().ocultarPaneles("");
        }

        /// <summary>
        /// With FullRowSelect set on both grids, setting Selected marks or clears whole rows, and
        /// SelectedRows is what the Facturar and delete handlers read.
        /// </summary>
        private void SeleccionarFfilas(DataGridView dv, bool SeleccionarTodas)
        {
            foreach (DataGridViewRow fila in dv.Rows)
            {
                fila.Selected = SeleccionarTodas;
            }
        }

        /// <summary>
        /// El método lee los albaranes facturados y los pasa a un DataView para poder
        /// trabajar sobre ellos
        /// </summary>
        /// <returns></returns>
        private DataView Paginado()
        {
            DataTable def_Datos;
            DataView t = null;
            try
            {
                // Any exception here or below is swallowed and the method returns null, so a
                // failed read looks like an empty list.
                def_Datos = oModel.Select_Lista_RegistrosView_Albaranes_Facturados(_DocId);
                dtDatos = def_Datos;
                // An empty table yields a null view rather than an empty DataView, which leaves
                // the grid with no columns; CargarDatos checks Count before touching columns for
                // that reason.
                if (def_Datos.Rows.Count == 0)
                    dtDatos = def_Datos;
                else
                {
                    dtDatos = def_Datos;
                    // No filter and an empty sort keep the model's row order, and OriginalRows
                    // shows rows as they were loaded.
                    t = new DataView(dtDatos, null, "", DataViewRowState.OriginalRows);
                }
            }
            catch (System.Exception)
            {
            }
            return t;
        }

        /// <summary>
        /// Same flow as Paginado but reads the notes still pending for _DocId, with the same null
        /// result on empty or failing reads.
        /// </summary>
        private DataView PaginadoPdtes()
        {
            DataTable def_Datos;
            DataView t = null;
            try
            {
                def_Datos = oModel.Select_Lista_RegistrosView_Albaranes_PdteFacturar(_DocId);
                dtDatos = def_Datos;
                if (def_Datos.Rows.Count == 0)
                    dtDatos = def_Datos;
                else
                {
                    dtDatos = def_Datos;
                    t = new DataView(dtDatos, null, "", DataViewRowState.OriginalRows);
                }
            }
            catch (System.Exception)
            {
            }
            return t;
        }

        /// <summary>
        /// Determina las características del datagridview
        /// </summary>
        public void CargarDatos()
        {
            //***** Datos de Albaranes ya facturados ********
            dtgDatos.AutoGenerateColumns = true;
            // Unbound while the data changes: Mono's grid would keep a current row past the new data's end.
            dtgDatos.DataSource = null;
            // Paginado may return null, in which case bsDatos.Count is 0 and the formatting block
            // below is skipped.
            bsDatos.DataSource = Paginado();
            dtgDatos.DataSource = bsDatos;
            if (bsDatos.Count > 0)
            {
                // Leaves the last row selected; with a single row both indexes are 0, so that row
                // ends up selected.
                dtgDatos.Rows[0].Selected = false;
                dtgDatos.Rows[bsDatos.Count - 1].Selected = true;
                
                // Column settings go by position, so they depend on the model returning columns in
                // a fixed order; column 3 keeps its Fill width.
                dtgDatos.Columns[0].Visible = false;
                
                dtgDatos.Columns[1].Width = 80;
                dtgDatos.Columns[2].Width = 120;
                dtgDatos.Columns[4].Width = 80;
                dtgDatos.Columns[5].Width = 80;
                dtgDatos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The current culture picks the separators: 1234.5 shows as "1,234.50 €" with an
                // invariant culture or "1.234,50 €" with Spanish.
                dtgDatos.Columns[5].DefaultCellStyle.Format = "##,##0.00" + " €";
                dtgDatos.Columns[6].Width = 80;
                dtgDatos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The escaped percent sign is printed literally and does not scale the value, so
                // 21 shows as "21.00 %" rather than "2,100.00 %".
                dtgDatos.Columns[6].DefaultCellStyle.Format = "##,##0.00 \\%";
                dtgDatos.Columns[7].Width = 80;
                dtgDatos.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatos.Columns[7].DefaultCellStyle.Format = "##,##0.00" + " €";
            }

            //***** Datos de Albaranes pendientes de Facturar ********
            dtgDatosPdtes.AutoGenerateColumns = true;
            // Unbound before rebinding for the same reason as dtgDatos above.
            dtgDatosPdtes.DataSource = null;
            bsDatosPdtes.DataSource = PaginadoPdtes();
            dtgDatosPdtes.DataSource = bsDatosPdtes;
            if (bsDatosPdtes.Count > 0)
            {
                dtgDatosPdtes.Rows[0].Selected = false;
                dtgDatosPdtes.Rows[bsDatosPdtes.Count - 1].Selected = true;
                
                dtgDatosPdtes.Columns[0].Visible = false;
                
                dtgDatosPdtes.Columns[1].Width = 80;
                dtgDatosPdtes.Columns[2].Width = 120;
                dtgDatosPdtes.Columns[4].Width = 80;
                dtgDatosPdtes.Columns[5].Width = 80;
                dtgDatosPdtes.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatosPdtes.Columns[5].DefaultCellStyle.Format = "##,##0.00" + " €";
                dtgDatosPdtes.Columns[6].Width = 80;
                dtgDatosPdtes.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatosPdtes.Columns[6].DefaultCellStyle.Format = "##,##0.00 \\%";
                dtgDatosPdtes.Columns[7].Width = 80;
                dtgDatosPdtes.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatosPdtes.Columns[7].DefaultCellStyle.Format = "##,##0.00" + " €";
            }
        }

        public void Buscar()
        {
            // Reloads both grids in full; txtBuscar_TextChanged calls this on every text change
            // without passing the text along.
            CargarDatos();
        }

        private void EventosBotones(TipoBoton eBoton)
        {
            // Only Salir has an effect here, closing the form; the other cases just break.
            switch (eBoton)
            {
                case TipoBoton.Nuevo:
                    break;

                case TipoBoton.Modificar:
                    break;

                case TipoBoton.Eliminar:
                    break;

                case TipoBoton.Imprimir:
                    break;

                case TipoBoton.Salir:
                    this.Close();
                    break;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Nuevo);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Modificar);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Eliminar);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Imprimir);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Salir);
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            Buscar();
        }

        /**
         * Iniciorlización de objetos.
         */

        private TFacturasModel oModel = new TFacturasModel("ALBA-C");

        public frmGestionarAlbaranesFacturadosCompras()
        {
            InitializeComponent();
        }

        private void frmLista_Load(object sender, EventArgs e)
        {
            setTitulo("Albaranes Facurados de Compras");
            // panelLista comes from the base form.
            dtgDatos.MouseEnter += new EventHandler(OcultarSubMenus);
            panelLista.MouseEnter += new EventHandler(OcultarSubMenus);
            
        }

        private void dtgDatos_DoubleClick(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Modificar);
        }

        private void frmLista_Shown(object sender, EventArgs e)
        {
            Buscar();
            // Runs after the load so the rows exist; it replaces the single last-row selection
            // made by CargarDatos, so Facturar acts on every pending note unless the user changes
            // it.
            SeleccionarFfilas(dtgDatosPdtes, true);
            

        }

        private void dtgDatos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnCaptar_Click(object sender, EventArgs e)
        {
            // Closing with OK lets a caller that opened this form with ShowDialog tell it apart
            // from Cancelar, which closes without setting a result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dtgDatos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the invoiced grid behaves like the accept button.
            if (e.KeyCode == Keys.Enter)
                btnCaptar_Click(sender, e);
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            if (oEjecutandoProceso == false)
            {
                // At least one pending row must be selected before anything is sent to the model.
                if (this.dtgDatosPdtes.SelectedRows.Count == 0)
                {
                    GenMessageBox.MensajeError("Facturar Albaranes de Compras", "No es posible facturar albaranes de Compras. Debe al menos seleccionar un albaran.");
                    return;
                }
                if (GenMessageBox.MensajeQuestion("Añadir Albaranes de Compras a Factura", "¿Está seguro de añadir los albaranes seleccionados a la factura actual?") == System.Windows.Forms.DialogResult.Yes)
                {
                    oEjecutandoProceso = true;
                    foreach (DataGridViewRow dr in this.dtgDatosPdtes.SelectedRows)
                    {
                        // Each row's DocId cell is parsed to long and sent in its own call along
                        // with the invoice id; the grids are reloaded only once, after the loop.
                        oModel.AlbaranagregaraFacturaCompras(_DocId, long.Parse(dr.Cells["DocId"].Value.ToString()));
                    }
                    // The reload rebuilds both grids from the model so they reflect the notes just
                    // added.
                    this.CargarDatos();
                    oEjecutandoProceso = false;
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMarcarPdtes_Click(object sender, EventArgs e)
        {
            SeleccionarFfilas(dtgDatosPdtes, true);
        }

        private void btnDeseleccionarPdtes_Click(object sender, EventArgs e)
        {
            SeleccionarFfilas(dtgDatosPdtes, false);
        }

        private void btnDeleteAlbaran_Click(object sender, EventArgs e)
        {
            string sDocIds = "";
            // Both counts are taken before any check, from the invoiced grid only.
            long lRegSelectedCount = dtgDatos.SelectedRows.Count;
            long lRegTotCount = dtgDatos.Rows.Count;

            if (oEjecutandoProceso == false)
            {
                // Selecting every row is refused; for example, 3 rows with 3 selected fails here,
                // and an empty grid (0 of 0) fails here too.
                if ( lRegSelectedCount == lRegTotCount)
                {
                    GenMessageBox.MensajeError("Eliminar Albarán de Compras", "No es posible eliminar todos los albaranes de la factura actual. Debe dejar al menos un albaran.");
                    return;
                }
                // An invoice with one note is refused even when that note is not selected, so the
                // single-note case never reaches the model.
                if ( lRegTotCount == 1)
                {
                    GenMessageBox.MensajeError("Eliminar Albarán", "No es posible eliminar el albarán seleccionado de la factura actual. Debe dejar al menos un albaran.");
                    return;
                }
                if (GenMessageBox.MensajeQuestion("Eliminar Albaranes", "¿Está seguro de eliminar los albaranes seleccionados de la factura actual?") == System.Windows.Forms.DialogResult.Yes)
                {
                    oEjecutandoProceso = true;
                    foreach (DataGridViewRow dr in this.dtgDatos.SelectedRows)
                    {
                        // Selected ids 12, 15 and 20 build "12,15,20," here.
                        sDocIds =  sDocIds + dr.Cells["DocId"].Value.ToString() + ",";
                    }
                    // With no selection the string stays empty, the model call is skipped, and the
                    // grids are still reloaded.
                    if (sDocIds.Length > 0)
                    {
                        // Drops the trailing comma, turning "12,15,20," into "12,15,20" before the
                        // whole list goes to the model in one call.
                        sDocIds = sDocIds.Substring(0, sDocIds.Length - 1);
                        oModel.EliminarAlbaranFacturaCompras(_DocId, sDocIds);
                    }
                    this.CargarDatos();
                    oEjecutandoProceso = false;
                }
            }
        }

        private void btnMarcarFdos_Click(object sender, EventArgs e)
        {
            SeleccionarFfilas(dtgDatos, true);
        }

        private void btnDesmarcarFdos_Click(object sender, EventArgs e)
        {
            SeleccionarFfilas(dtgDatos, false);
        }

        private System.ComponentModel.IContainer components;
        internal BindingSource bsDatos;
        internal ToolTip ToolTip1;
        public DataGridView dtgDatos;
        public FlowLayoutPanel flowLayoutPanel1;
        public IconButton btnCancelar;
        public IconButton btnFacturar;
        public IconButton btnDeseleccionarPdtes;
        public IconButton btnMarcarPdtes;
        private Label label2;
        public DataGridView dtgDatosPdtes;
        private Label label1;
        public IconButton btnDeleteAlbaran;
        internal BindingSource bsDatosPdtes;
        public FlowLayoutPanel flowLayoutPanel3;
        public IconButton btnDesmarcarFdos;
        public IconButton btnMarcarFdos;

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the two BindingSources and the ToolTip before the
            // base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the invoiced grid at the top (y 115) with its select, clear and delete strip
        /// under it, then the pending grid (y 389) with its select, clear, Facturar and Cancelar
        /// strip at the bottom, and wires each button's Click plus the form's Load and Shown
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.bsDatos = new BindingSource(this.components);
            this.ToolTip1 = new ToolTip(this.components);
            this.dtgDatos = new DataGridView();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnCancelar = new IconButton();
            this.btnFacturar = new IconButton();
            this.btnDeseleccionarPdtes = new IconButton();
            this.btnMarcarPdtes = new IconButton();
            this.dtgDatosPdtes = new DataGridView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.btnDeleteAlbaran = new IconButton();
            this.bsDatosPdtes = new BindingSource(this.components);
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnDesmarcarFdos = new IconButton();
            this.btnMarcarFdos = new IconButton();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatos)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatosPdtes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosPdtes)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.label2);
            this.panelLista.Controls.Add(this.dtgDatosPdtes);
            this.panelLista.Controls.Add(this.label1);
            this.panelLista.Controls.Add(this.flowLayoutPanel3);
            this.panelLista.Controls.Add(this.flowLayoutPanel1);
            this.panelLista.Controls.Add(this.dtgDatos);
            this.panelLista.Size = new Size(1247, 693);
            this.panelLista.Controls.SetChildIndex(this.dtgDatos, 0);
            this.panelLista.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.panelLista.Controls.SetChildIndex(this.flowLayoutPanel3, 0);
            this.panelLista.Controls.SetChildIndex(this.label1, 0);
            this.panelLista.Controls.SetChildIndex(this.dtgDatosPdtes, 0);
            this.panelLista.Controls.SetChildIndex(this.label2, 0);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Green;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            // 
            // ToolTip1
            // 
            this.ToolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.ToolTip1.ToolTipTitle = "Ayuda";
            // 
            // dtgDatos
            // 
            this.dtgDatos.AllowUserToAddRows = false;
            this.dtgDatos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.GradientInactiveCaption;
            this.dtgDatos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDatos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgDatos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgDatos.BackgroundColor = Color.Gainsboro;
            this.dtgDatos.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dtgDatos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 122, 204);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(0, 122, 204);
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dtgDatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDatos.ColumnHeadersHeight = 29;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(51, 62, 80);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dtgDatos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgDatos.EnableHeadersVisualStyles = false;
            this.dtgDatos.GridColor = Color.Gainsboro;
            this.dtgDatos.Location = new Point(15, 115);
            this.dtgDatos.Margin = new Padding(8);
            this.dtgDatos.Name = "dtgDatos";
            this.dtgDatos.ReadOnly = true;
            this.dtgDatos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dtgDatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgDatos.RowHeadersWidth = 30;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.dtgDatos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgDatos.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dtgDatos.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dtgDatos.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            this.dtgDatos.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dtgDatos.RowTemplate.DividerHeight = 1;
            this.dtgDatos.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dtgDatos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgDatos.Size = new Size(1213, 177);
            this.dtgDatos.TabIndex = 1;
            this.dtgDatos.TabStop = false;
            this.dtgDatos.CellContentClick += new DataGridViewCellEventHandler(this.dtgDatos_CellContentClick);
            this.dtgDatos.DoubleClick += new EventHandler(this.dtgDatos_DoubleClick);
            this.dtgDatos.KeyDown += new KeyEventHandler(this.dtgDatos_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.flowLayoutPanel1.BackColor = Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnCancelar);
            this.flowLayoutPanel1.Controls.Add(this.btnFacturar);
            this.flowLayoutPanel1.Controls.Add(this.btnDeseleccionarPdtes);
            this.flowLayoutPanel1.Controls.Add(this.btnMarcarPdtes);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(503, 630);
            this.flowLayoutPanel1.Margin = new Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(725, 49);
            this.flowLayoutPanel1.TabIndex = 496;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = AnchorStyles.None;
            this.btnCancelar.AutoSize = true;
            this.btnCancelar.BackColor = Color.FromArgb(6, 80, 129);
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnCancelar.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancelar.ForeColor = Color.White;
            this.btnCancelar.IconChar = IconChar.CircleXmark;
            this.btnCancelar.IconColor = Color.White;
            this.btnCancelar.IconFont = IconFont.Regular;
            this.btnCancelar.IconSize = 32;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new Point(603, 2);
            this.btnCancelar.Margin = new Padding(2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(120, 42);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseCompatibleTextRendering = true;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnFacturar
            // 
            this.btnFacturar.Anchor = AnchorStyles.None;
            this.btnFacturar.AutoSize = true;
            this.btnFacturar.BackColor = Color.FromArgb(6, 80, 129);
            this.btnFacturar.Cursor = Cursors.Hand;
            this.btnFacturar.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            this.btnFacturar.FlatAppearance.BorderSize = 0;
            this.btnFacturar.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnFacturar.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnFacturar.FlatStyle = FlatStyle.Flat;
            this.btnFacturar.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnFacturar.ForeColor = Color.White;
            this.btnFacturar.IconChar = IconChar.FileImport;
            this.btnFacturar.IconColor = Color.White;
            this.btnFacturar.IconFont = IconFont.Regular;
            this.btnFacturar.IconSize = 32;
            this.btnFacturar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFacturar.Location = new Point(484, 2);
            this.btnFacturar.Margin = new Padding(2);
            this.btnFacturar.Name = "btnFacturar";
            this.btnFacturar.Size = new Size(115, 42);
            this.btnFacturar.TabIndex = 9;
            this.btnFacturar.Text = "Facturar";
            this.btnFacturar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFacturar.UseCompatibleTextRendering = true;
            this.btnFacturar.UseVisualStyleBackColor = false;
            this.btnFacturar.Click += new EventHandler(this.btnFacturar_Click);
            // 
            // btnDeseleccionarPdtes
            // 
            this.btnDeseleccionarPdtes.Anchor = AnchorStyles.None;
            this.btnDeseleccionarPdtes.AutoSize = true;
            this.btnDeseleccionarPdtes.BackColor = Color.FromArgb(0, 122, 204);
            this.btnDeseleccionarPdtes.Cursor = Cursors.Hand;
            this.btnDeseleccionarPdtes.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            this.btnDeseleccionarPdtes.FlatAppearance.BorderSize = 0;
            this.btnDeseleccionarPdtes.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnDeseleccionarPdtes.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnDeseleccionarPdtes.FlatStyle = FlatStyle.Flat;
            this.btnDeseleccionarPdtes.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDeseleccionarPdtes.ForeColor = Color.White;
            this.btnDeseleccionarPdtes.IconChar = IconChar.CircleCheck;
            this.btnDeseleccionarPdtes.IconColor = Color.White;
            this.btnDeseleccionarPdtes.IconFont = IconFont.Regular;
            this.btnDeseleccionarPdtes.IconSize = 32;
            this.btnDeseleccionarPdtes.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDeseleccionarPdtes.Location = new Point(319, 2);
            this.btnDeseleccionarPdtes.Margin = new Padding(2);
            this.btnDeseleccionarPdtes.Name = "btnDeseleccionarPdtes";
            this.btnDeseleccionarPdtes.Size = new Size(161, 42);
            this.btnDeseleccionarPdtes.TabIndex = 10;
            this.btnDeseleccionarPdtes.Text = "Deseleccionar";
            this.btnDeseleccionarPdtes.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDeseleccionarPdtes.UseCompatibleTextRendering = true;
            this.btnDeseleccionarPdtes.UseVisualStyleBackColor = false;
            this.btnDeseleccionarPdtes.Click += new EventHandler(this.btnDeseleccionarPdtes_Click);
            // 
            // btnMarcarPdtes
            // 
            this.btnMarcarPdtes.Anchor = AnchorStyles.None;
            this.btnMarcarPdtes.AutoSize = true;
            this.btnMarcarPdtes.BackColor = Color.FromArgb(0, 122, 204);
            this.btnMarcarPdtes.Cursor = Cursors.Hand;
            this.btnMarcarPdtes.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            this.btnMarcarPdtes.FlatAppearance.BorderSize = 0;
            this.btnMarcarPdtes.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnMarcarPdtes.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnMarcarPdtes.FlatStyle = FlatStyle.Flat;
            this.btnMarcarPdtes.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnMarcarPdtes.ForeColor = Color.White;
            this.btnMarcarPdtes.IconChar = IconChar.CircleCheck;
            this.btnMarcarPdtes.IconColor = Color.White;
            this.btnMarcarPdtes.IconFont = IconFont.Regular;
            this.btnMarcarPdtes.IconSize = 32;
            this.btnMarcarPdtes.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMarcarPdtes.Location = new Point(157, 2);
            this.btnMarcarPdtes.Margin = new Padding(2);
            this.btnMarcarPdtes.Name = "btnMarcarPdtes";
            this.btnMarcarPdtes.Size = new Size(158, 42);
            this.btnMarcarPdtes.TabIndex = 11;
            this.btnMarcarPdtes.Text = "Marcar Todos";
            this.btnMarcarPdtes.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnMarcarPdtes.UseCompatibleTextRendering = true;
            this.btnMarcarPdtes.UseVisualStyleBackColor = false;
            this.btnMarcarPdtes.Click += new EventHandler(this.btnMarcarPdtes_Click);
            // 
            // dtgDatosPdtes
            // 
            this.dtgDatosPdtes.AllowUserToAddRows = false;
            this.dtgDatosPdtes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = SystemColors.GradientInactiveCaption;
            this.dtgDatosPdtes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgDatosPdtes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgDatosPdtes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgDatosPdtes.BackgroundColor = Color.Gainsboro;
            this.dtgDatosPdtes.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dtgDatosPdtes.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(0, 122, 204);
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(0, 122, 204);
            dataGridViewCellStyle7.SelectionForeColor = Color.White;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dtgDatosPdtes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgDatosPdtes.ColumnHeadersHeight = 29;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(51, 62, 80);
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.dtgDatosPdtes.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgDatosPdtes.EnableHeadersVisualStyles = false;
            this.dtgDatosPdtes.GridColor = Color.Gainsboro;
            this.dtgDatosPdtes.Location = new Point(15, 389);
            this.dtgDatosPdtes.Margin = new Padding(8);
            this.dtgDatosPdtes.Name = "dtgDatosPdtes";
            this.dtgDatosPdtes.ReadOnly = true;
            this.dtgDatosPdtes.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = Color.Black;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dtgDatosPdtes.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgDatosPdtes.RowHeadersWidth = 30;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle10.SelectionForeColor = Color.Black;
            this.dtgDatosPdtes.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dtgDatosPdtes.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dtgDatosPdtes.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dtgDatosPdtes.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            this.dtgDatosPdtes.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dtgDatosPdtes.RowTemplate.DividerHeight = 1;
            this.dtgDatosPdtes.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dtgDatosPdtes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgDatosPdtes.Size = new Size(1213, 231);
            this.dtgDatosPdtes.TabIndex = 499;
            this.dtgDatosPdtes.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0, 122, 204);
            this.label1.Location = new Point(13, 364);
            this.label1.Name = "label1";
            this.label1.Size = new Size(338, 25);
            this.label1.TabIndex = 9;
            this.label1.Text = "Albaranes pendientes de Facturar";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(0, 122, 204);
            this.label2.Location = new Point(14, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(224, 25);
            this.label2.TabIndex = 500;
            this.label2.Text = "Albaranes Facturados";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnDeleteAlbaran
            // 
            this.btnDeleteAlbaran.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDeleteAlbaran.AutoSize = true;
            this.btnDeleteAlbaran.BackColor = Color.FromArgb(6, 80, 129);
            this.btnDeleteAlbaran.Cursor = Cursors.Hand;
            this.btnDeleteAlbaran.FlatAppearance.BorderColor = Color.White;
            this.btnDeleteAlbaran.FlatAppearance.BorderSize = 0;
            this.btnDeleteAlbaran.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnDeleteAlbaran.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnDeleteAlbaran.FlatStyle = FlatStyle.Flat;
            this.btnDeleteAlbaran.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDeleteAlbaran.ForeColor = Color.White;
            this.btnDeleteAlbaran.IconChar = IconChar.Trash;
            this.btnDeleteAlbaran.IconColor = Color.White;
            this.btnDeleteAlbaran.IconFont = IconFont.Regular;
            this.btnDeleteAlbaran.IconSize = 32;
            this.btnDeleteAlbaran.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDeleteAlbaran.Location = new Point(586, 2);
            this.btnDeleteAlbaran.Margin = new Padding(2);
            this.btnDeleteAlbaran.Name = "btnDeleteAlbaran";
            this.btnDeleteAlbaran.Size = new Size(137, 41);
            this.btnDeleteAlbaran.TabIndex = 501;
            this.btnDeleteAlbaran.Text = "Albarán";
            this.btnDeleteAlbaran.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDeleteAlbaran.UseCompatibleTextRendering = true;
            this.btnDeleteAlbaran.UseVisualStyleBackColor = false;
            this.btnDeleteAlbaran.Click += new EventHandler(this.btnDeleteAlbaran_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.flowLayoutPanel3.BackColor = Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.btnDeleteAlbaran);
            this.flowLayoutPanel3.Controls.Add(this.btnDesmarcarFdos);
            this.flowLayoutPanel3.Controls.Add(this.btnMarcarFdos);
            this.flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new Point(501, 316);
            this.flowLayoutPanel3.Margin = new Padding(2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(725, 49);
            this.flowLayoutPanel3.TabIndex = 497;
            // 
            // btnDesmarcarFdos
            // 
            this.btnDesmarcarFdos.Anchor = AnchorStyles.None;
            this.btnDesmarcarFdos.AutoSize = true;
            this.btnDesmarcarFdos.BackColor = Color.FromArgb(0, 122, 204);
            this.btnDesmarcarFdos.Cursor = Cursors.Hand;
            this.btnDesmarcarFdos.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            this.btnDesmarcarFdos.FlatAppearance.BorderSize = 0;
            this.btnDesmarcarFdos.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnDesmarcarFdos.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnDesmarcarFdos.FlatStyle = FlatStyle.Flat;
            this.btnDesmarcarFdos.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnDesmarcarFdos.ForeColor = Color.White;
            this.btnDesmarcarFdos.IconChar = IconChar.CircleCheck;
            this.btnDesmarcarFdos.IconColor = Color.White;
            this.btnDesmarcarFdos.IconFont = IconFont.Regular;
            this.btnDesmarcarFdos.IconSize = 32;
            this.btnDesmarcarFdos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDesmarcarFdos.Location = new Point(421, 2);
            this.btnDesmarcarFdos.Margin = new Padding(2);
            this.btnDesmarcarFdos.Name = "btnDesmarcarFdos";
            this.btnDesmarcarFdos.Size = new Size(161, 42);
            this.btnDesmarcarFdos.TabIndex = 10;
            this.btnDesmarcarFdos.Text = "Deseleccionar";
            this.btnDesmarcarFdos.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDesmarcarFdos.UseCompatibleTextRendering = true;
            this.btnDesmarcarFdos.UseVisualStyleBackColor = false;
            this.btnDesmarcarFdos.Click += new EventHandler(this.btnDesmarcarFdos_Click);
            // 
            // btnMarcarFdos
            // 
            this.btnMarcarFdos.Anchor = AnchorStyles.None;
            this.btnMarcarFdos.AutoSize = true;
            this.btnMarcarFdos.BackColor = Color.FromArgb(0, 122, 204);
            this.btnMarcarFdos.Cursor = Cursors.Hand;
            this.btnMarcarFdos.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            this.btnMarcarFdos.FlatAppearance.BorderSize = 0;
            this.btnMarcarFdos.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnMarcarFdos.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnMarcarFdos.FlatStyle = FlatStyle.Flat;
            this.btnMarcarFdos.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnMarcarFdos.ForeColor = Color.White;
            this.btnMarcarFdos.IconChar = IconChar.CircleCheck;
            this.btnMarcarFdos.IconColor = Color.White;
            this.btnMarcarFdos.IconFont = IconFont.Regular;
            this.btnMarcarFdos.IconSize = 32;
            this.btnMarcarFdos.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMarcarFdos.Location = new Point(259, 2);
            this.btnMarcarFdos.Margin = new Padding(2);
            this.btnMarcarFdos.Name = "btnMarcarFdos";
            this.btnMarcarFdos.Size = new Size(158, 42);
            this.btnMarcarFdos.TabIndex = 11;
            this.btnMarcarFdos.Text = "Marcar Todos";
            this.btnMarcarFdos.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnMarcarFdos.UseCompatibleTextRendering = true;
            this.btnMarcarFdos.UseVisualStyleBackColor = false;
            this.btnMarcarFdos.Click += new EventHandler(this.btnMarcarFdos_Click);
            // 
            // frmGestionarAlbaranesFacturadosCompras
            // 
            this.ClientSize = new Size(1247, 693);
            this.Name = "frmGestionarAlbaranesFacturadosCompras";
            this.Load += new EventHandler(this.frmLista_Load);
            this.Shown += new EventHandler(this.frmLista_Shown);
            this.panelLista.ResumeLayout(false);
            this.panelLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatos)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatosPdtes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosPdtes)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
