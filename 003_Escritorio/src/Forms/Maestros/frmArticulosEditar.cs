/*
 * Edits one article record in a dialog. IniciarFormulario fills the lookup combos and sets control
 * access from a mode string. Then either Visualizar loads an existing article with its
 * per-warehouse stock, sales and purchase delivery lines and component lines, or Anadir loads a
 * blank row and removes the history and component pages. The main row lives in dtDatos inside
 * Masterds, which the Grabar branch of OpcionesBotones validates, stamps and writes through
 * SqlBase.SqlWrite, closing the dialog on success. Component lines are edited in a separate modal
 * dialog, and their grid is reloaded after each change. Visualizar or Anadir has to run after
 * construction and before saving, because saving works on the tables they fill.
 */
using CustomControls.RJControls;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Forms.Transacciones.Ventas;
using FontAwesome.Sharp;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static DLL_Plantillas.Clases.GenMessageBox;

namespace Escritorio.Forms.Maestros
    {
    public partial class frmArticulosEditar : frmMaestroEditar
	{
        private bool oBloquearTextBox;
        /// <summary>
        /// Holds the mode text "Añadir", "Modificar" or "Consulta". IniciarFormulario, funValidar
        /// and the save branch compare it by exact, case-sensitive text.
        /// </summary>
        private string oMODO_FORMULARIO;
        /// <summary>
        /// One model instance serves every query and the stock update in this form. Only the
        /// component delete builds a fresh TArticulosModel.
        /// </summary>
        private DataServer.Models.TArticulosModel oArticulos = new TArticulosModel();
        private bool oEjecutarEventos;
        /// <summary>
        /// Holds the row of the article being edited. In "Modificar" mode the save branch stamps
        /// Rows[0], so the table must contain at least one row there.
        /// </summary>
        protected DataTable dtDatos;
        protected DataTable dtDatosVentas;
        protected DataTable dtDatosCompras;
        protected DataTable dtDatosAlmacenes;
        protected DataTable dtDatosCompuestos;
        /// <summary>
        /// Holds the key passed to Visualizar and feeds the three Paginado loaders. Anadir never
        /// sets it.
        /// </summary>
        protected string oID;
        /// <summary>
        /// Masterds is the only dataset passed to SqlWrite on save. MasterdsAlmacen and
        /// MasterdsCompuestos just give the warehouse and component tables a DataSet.
        /// </summary>
        protected DataSet Masterds = new DataSet();
        protected DataSet MasterdsAlmacen = new DataSet();
        protected DataSet MasterdsCompuestos = new DataSet();
        /// <summary>
        /// Holds the id of the warehouse row last entered in dtgDatos. It starts empty, is set by
        /// dtgDatos_RowEnter and is passed to UpdateArticuloAlmacen when saving.
        /// </summary>
        private string _DocIdArticuloAlmacen = "";

        private IContainer components;
        internal ToolTip ToolTip1;
        public BindingSource bsDatos;
        private IconButton btnCancelar;
        private IconButton btnSave;
        private ComboBox cboTipoArticulo;
        public BindingSource bsDatosAlmacenes;
        private ComboBox cboAlmacen;
        private ComboBox cboTIva;
        public DataGridView dtgDatos;
        private GroupBox groupBox14;
        private RJTextBox rjTextBox9;
        private GroupBox groupBox13;
        private RJTextBox txtCodigo;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private RJTextBox rjTextBox10;
        private GroupBox groupBox4;
        private GroupBox groupBox8;
        private RJTextBox rjTextBox12;
        private RJTextBox rjTextBox11;
        private GroupBox groupBox6;
        private RJTextBox rjTextBox2;
        private GroupBox grpStockMin;
        private GroupBox groupBox12;
        private RJTextBox txtStockMax;
        private GroupBox groupBox15;
        private RJTextBox txtStockMin;
        private GroupBox groupBox16;
        private RJTextBox txtStockActual;
        private Label label1;
        private GroupBox groupBox9;
        private ComboBox cboProyectos;
        private GroupBox groupBox18;
        private RJTextBox rjTextBox6;
        private GroupBox groupBox17;
        private RJTextBox rjTextBox5;
        private GroupBox groupBox11;
        private RJTextBox rjTextBox3;
        private GroupBox groupBox10;
        private RJTextBox rjTextBox1;
        private RJTextBox rjTextBox7;
        private GroupBox groupBox20;
        private ComboBox cboTipoUnidad;
        private GroupBox groupBox22;
        private ComboBox cboFamVentas;
        private GroupBox groupBox21;
        private ComboBox cboFamCompras;
        private GroupBox groupBox24;
        private ComboBox cboUsarNumSerie;
        private GroupBox groupBox23;
        private ComboBox cboTipoComision;
        private PictureBox Image;
        private PictureBox pictureBox1;
        private GroupBox groupBox5;
        private RJTextBox rjTextBox15;
        private RJTextBox rjTextBox8;
        private RJTextBox rjTextBox13;
        private RJTextBox rjTextBox14;
        private RJTextBox rjTextBox16;
        private RJTextBox rjTextBox4;
        private GroupBox groupBox19;
        private RJTextBox rjTextBox17;
        private RJTextBox rjTextBox18;
        private GroupBox groupBox25;
        private RJTextBox rjTextBox19;
        private RJTextBox rjTextBox21;
        private RJTextBox rjTextBox20;
        private RJTextBox rjTextBox22;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private GroupBox groupBox28;
        private RJTextBox rjTextBox24;
        private TabControl Tab;
        private TabPage Datos;
        private TabPage Logistica;
        private TabPage Albaranes;
        private TabPage Entradas;
        private TabPage Observaciones;
        private TabPage Stocks;
        public DataGridView dtgVentas;
        public BindingSource bsDatosVentas;
        public DataGridView dtgCompras;
        public BindingSource bsDatosCompras;
        private TabPage tabCompuestos;
        public DataGridView dtgCompuestos;
        public BindingSource bsDatosCompuestos;
        public IconButton btnDeleteCompuesto;
        public IconButton btnEditCompuesto;
        public IconButton btnNewCompuesto;
        public BindingSource bsDatosCompuestosTotales;
        private GroupBox groupBox7;
        private RJTextBox txtPVP;
        private GroupBox groupBox27;
        private RJTextBox txtMargenPVP;
        private GroupBox groupBox26;
        private RJTextBox txtMargenUC;
        private GroupBox groupBox30;
        private GroupBox groupBox29;
        private GroupBox groupBox31;
        private IconButton btnDatos;
        private IconButton btnStock;
        private IconButton btnObs;
        private IconButton btnCompuestos;
        private IconButton btnCompras;
        private IconButton btnVentas;
        private IconButton btnLogistica;
        private GroupBox groupBox32;
        private GroupBox groupBox35;
        private GroupBox groupBox34;
        private GroupBox groupBox33;
        private GroupBox groupBox38;
        private GroupBox groupBox37;
        private GroupBox groupBox36;
        private FlowLayoutPanel flowLayoutPanel2;
        private GroupBox groupBox39;
        private ComboBox cboSubFamiliaVentas;

        /// <summary>
        /// Builds the controls, sets the title and collapses the tab headers. No data or combos are
        /// loaded until Visualizar or Anadir is called.
        /// </summary>
        public frmArticulosEditar(string cTitulo)
        {
            InitializeComponent();
            this.setTitulo(cTitulo);
            OcultarTabSuperior(this.Tab);
        }

        /// <summary>
        /// Flat buttons with a fixed 0 by 1 item size shrink the header strip to one pixel, so only
        /// page content shows. TabIndex here is the control's keyboard focus order, not the
        /// selected page.
        /// </summary>
        private void OcultarTabSuperior(TabControl oTab)
        {
            oTab.Appearance = TabAppearance.FlatButtons;
            oTab.ItemSize = new Size(0, 1);
            oTab.SizeMode = TabSizeMode.Fixed;
            oTab.TabIndex = 0;
        }

        /// <summary>
        /// Each button handler maps to one TipoBoton value, so the button clicks and the component
        /// grid double click all run through OpcionesBotones.
        /// </summary>
        private void btnNewCompuesto_Click(object sender, EventArgs e)
        {
            this.OpcionesBotones(TipoBoton.NuevoLinea);
        }

        private void btnEditCompuesto_Click(object sender, EventArgs e)
        {
            this.OpcionesBotones(TipoBoton.ModificarLinea);
        }

        private void btnDeleteCompuesto_Click(object sender, EventArgs e)
        {
            this.OpcionesBotones(TipoBoton.EliminarLinea);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.OpcionesBotones(TipoBoton.Grabar);
        }

        /// <summary>
        /// Closes at once without saving. Pending edits in the binding sources are not committed
        /// first.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each loader asks a model for its lookup table and passes it to asignarDT, so every
        /// lookup table must provide Value and Display columns.
        /// </summary>
        private void cargar_comboProyecto(ComboBox cb)
        {
            asignarDT(cb, new TProyectosModel("").CargarCombo());
        }

        private void cargar_comboTipoArti(ComboBox cb)
        {
            asignarDT(cb, new TTipoArticuloModel().CargarCombo());
        }

        private void cargar_comboUnidades(ComboBox cb)
        {
            asignarDT(cb, new TTipoUnidadesModel().CargarCombo());
        }

        private void cargar_comboFamCompras(ComboBox cb)
        {
            asignarDT(cb, new TFamiliasComprasModel().CargarCombo());
        }

        private void cargar_comboFamVentas(ComboBox cb)
        {
            asignarDT(cb, new TFamiliasVentasModel().CargarCombo());
        }

        /// <summary>
        /// Loads the sub-families under the family code given in eCode.
        /// </summary>
        private void cargar_comboSubFamVentas(ComboBox cb, string eCode)
        {
            asignarDT(cb, new TFamiliasVentasModel().CargarComboSub(eCode));
        }

        private void cargar_comboTipoComision(ComboBox cb)
        {
            asignarDT(cb, new TTipoComisionModel().CargarCombo());
        }

        private void cargar_comboUsarNumSerie(ComboBox cb)
        {
            asignarDT(cb, new TTipoUsarNumSerieModel().CargarCombo());
        }

        private void cargar_comboAlmacen(ComboBox cb)
        {
            asignarDT(cb, new TAlmacenModel().CargarCombo());
        }

        private void cargar_comboTIva(ComboBox cb)
        {
            asignarDT(cb, new TIvaModel().CargarCombo());
        }

        /// <summary>
        /// The table is bound first, then the members are named. If the table lacks a column called
        /// "Value", setting ValueMember throws ArgumentException.
        /// </summary>
        private void asignarDT(ComboBox cb, DataTable dt)
        {
            cb.DataSource = dt;
            cb.ValueMember = ("Value");
            cb.DisplayMember = ("Display");
        }

        /// <summary>
        /// Loads purchase delivery lines for oID. If that query throws, it retries with "-1" as the
        /// key, and an exception from the retry propagates to the caller. The view has no filter
        /// and no sort, and it lists OriginalRows, so rows added to the table after loading do not
        /// appear.
        /// </summary>
        private DataView PaginadoCompras()
        {
            try
            {
                this.dtDatosCompras = this.oArticulos.Select_Lista_RegistrosCompras_Albaran_por_Articulo(this.oID);
            }
            catch
            {
                this.dtDatosCompras = this.oArticulos.Select_Lista_RegistrosCompras_Albaran_por_Articulo("-1");
            }
            return new DataView(this.dtDatosCompras, null, "", DataViewRowState.OriginalRows);
        }

        /// <summary>
        /// Same retry pattern as PaginadoCompras, for the article's component lines.
        /// </summary>
        private DataView PaginadoCompuestos()
        {
            try
            {
                this.dtDatosCompuestos = this.oArticulos.Select_Lista_RegistrosCompuestos_por_Articulo(this.oID);
            }
            catch
            {
                this.dtDatosCompuestos = this.oArticulos.Select_Lista_RegistrosCompuestos_por_Articulo("-1");
            }
            return new DataView(this.dtDatosCompuestos, null, "", DataViewRowState.OriginalRows);
        }

        /// <summary>
        /// Same retry pattern as PaginadoCompras, for sales delivery lines.
        /// </summary>
        private DataView PaginadoVentas()
        {
            try
            {
                this.dtDatosVentas = this.oArticulos.Select_Lista_RegistrosSalidas_Albaran_por_Articulo(this.oID);
            }
            catch
            {
                this.dtDatosVentas = this.oArticulos.Select_Lista_RegistrosSalidas_Albaran_por_Articulo("-1");
            }
            return new DataView(this.dtDatosVentas, null, "", DataViewRowState.OriginalRows);
        }

        /// <summary>
        /// The layout code below runs whether or not rows came back. The query must therefore
        /// return at least nine columns even when it is empty, or indexing Columns[8] throws
        /// ArgumentOutOfRangeException. Column 0 is a key that is hidden in both branches.
        /// </summary>
        public void CargarDatosVentas()
        {
            this.dtgVentas.AutoGenerateColumns = true;
            this.bsDatosVentas.DataSource = PaginadoVentas();
            this.dtgVentas.DataSource = this.bsDatosVentas;
            if (this.bsDatosVentas.Count > 0)
            {
                // Toggling Selected off and on forces row 0 into the selection. The current cell
                // goes to column 1 so it stays on a column that remains visible once column 0 is
                // hidden.
                this.dtgVentas.Rows[0].Selected = false;
                this.dtgVentas.Rows[0].Selected = true;
                this.dtgVentas.CurrentCell = this.dtgVentas.Rows[0].Cells[1];
                this.dtgVentas.Columns[0].Visible = false;
            }
            else
            {
                this.dtgVentas.Columns[0].Visible = false;
            }

            this.dtgVentas.Columns[1].Width = 150;
            this.dtgVentas.Columns[2].Width = 120;

            this.dtgVentas.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dtgVentas.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.dtgVentas.Columns[5].Width = 80;
            this.dtgVentas.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // "##,##0.00 " adds group separators, exactly two decimals and a trailing space. Under
            // en-US, 1234.5 shows as "1,234.50 "; separators follow the current culture.
            this.dtgVentas.Columns[5].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgVentas.Columns[6].Width = 80;
            this.dtgVentas.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgVentas.Columns[6].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgVentas.Columns[7].Width = 80;
            this.dtgVentas.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgVentas.Columns[7].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgVentas.Columns[8].Width = 80;
            this.dtgVentas.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgVentas.Columns[8].DefaultCellStyle.Format = "##,##0.00 ";
        }

        /// <summary>
        /// Same layout as the sales grid, here for purchase lines from PaginadoCompras. It also
        /// needs at least nine columns even when no rows come back.
        /// </summary>
        public void CargarDatosCompras()
        {
            this.dtgCompras.AutoGenerateColumns = true;
            this.bsDatosCompras.DataSource = PaginadoCompras();
            this.dtgCompras.DataSource = this.bsDatosCompras;
            if (this.bsDatosCompras.Count > 0)
            {
                this.dtgCompras.Rows[0].Selected = false;
                this.dtgCompras.Rows[0].Selected = true;
                this.dtgCompras.CurrentCell = this.dtgCompras.Rows[0].Cells[1];
                this.dtgCompras.Columns[0].Visible = false;
            }
            else
            {
                this.dtgCompras.Columns[0].Visible = false;
            }

            this.dtgCompras.Columns[1].Width = 150;
            this.dtgCompras.Columns[2].Width = 120;

            this.dtgCompras.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dtgCompras.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.dtgCompras.Columns[5].Width = 80;
            this.dtgCompras.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompras.Columns[5].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgCompras.Columns[6].Width = 80;
            this.dtgCompras.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompras.Columns[6].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgCompras.Columns[7].Width = 80;
            this.dtgCompras.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompras.Columns[7].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgCompras.Columns[8].Width = 80;
            this.dtgCompras.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompras.Columns[8].DefaultCellStyle.Format = "##,##0.00 ";
        }

        /// <summary>
        /// The component grid expects at least six columns: a hidden key at 0, a 150-pixel column
        /// at 1, a fill column at 2, and numeric columns at 3 to 5. The key in column 0 is what the
        /// modify and delete branches parse as a long.
        /// </summary>
        public void CargarDatosCompuestos()
        {
            this.dtgCompuestos.AutoGenerateColumns = true;
            this.bsDatosCompuestos.DataSource = PaginadoCompuestos();
            this.dtgCompuestos.DataSource = this.bsDatosCompuestos;
            if (this.bsDatosCompuestos.Count > 0)
            {
                this.dtgCompuestos.Rows[0].Selected = false;
                this.dtgCompuestos.Rows[0].Selected = true;
                this.dtgCompuestos.CurrentCell = this.dtgCompuestos.Rows[0].Cells[1];
                this.dtgCompuestos.Columns[0].Visible = false;
            }
            else
            {
                this.dtgCompuestos.Columns[0].Visible = false;
            }
 
            this.dtgCompuestos.Columns[1].Width = 150;
            this.dtgCompuestos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.dtgCompuestos.Columns[3].Width = 100;
            this.dtgCompuestos.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompuestos.Columns[3].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgCompuestos.Columns[4].Width = 100;
            this.dtgCompuestos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompuestos.Columns[4].DefaultCellStyle.Format = "##,##0.00 ";

            this.dtgCompuestos.Columns[5].Width = 100;
            this.dtgCompuestos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgCompuestos.Columns[5].DefaultCellStyle.Format = "##,##0.00 ";
        }

        /// <summary>
        /// Puts each loaded table in its own DataSet and binds it. After this, bsDatosCompuestos
        /// points at the raw dtDatosCompuestos table instead of the OriginalRows view, until
        /// CargarDatosCompuestos runs again. A DataTable can belong to only one DataSet, so adding
        /// one already owned elsewhere throws ArgumentException.
        /// </summary>
        private void FinInicio()
        {
            Masterds.Tables.Add(dtDatos);
            MasterdsAlmacen.Tables.Add(dtDatosAlmacenes);
            MasterdsCompuestos.Tables.Add(dtDatosCompuestos);
            bsDatos.DataSource = dtDatos;
            bsDatosAlmacenes.DataSource = dtDatosAlmacenes;
            bsDatosCompuestos.DataSource = dtDatosCompuestos;
        }

        /// <summary>
        /// The add path binds only the main row. The warehouse table stays outside any DataSet, and
        /// no component table is loaded.
        /// </summary>
        private void FinInicioAltas()
        {
            Masterds.Tables.Add(dtDatos);
            bsDatos.DataSource = dtDatos;
        }

        /// <summary>
        /// Reloads all nine lookup combos on every call. The sub-family combo is not filled here.
        /// </summary>
        public void IniciarFormulario(string eModo)
        {
            this.oMODO_FORMULARIO = eModo;
            this.cargar_comboProyecto(cboProyectos);
            this.cargar_comboTipoArti(cboTipoArticulo);
            this.cargar_comboUnidades(cboTipoUnidad);
            this.cargar_comboTipoComision(cboTipoComision);
            this.cargar_comboUsarNumSerie(cboUsarNumSerie);
            this.cargar_comboFamCompras(cboFamCompras);
            this.cargar_comboFamVentas(cboFamVentas);
            this.cargar_comboAlmacen(cboAlmacen);
            this.cargar_comboTIva(cboTIva);
            string _modo;
            // "Añadir" and "Modificar" both enable the code box and the save button, and
            // "Consulta" disables both. Null or any other text leaves the designer state
            // untouched, so "añadir" in lower case falls through.
            if ((_modo = this.oMODO_FORMULARIO) != null)
            {
                if (!(_modo == "Añadir"))
                {
                    if (!(_modo == "Modificar"))
                    {
                        if (_modo == "Consulta")
                        {
                            this.txtCodigo.Enabled = false;
                            this.btnSave.Enabled = false;
                        }
                    }
                    else
                    {
                        this.txtCodigo.Enabled = true;
                        this.btnSave.Enabled = true;
                    }
                }
                else
                {
                    this.txtCodigo.Enabled = true;
                    this.btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The order matters: combos and mode first, then the main row and warehouse stock, then
        /// the three grids, and only then FinInicio, which moves the loaded tables into their
        /// DataSets and rebinds them.
        /// </summary>
        public void Visualizar(string eId, string eModo)
        {
            this.oEjecutarEventos = false;
            this.IniciarFormulario(eModo);
            this.oID = eId;

            // If the id matches nothing and the table comes back empty, saving in "Modificar" mode
            // throws when it stamps Rows[0].
            dtDatos = oArticulos.Select_Id_Registro(oID);

            this.dtgDatos.AutoGenerateColumns = true;

            dtDatosAlmacenes = oArticulos.Select_Lista_RegistrosViewStock(oID);
            this.bsDatosAlmacenes.DataSource = dtDatosAlmacenes;

            // The code touches indexes up to 11, so the warehouse grid must already expose at
            // least twelve columns here, or an ArgumentOutOfRangeException stops the load. Only
            // columns 1 to 4 stay visible, and 2 to 4 get stock headers.
            this.dtgDatos.Columns[0].Visible = false;

            this.dtgDatos.Columns[2].HeaderText = "Stock Actual";
            this.dtgDatos.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgDatos.Columns[3].HeaderText = "Stock Mínimo";
            this.dtgDatos.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dtgDatos.Columns[4].HeaderText = "Stock Máximo";
            this.dtgDatos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.dtgDatos.Columns[5].Visible = false;
            this.dtgDatos.Columns[6].Visible = false;
            this.dtgDatos.Columns[7].Visible = false;
            this.dtgDatos.Columns[8].Visible = false;
            this.dtgDatos.Columns[9].Visible = false;
            this.dtgDatos.Columns[10].Visible = false;
            this.dtgDatos.Columns[11].Visible = false;

            this.CargarDatosVentas();
            this.CargarDatosCompras();
            this.CargarDatosCompuestos();

            // FinInicio runs after the grid loads because it needs dtDatosCompuestos, which only
            // CargarDatosCompuestos fills.
            this.FinInicio();
            this.oEjecutarEventos = true;

            //SubTotalesCompuestos
            DataTable _Totales = new DataTable();
            // Totals are keyed by eId. Columns 0, 1 and 2 of the first row fill the PVP box and
            // the two margin boxes through ToString. With no rows, each box shows "0.00".
            _Totales = oArticulos.Select_ID_RegistrosCompuestoSubTotales(eId);

            this.bsDatosCompuestosTotales.DataSource = _Totales;

            if (_Totales.Rows.Count > 0)
            {

                this.txtPVP.Texts = _Totales.Rows[0][0].ToString();
                this.txtMargenUC.Texts = _Totales.Rows[0][1].ToString();
                this.txtMargenPVP.Texts = _Totales.Rows[0][2].ToString();
            }
            else
            {
                this.txtPVP.Texts = "0.00";
                this.txtMargenUC.Texts = "0.00";
                this.txtMargenPVP.Texts = "0.00";
            }
        }

        /// <summary>
        /// Prepares a new article: a blank main row, the stock view loaded with "-1" as key, and no
        /// sales, purchase or component data. oID is never set on this path.
        /// </summary>
        public void Anadir(string eModo)
        {
            this.oEjecutarEventos = false;
            this.IniciarFormulario(eModo);

            dtDatos = oArticulos.Select_NewRow_Registro();

            this.dtgDatos.AutoGenerateColumns = true;

            dtDatosAlmacenes = oArticulos.Select_Lista_RegistrosViewStock("-1");
            this.bsDatosAlmacenes.DataSource = dtDatosAlmacenes;

            this.dtgDatos.Columns[0].Visible = false;
            this.dtgDatos.Columns[5].Visible = false;
            this.dtgDatos.Columns[6].Visible = false;
            this.dtgDatos.Columns[7].Visible = false;
            this.dtgDatos.Columns[8].Visible = false;
            this.dtgDatos.Columns[9].Visible = false;
            this.dtgDatos.Columns[10].Visible = false;
            this.dtgDatos.Columns[11].Visible = false;

            this.grpStockMin.Visible = true;

            this.oBloquearTextBox = true;

            // A new article has no delivery history or components, so those three pages are
            // removed and their buttons hidden. A removed page stays gone for the life of this
            // form.
            Tab.TabPages.Remove(this.Albaranes);
            Tab.TabPages.Remove(this.Entradas);
            Tab.TabPages.Remove(this.tabCompuestos);

            btnCompras.Visible = false;
            btnVentas.Visible = false;
            btnCompuestos.Visible = false;

            this.FinInicioAltas();
            this.oEjecutarEventos = true;

        }

        /// <summary>
        /// Checks run in order, and the first failure shows its message and returns false. Each
        /// family combo must have a selected item, so SelectedIndex -1 fails.
        /// </summary>
        private bool funValidar()
        {
            if (cboFamVentas.SelectedIndex == -1)
            {
                MensajeError("Familias de Ventas no informado.", "Debe seleccionar Familias de Ventas.");
                return false;
            }

            if (cboFamCompras.SelectedIndex == -1)
            {
                MensajeError("Familias de Compras no informado.", "Debe seleccionar Familias de Compras.");
                return false;
            }

            // The duplicate check applies only in "Añadir" mode. It looks up the typed code, and
            // any returned row blocks the save, while null or an empty table lets it pass.
            if (oMODO_FORMULARIO == "Añadir")
            {
                DataTable _dt = oArticulos.Select_Id_Registro(txtCodigo.Texts);
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    MensajeError("Codigo Articulo existente.", "Debe introducir un codigo no existente.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string FiltrosparaConsultas()
        {
            string _wOpciones;
            _wOpciones = "";
            return _wOpciones;
        }

        public void OpcionesBotones(TipoBoton eBoton)
        {
            switch (eBoton)
            {
                case TipoBoton.NuevoLinea:

                    // The child dialog is modal and is disposed by the using block after it
                    // closes. The component grid is reloaded whatever the dialog result.
                    using (frmArticulosCompuestosEditarLinea f = new frmArticulosCompuestosEditarLinea("Nuevo Articulo Compuesto"))
                    {
                        f.Anadir(txtCodigo.Texts, "Añadir");
                        f.setTitulo("Añadir Articulo Compuesto");
                        f.ShowDialog();
                    }
                    CargarDatosCompuestos();

                    break;
                case TipoBoton.ModificarLinea:

                    // Needs a current main row and a selected component row. The key is read from
                    // the hidden column 0. A non-numeric value makes long.Parse throw
                    // FormatException, and a null cell value makes ToString throw
                    // NullReferenceException.
                    if (bsDatos.Position > -1 && dtgCompuestos.SelectedRows.Count > 0)
                    {
                        using (frmArticulosCompuestosEditarLinea f = new frmArticulosCompuestosEditarLinea("Modificar Articulo Compuesto"))
                        {
                            long key;
                            key = long.Parse(dtgCompuestos.SelectedRows[0].Cells[0].Value.ToString());
                            f.Visualizar(key, "Modificar");
                            f.setTitulo("Modificar Articulo Compuesto");
                            f.ShowDialog();
                        }
                        CargarDatosCompuestos();
                    }

                    break;
                case TipoBoton.EliminarLinea:

                    if (bsDatos.Position > -1 && dtgCompuestos.SelectedRows.Count > 0)
                    {
                        // Deletes only when the user answers Yes. The key is parsed the same way
                        // as in the modify branch, then the grid is reloaded.
                        if (MensajeQuestion("Eliminar", "¿Está seguro de eliminar el registro seleccionado?") == DialogResult.Yes)
                        {
                            new TArticulosModel().Delete_RegistroCompuestos(long.Parse(dtgCompuestos.SelectedRows[0].Cells[0].Value.ToString()));
                            CargarDatosCompuestos();
                        }
                    }

                    break;
                case TipoBoton.Grabar:
                    // EndEdit pushes pending control edits into the bound rows before validation
                    // reads the combos and before the audit columns are set.
                    this.bsDatos.EndEdit();
                    this.bsDatosAlmacenes.EndEdit();
                    if (funValidar())
                    {
                        if (oMODO_FORMULARIO == "Modificar")
                        {
                            // Stamps the main row with the cached login name and the local time,
                            // and forces IsActive to true.
                            this.dtDatos.Rows[0]["ModifyUser"] = Common.Cache.UserLoginCache.UserName;
                            this.dtDatos.Rows[0]["ModifyDate"] = DateTime.Now;
                            this.dtDatos.Rows[0]["IsActive"] = true;

                            // Only the first warehouse row gets audit stamps, whatever row the
                            // user edited in the grid; an item with no warehouse rows has none.
                            if (this.dtDatosAlmacenes.Rows.Count > 0)
                            {
                                this.dtDatosAlmacenes.Rows[0]["ModifyUser"] = Common.Cache.UserLoginCache.UserName;
                                this.dtDatosAlmacenes.Rows[0]["ModifyDate"] = DateTime.Now;
                                this.dtDatosAlmacenes.Rows[0]["IsActive"] = true;
                            }

                            //Relacion
                            if (Masterds.Tables.Count == 1)
                            {
                                Masterds.Tables.RemoveAt(0);
                                Masterds.Tables.Add(dtDatos);
                                this.bsDatos.DataSource = dtDatos;
                            }

                            // The stock update runs only if at least one of the three stock boxes
                            // has text. It happens before SqlWrite, so it has already been issued
                            // even if SqlWrite later returns false.
                            if  (!String.IsNullOrEmpty(this.txtStockActual.Texts) || !string.IsNullOrEmpty(this.txtStockMin.Texts) || !string.IsNullOrEmpty(this.txtStockMax.Texts))
                            {
                                // The three stock texts lose every ",00" before parsing, so
                                // "15,00" is parsed as "15", and an empty box, which shows the
                                // placeholder "0,00", counts as 0. The resulting decimals are parsed
                                // with the current culture. The row updated is whichever warehouse
                                // line was last entered in dtgDatos.
                                this.oArticulos.UpdateArticuloAlmacen(_DocIdArticuloAlmacen, decimal.Parse(this.txtStockActual.Texts == "" ? "0" : this.txtStockActual.Texts.Replace(",00", "")) , decimal.Parse(this.txtStockMin.Texts == "" ? "0" : this.txtStockMin.Texts.Replace(",00", "")), decimal.Parse(this.txtStockMax.Texts == "" ? "0" : this.txtStockMax.Texts.Replace(",00", "")));
                            }
                        }
                        // In "Añadir" mode the audit stamps and the stock update are skipped, and
                        // Masterds is written directly. If SqlWrite returns false, the form stays
                        // open with the user's edits.
                        if (new DataServer.SqlBase().SqlWrite(Masterds, true))
                            this.Close();
                    }
                    break;
                // Cancelar closes like btnCancelar_Click, with no save.
                case TipoBoton.Cancelar:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the window region on every resize. It uses a handle from
        /// RoundObject.RegionRound, given the current width and height with 15, 15 as its last two
        /// arguments, so the clipped shape follows the new size.
        /// </summary>
        private void frmArticulosEditar_Resize(object sender, EventArgs e)
        {
            base.Region = Region.FromHrgn(RoundObject.RegionRound(2, 3, base.Width, base.Height, 15, 15));
        }

        private void panelLista_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keys.Enter and Keys.Return are the same value, so either test matches. SelectNextControl
        /// moves forward among tab-stop controls, includes nested children and wraps around at the
        /// end.
        /// </summary>
        private void RJTXT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.SelectNextControl((Control)sender, true, true, true, true);
            }

        }

        /// <summary>
        /// A null key cell keeps the previous id, and before any row is entered the id stays empty.
        /// This value decides which warehouse line the stock boxes update on save.
        /// </summary>
        private void dtgDatos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                if (this.dtgDatos.Rows[e.RowIndex].Cells[0].Value != null)
                    this._DocIdArticuloAlmacen = this.dtgDatos.Rows[e.RowIndex].Cells[0].Value.ToString();
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills each tab's bounds, draws the page text centred both ways and disposes both brushes
        /// after drawing.
        /// </summary>
        private void Tab_DrawItem(object sender, DrawItemEventArgs e)
        {
           
            TabPage _tabPage = ((TabControl)sender).TabPages[e.Index];

            Brush _brushBack = new SolidBrush(Color.Red);
            e.Graphics.FillRectangle(_brushBack, e.Bounds);
     
            StringFormat _sf = new StringFormat();
            _sf.Alignment = StringAlignment.Center; 
            _sf.LineAlignment = StringAlignment.Center;

            Brush _brushText = new SolidBrush(Color.Red);
            e.Graphics.DrawString(_tabPage.Text, this.Font, _brushText, e.Bounds, _sf);

            _brushBack.Dispose();
            _brushText.Dispose();
        }

        private void bsDatosVentas_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void dtgCompuestos_SelectionChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// A double click on a component row opens it for editing, the same as the modify button.
        /// </summary>
        private void dtgCompuestos_DoubleClick(object sender, EventArgs e)
        {
            this.OpcionesBotones(TipoBoton.ModificarLinea);
        }

        /// <summary>
        /// Re-queries the component totals with the code box text instead of oID and rebinds only
        /// the totals source. The PVP and margin boxes keep the values set in Visualizar.
        /// </summary>
        private void bsDatosCompuestos_ListChanged(object sender, ListChangedEventArgs e)
        {
            //SubTotalesCompuestos
            DataTable _Totales = new DataTable();
            _Totales = oArticulos.Select_ID_RegistrosCompuestoSubTotales(txtCodigo.Texts);

            this.bsDatosCompuestosTotales.DataSource = _Totales;
        }

        /// <summary>
        /// Runs the same totals query as bsDatosCompuestos_ListChanged, keyed by the code box text.
        /// </summary>
        private void bsDatosCompuestos_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            //SubTotalesCompuestos
            DataTable _Totales = new DataTable();
            _Totales = oArticulos.Select_ID_RegistrosCompuestoSubTotales(txtCodigo.Texts);

            this.bsDatosCompuestosTotales.DataSource = _Totales;
           
        }
    }
}
