/*
 * Shows a grid of balance movements for one third party over a fiscal year and date range, with
 * the first row's balance in a label and a button that prints the statement report. The caller
 * sets _CodeTercero and _NameTercero, then calls Visualizar with the mode; Visualizar runs Buscar,
 * CargarDatos and Paginado, and Paginado uses the Clientes query when the mode is "Cliente" and
 * the Proveedores query otherwise. The year combo and both date pickers write into the shared
 * fields _Ejercicio, _FechaD and _FechaH, which feed both the grid query and the report query.
 * oEjecutarEventos decides whether a change in those controls reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Clases;
using Escritorio.Comunes;
using FontAwesome.Sharp;

namespace Escritorio.Forms.Maestros
{
    public class frmExtractoTercero : frmMaestroEditar
    {
        /// <summary>
        /// Gates reloads in the year and date handlers; it is false until CargarDatos first
        /// finishes, and the year handler clears it while it moves both pickers so their handlers
        /// only store dates.
        /// </summary>
        private bool oEjecutarEventos;
        public string _CodeTercero { get; set; }
        public string _NameTercero { get; set; }
        public string _EModo { get; set; }
        private AppForm ap = new AppForm();
        /// <summary>
        /// One model instance serves both the grid queries in Paginado and the report queries in
        /// EventosBotones.
        /// </summary>
        private readonly TFacturasModel oModel = new TFacturasModel("ALBA-V");
        protected System.Data.DataTable dtDatos;
        protected DataSet MasterDs = new DataSet();
        /// <summary>
        /// Default range is 1 January of the current year to today, as yyyy-MM-dd strings; the
        /// constructor's picker assignments then replace _FechaH with 31 December through
        /// txtFechaH_ValueChanged.
        /// </summary>
        private int _Ejercicio = DateTime.Now.Year;
        private string _FechaD = new DateTime(DateTime.Now.Year, 1, 1).ToString("yyyy-MM-dd");
        private string _FechaH = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).ToString("yyyy-MM-dd");

        protected Guid oID;

        private System.ComponentModel.IContainer components;
        internal BindingSource bsDatos;
        internal ToolTip ToolTip1;
        public DataGridView dtgDatos;
        public FlowLayoutPanel flowLayoutPanel1;
        public FlowLayoutPanel flowLayoutPanel2;
        private Label lblPagina;
        public IconButton btnExit;
        public IconButton btnExtracto;
        private GroupBox groupBox4;
        private Label lblNombre;
        private Label lblSaldo;
        private Label label1;
        private GroupBox groupBox10;
        private ComboBox cboEjercicio;
        private GroupBox groupBox2;
        private DateTimePicker txtFechaD;
        private DateTimePicker txtFechaH;

        public void OcultarSubMenus(object sender, EventArgs e)
        {
            var oForm = new AppForm();
            oForm.obtenerMDI().ocultarPaneles("");
        }

        /// <summary>
        /// Returns a view over the rows of the mode's query, or null if the query throws; a null
        /// table also throws at the row count and lands in the catch, leaving "Total Docs: 0".
        /// </summary>
        private DataView Paginado()
        {
            System.Data.DataTable oDataTable;
            DataView oDataView = null;
            var nRecords = default(long);

            try
            {
                if (_EModo == "Cliente")
                    oDataTable = oModel.Select_Lista_Saldos_Clientes(_CodeTercero, _Ejercicio, _FechaD, _FechaH);
                else
                    oDataTable = oModel.Select_Lista_Saldos_Proveedores(_CodeTercero, _Ejercicio, _FechaD, _FechaH);
                nRecords = oDataTable.Rows.Count;
                if (oDataTable == null)
                {
                    dtDatos = oDataTable;
                    lblPagina.Text = string.Format("Total Docs: {0}", nRecords);
                }
                else
                {
                    dtDatos = oDataTable;
                    lblPagina.Text = string.Format("Total Docs: {0}", nRecords);
                    // Empty sort keeps the query's row order, which CargarDatos relies on when it
                    // reads the first row's balance.
                    oDataView = new DataView(dtDatos, null, "", DataViewRowState.OriginalRows);
                }
            }
            catch (Exception)
            {
                oDataTable = null;
                lblPagina.Text = string.Format("Total Docs: {0}", nRecords);
            }

            return oDataView;
        }

        /// <summary>
        /// The table must carry "Value" and "Display" columns for the combo to bind.
        /// </summary>
        private void asignarDT(ComboBox cb, DataTable dt)
        {
            cb.DataSource = dt;
            cb.ValueMember = "Value";
            cb.DisplayMember = "Display";
        }

        private void cargar_comboEjercicio(ComboBox cb)
        {
            var dt = new TEjercicioModel().CargarCombo();
            asignarDT(cb, dt);
        }
        /// <summary>
        /// Grid columns are addressed by position, so the query must return at least seven columns
        /// in the expected order.
        /// </summary>
        public void CargarDatos()
        {
            dtgDatos.AutoGenerateColumns = true;
            bsDatos.DataSource = Paginado();
            dtgDatos.DataSource = bsDatos;

            if (bsDatos.Count > 0)
            {
                dtgDatos.Rows[0].Selected = true;
                dtgDatos.CurrentCell = dtgDatos.Rows[0].Cells[1];
                // The balance label shows the raw text of column 6 of the first row, not the
                // grid's formatted value.
                lblSaldo.Text = dtgDatos.Rows[0].Cells[6].Value.ToString() + " €";

                dtgDatos.Columns[0].Visible = false;
                dtgDatos.Columns[1].Width = 100;
                dtgDatos.Columns[3].HeaderText = "Tipo Pago";
                dtgDatos.Columns[4].Width = 100;
                dtgDatos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Formats amounts with thousands separators and two decimals using the current
                // culture, e.g. 1234.5 shows as 1,234.50 € under an English culture.
                dtgDatos.Columns[4].DefaultCellStyle.Format = "##,##0.00 \\€";
                dtgDatos.Columns[5].Width = 100;
                dtgDatos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatos.Columns[5].DefaultCellStyle.Format = "##,##0.00 \\€";
                dtgDatos.Columns[6].Width = 100;
                dtgDatos.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatos.Columns[6].DefaultCellStyle.Format = "##,##0.00 \\€";
            }
            else
                lblSaldo.Text = "0 €";

            // From here on, year and date changes trigger Buscar.
            oEjecutarEventos = true;
        }
        public void Buscar()
        {
            CargarDatos();
        }

        private void EventosBotones(TipoBoton eBoton)
        {
            switch (eBoton)
            {
                case TipoBoton.Salir:
                    {
                            Close();
                            break;
                    }

                case TipoBoton.Extracto:
                    {
                        // Printing needs a current row, so an empty grid makes the button do
                        // nothing.
                        if (bsDatos.Position > -1)
                        {
                            if (_EModo == "Cliente")
                            {
                                using (var frm = new frmInformes())
                                {
                                    frm._Facturacion = true;
                                    // The report uses its own query, which also takes the third
                                    // party's name; "EXTR-C" or "EXTR-P" tells the report form
                                    // which statement to build.
                                    frm.dt = oModel.Select_Lista_Saldos_ClientesReport(_CodeTercero, _NameTercero, _Ejercicio, _FechaD, _FechaH);
                                    frm._TipoDocCode = "EXTR-C";
                                    frm._TipoInforme = "EXTRACTOS";
                                    frm._Facturacion = false;

                                    frm.setTitulo("Imprimir Extractos Clientes");

                                    frm.ShowDialog();
                                }
                            }
                            else
                            {
                                using (var frm = new frmInformes())
                                {
                                    frm._Facturacion = true;
                                    frm.dt = oModel.Select_Lista_Saldos_ProveedoresReport(_CodeTercero, _NameTercero, _Ejercicio, _FechaD, _FechaH);
                                    frm._TipoDocCode = "EXTR-P";
                                    frm._TipoInforme = "EXTRACTOS";
                                    frm._Facturacion = false;

                                    frm.setTitulo("Imprimir Extractos Proveedores");

                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    }
            }
        }

        private void btnExtracto_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Extracto);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Salir);
        }
        /// <summary>
        /// Loads the year list, selects its last item (index -1 if the list is empty) and spans the
        /// pickers over the whole current year; each assignment can raise the handlers below.
        /// </summary>
        public frmExtractoTercero()
        {
            InitializeComponent();
            cargar_comboEjercicio(cboEjercicio);
            cboEjercicio.SelectedIndex = cboEjercicio.Items.Count - 1;
            txtFechaD.Value = new DateTime(DateTime.Now.Year, 1, 1);
            txtFechaH.Value = new DateTime(DateTime.Now.Year, 12, 31);


        }

        /// <summary>
        /// _CodeTercero and _NameTercero must be set before this call, because the mode, title,
        /// name label and query all depend on them here.
        /// </summary>
        public void Visualizar(string eModo)
        {
            _EModo = eModo;
            setTitulo("Extracto " + _EModo);
            lblNombre.Text = _NameTercero;
            Buscar();
        }
        /// <summary>
        /// Hovering over the grid or panel hides the main window's submenu panels.
        /// </summary>
        private void frmLista_Load(object sender, EventArgs e)
        {
            setTitulo("Extracto " + _EModo);
            //Para ocultar el menu SubMenus del Menu principal
            dtgDatos.MouseEnter += OcultarSubMenus;
            panelLista.MouseEnter += OcultarSubMenus;
        }

        /// <summary>
        /// A numeric year resets the range to 1 January through 31 December of that year with a
        /// single reload; non-numeric text keeps the current dates, and any exception is swallowed.
        /// </summary>
        private void cboEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int year = 1;
                if (int.TryParse(cboEjercicio.Text, out year))
                {
                    oEjecutarEventos = false;
                    _Ejercicio = Convert.ToInt32(cboEjercicio.Text);
                    txtFechaD.Value = new DateTime(_Ejercicio, 1, 1);
                    txtFechaH.Value = new DateTime(_Ejercicio, 12, 31);
                    oEjecutarEventos = true;
                }

                if (oEjecutarEventos)
                {
                    Buscar();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stores the start date in the yyyy-MM-dd form the queries take and reloads only when
        /// oEjecutarEventos allows.
        /// </summary>
        private void txtFechaD_ValueChanged(object sender, EventArgs e)
        {
            _FechaD = txtFechaD.Value.ToString("yyyy-MM-dd");
            if (oEjecutarEventos)
            {
                Buscar();
            }
        }

        /// <summary>
        /// Same as the start date handler, for the end of the range.
        /// </summary>
        private void txtFechaH_ValueChanged(object sender, EventArgs e)
        {
            _FechaH = txtFechaH.Value.ToString("yyyy-MM-dd");
            if (oEjecutarEventos)
            {
                Buscar();
            }
        }

        /// <summary>
        /// Releases the designer container, which owns bsDatos and ToolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it wires the Click, SelectedIndexChanged, ValueChanged and Load
        /// handlers, and places lblPagina inside flowLayoutPanel2, which starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            bsDatos = new BindingSource(components);
            ToolTip1 = new ToolTip(components);
            dtgDatos = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnExit = new IconButton();
            btnExtracto = new IconButton();
            flowLayoutPanel2 = new FlowLayoutPanel();
            lblPagina = new Label();
            groupBox4 = new GroupBox();
            lblNombre = new Label();
            lblSaldo = new Label();
            label1 = new Label();
            groupBox10 = new GroupBox();
            cboEjercicio = new ComboBox();
            groupBox2 = new GroupBox();
            txtFechaD = new DateTimePicker();
            txtFechaH = new DateTimePicker();
            panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bsDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtgDatos)).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // panelLista
            // 
            panelLista.Controls.Add(groupBox10);
            panelLista.Controls.Add(groupBox2);
            panelLista.Controls.Add(label1);
            panelLista.Controls.Add(lblSaldo);
            panelLista.Controls.Add(groupBox4);
            panelLista.Controls.Add(flowLayoutPanel2);
            panelLista.Controls.Add(flowLayoutPanel1);
            panelLista.Controls.Add(dtgDatos);
            panelLista.Size = new Size(1173, 772);
            panelLista.Controls.SetChildIndex(dtgDatos, 0);
            panelLista.Controls.SetChildIndex(flowLayoutPanel1, 0);
            panelLista.Controls.SetChildIndex(flowLayoutPanel2, 0);
            panelLista.Controls.SetChildIndex(groupBox4, 0);
            panelLista.Controls.SetChildIndex(lblSaldo, 0);
            panelLista.Controls.SetChildIndex(label1, 0);
            panelLista.Controls.SetChildIndex(groupBox2, 0);
            panelLista.Controls.SetChildIndex(groupBox10, 0);
            // 
            // btnClose
            // 
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatAppearance.MouseDownBackColor = Color.Green;
            btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            // 
            // ToolTip1
            // 
            ToolTip1.ToolTipIcon = ToolTipIcon.Info;
            ToolTip1.ToolTipTitle = "Ayuda";
            // 
            // dtgDatos
            // 
            dtgDatos.AllowUserToAddRows = false;
            dtgDatos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.GradientInactiveCaption;
            dtgDatos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dtgDatos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgDatos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dtgDatos.BackgroundColor = Color.Gainsboro;
            dtgDatos.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dtgDatos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(0, 122, 204);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(0, 122, 204);
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dtgDatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dtgDatos.ColumnHeadersHeight = 29;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(51, 62, 80);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dtgDatos.DefaultCellStyle = dataGridViewCellStyle3;
            dtgDatos.EnableHeadersVisualStyles = false;
            dtgDatos.GridColor = Color.Gainsboro;
            dtgDatos.Location = new Point(15, 136);
            dtgDatos.Margin = new Padding(8);
            dtgDatos.Name = "dtgDatos";
            dtgDatos.ReadOnly = true;
            dtgDatos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dtgDatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dtgDatos.RowHeadersWidth = 30;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.LightSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dtgDatos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            dtgDatos.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            dtgDatos.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dtgDatos.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            dtgDatos.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dtgDatos.RowTemplate.DividerHeight = 1;
            dtgDatos.RowTemplate.Resizable = DataGridViewTriState.True;
            dtgDatos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dtgDatos.Size = new Size(1139, 532);
            dtgDatos.TabIndex = 1;
            dtgDatos.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.BackColor = Color.Transparent;
            flowLayoutPanel1.Controls.Add(btnExit);
            flowLayoutPanel1.Controls.Add(btnExtracto);
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(166, 709);
            flowLayoutPanel1.Margin = new Padding(2);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(988, 49);
            flowLayoutPanel1.TabIndex = 496;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.None;
            btnExit.AutoSize = true;
            btnExit.BackColor = Color.FromArgb(0, 122, 204);
            btnExit.Cursor = Cursors.Hand;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.FlatAppearance.BorderColor = Color.White;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnExit.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnExit.ForeColor = Color.White;
            btnExit.IconChar = IconChar.RightFromBracket;
            btnExit.IconColor = Color.White;
            btnExit.IconFont = IconFont.Regular;
            btnExit.IconSize = 32;
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(871, 2);
            btnExit.Margin = new Padding(2);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(115, 41);
            btnExit.TabIndex = 9;
            btnExit.Text = "Salir";
            btnExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnExit.UseCompatibleTextRendering = true;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // btnExtracto
            // 
            btnExtracto.Anchor = AnchorStyles.None;
            btnExtracto.AutoSize = true;
            btnExtracto.BackColor = Color.FromArgb(0, 122, 204);
            btnExtracto.Cursor = Cursors.Hand;
            btnExtracto.FlatAppearance.BorderColor = Color.White;
            btnExtracto.FlatAppearance.BorderSize = 0;
            btnExtracto.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnExtracto.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnExtracto.FlatStyle = FlatStyle.Flat;
            btnExtracto.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnExtracto.ForeColor = Color.White;
            btnExtracto.IconChar = IconChar.Print;
            btnExtracto.IconColor = Color.White;
            btnExtracto.IconFont = IconFont.Regular;
            btnExtracto.IconSize = 32;
            btnExtracto.ImageAlign = ContentAlignment.MiddleLeft;
            btnExtracto.Location = new Point(752, 2);
            btnExtracto.Margin = new Padding(2);
            btnExtracto.Name = "btnExtracto";
            btnExtracto.Size = new Size(115, 41);
            btnExtracto.TabIndex = 10;
            btnExtracto.Text = "Extracto";
            btnExtracto.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnExtracto.UseCompatibleTextRendering = true;
            btnExtracto.UseVisualStyleBackColor = false;
            btnExtracto.Click += new EventHandler(btnExtracto_Click);
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            flowLayoutPanel2.BackColor = Color.Transparent;
            flowLayoutPanel2.Controls.Add(lblPagina);
            flowLayoutPanel2.Location = new Point(15, 709);
            flowLayoutPanel2.Margin = new Padding(2);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Padding = new Padding(10);
            flowLayoutPanel2.Size = new Size(135, 49);
            flowLayoutPanel2.TabIndex = 498;
            flowLayoutPanel2.Visible = false;
            // 
            // lblPagina
            // 
            lblPagina.AutoSize = true;
            lblPagina.Dock = DockStyle.Left;
            lblPagina.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblPagina.ForeColor = Color.FromArgb(0, 122, 204);
            lblPagina.Location = new Point(13, 10);
            lblPagina.Name = "lblPagina";
            lblPagina.Size = new Size(104, 25);
            lblPagina.TabIndex = 8;
            lblPagina.Text = "Pagina: 1";
            lblPagina.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox4.BackColor = Color.WhiteSmoke;
            groupBox4.Controls.Add(lblNombre);
            groupBox4.FlatStyle = FlatStyle.Popup;
            groupBox4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox4.ForeColor = Color.FromArgb(0, 122, 204);
            groupBox4.Location = new Point(475, 69);
            groupBox4.Margin = new Padding(0);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(679, 59);
            groupBox4.TabIndex = 500;
            groupBox4.TabStop = false;
            groupBox4.Text = " Nombre o Razón Social ";
            // 
            // lblNombre
            // 
            lblNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblNombre.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblNombre.Location = new Point(6, 24);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new Size(650, 32);
            lblNombre.TabIndex = 0;
            lblNombre.Text = "label1";
            // 
            // lblSaldo
            // 
            lblSaldo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblSaldo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldo.ForeColor = Color.Green;
            lblSaldo.Location = new Point(1012, 676);
            lblSaldo.Name = "lblSaldo";
            lblSaldo.Size = new Size(140, 24);
            lblSaldo.TabIndex = 501;
            lblSaldo.Text = "Saldo:";
            lblSaldo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.FromArgb(0, 122, 204);
            label1.Location = new Point(866, 676);
            label1.Name = "label1";
            label1.Size = new Size(140, 24);
            label1.TabIndex = 502;
            label1.Text = "Saldo:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox10
            // 
            groupBox10.BackColor = Color.WhiteSmoke;
            groupBox10.Controls.Add(cboEjercicio);
            groupBox10.FlatStyle = FlatStyle.Popup;
            groupBox10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox10.ForeColor = Color.FromArgb(0, 122, 204);
            groupBox10.Location = new Point(14, 69);
            groupBox10.Margin = new Padding(0);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(99, 59);
            groupBox10.TabIndex = 503;
            groupBox10.TabStop = false;
            groupBox10.Text = " Ejercicio ";
            // 
            // cboEjercicio
            // 
            cboEjercicio.BackColor = Color.WhiteSmoke;
            cboEjercicio.FlatStyle = FlatStyle.Flat;
            cboEjercicio.Font = new Font("Microsoft Sans Serif", 12F);
            cboEjercicio.FormattingEnabled = true;
            cboEjercicio.Location = new Point(8, 21);
            cboEjercicio.Margin = new Padding(5, 3, 3, 3);
            cboEjercicio.Name = "cboEjercicio";
            cboEjercicio.Size = new Size(85, 33);
            cboEjercicio.TabIndex = 645;
            cboEjercicio.SelectedIndexChanged += new EventHandler(cboEjercicio_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            groupBox2.BackColor = Color.WhiteSmoke;
            groupBox2.Controls.Add(txtFechaD);
            groupBox2.Controls.Add(txtFechaH);
            groupBox2.FlatStyle = FlatStyle.Popup;
            groupBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox2.ForeColor = Color.FromArgb(0, 122, 204);
            groupBox2.Location = new Point(113, 69);
            groupBox2.Margin = new Padding(0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(362, 59);
            groupBox2.TabIndex = 504;
            groupBox2.TabStop = false;
            groupBox2.Text = " Fecha ";
            // 
            // txtFechaD
            // 
            txtFechaD.CalendarFont = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFechaD.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFechaD.Format = DateTimePickerFormat.Short;
            txtFechaD.Location = new Point(9, 20);
            txtFechaD.Margin = new Padding(5, 5, 0, 0);
            txtFechaD.Name = "txtFechaD";
            txtFechaD.Size = new Size(166, 34);
            txtFechaD.TabIndex = 586;
            txtFechaD.ValueChanged += new EventHandler(txtFechaD_ValueChanged);
            // 
            // txtFechaH
            // 
            txtFechaH.CalendarFont = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFechaH.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtFechaH.Format = DateTimePickerFormat.Short;
            txtFechaH.Location = new Point(185, 22);
            txtFechaH.Margin = new Padding(5, 5, 0, 0);
            txtFechaH.Name = "txtFechaH";
            txtFechaH.Size = new Size(169, 34);
            txtFechaH.TabIndex = 588;
            txtFechaH.ValueChanged += new EventHandler(txtFechaH_ValueChanged);
            // 
            // frmExtractoTercero
            // 
            ClientSize = new Size(1173, 772);
            Name = "frmExtractoTercero";
            Load += new EventHandler(frmLista_Load);
            panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(bsDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtgDatos)).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
