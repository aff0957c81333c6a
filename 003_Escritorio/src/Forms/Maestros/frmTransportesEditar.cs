/*
 * Edits one "AGT" third-party record held as two one-row tables: a general row in dtDatos and a
 * supplier row in dtDatosPro, each kept in its own DataSet and bound to the controls through
 * bsDatos and bsDatosPro. After construction, a caller runs either Visualizar, which loads
 * existing rows by id, or Anadir, which creates new rows with defaults. Both call
 * IniciarFormulario first and FinInicio last, with oEjecutarEventos held false in between. Saving
 * goes through OpcionesBotones, which stamps fields by mode and then writes both DataSets.
 */
using CustomControls.RJControls;
using DataServer;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Maestros
{
    public class frmTransportesEditar : frmMaestroEditar
    {
        bool oBloquearTextBox = false;
        /// <summary>
        /// Compared against the literals "Añadir", "Modificar" and "Consulta"; any other value
        /// leaves txtDni and btnSave as the designer set them and takes the non-"Modificar" path on
        /// save.
        /// </summary>
        string oMODO_FORMULARIO;
        /// <summary>
        /// Gate for cboTipoProveedor_SelectedValueChanged: filling and binding the combos raises
        /// that event, so it stays false until the rows are bound.
        /// </summary>
        bool oEjecutarEventos = false;
        /// <summary>
        /// Serves the general row and the account-code lookup; oTercerosPro below serves the
        /// supplier row.
        /// </summary>
        TTerceroModel oModule = new TTerceroModel("AGT");
        TTerceroModel oTercerosPro = new TTerceroModel("AGT");
        protected DataTable dtDatos;
        protected DataTable dtDatosPro;
        /// <summary>
        /// Each DataSet holds just the one table that FinInicio adds, and is handed whole to
        /// SqlWrite on save.
        /// </summary>
        protected DataSet Masterds = new DataSet();
        protected DataSet MasterdsPro = new DataSet();

        protected Guid oID;

        private System.ComponentModel.IContainer components;
        internal ToolTip ToolTip1;
        public BindingSource bsDatos;
        private ComboBox cboTipoProveedor;
        private GroupBox groupBox10;
        private RJTextBox rjTextBox2;
        private GroupBox groupBox9;
        private RJTextBox rjTextBox3;
        private GroupBox groupBox8;
        private RJTextBox rjTextBox4;
        private GroupBox groupBox7;
        private RJTextBox rjTextBox5;
        private GroupBox groupBox6;
        private RJTextBox rjTextBox6;
        private GroupBox groupBox5;
        private RJTextBox rjTextBox7;
        private GroupBox groupBox4;
        private RJTextBox rjTextBox8;
        private GroupBox groupBox3;
        private RJTextBox rjTextBox9;
        private GroupBox groupBox2;
        private RJTextBox txtApellidos;
        private GroupBox groupBox1;
        private RJTextBox txtCtaContable;
        private GroupBox groupBox14;
        private RJTextBox txtNombre;
        private GroupBox groupBox13;
        private RJTextBox txtDni;
        private GroupBox groupBox12;
        private ComboBox cboPaises;
        private GroupBox groupBox11;
        private RJTextBox rjTextBox1;
        private GroupBox groupBox18;
        public BindingSource bsDatosPro;
        private GroupBox groupBox19;
        private ComboBox cboPortes;
        private GroupBox groupBox20;
        private RJTextBox rjTextBox10;
        private GroupBox groupBox15;
        private ComboBox cboFPago;
        private GroupBox groupBox17;
        private RJTextBox rjTextBox11;
        private GroupBox groupBox21;
        private RJTextBox txtSalario;
        private GroupBox groupBox22;
        private DateTimePicker dateTimePicker1;
        private CheckBox chkReqEquiv;
        private CheckBox chkExtranjero;
        private GroupBox groupBox16;
        private RJTextBox rjTextBox12;
        private FontAwesome.Sharp.IconButton btnSave;
        private FontAwesome.Sharp.IconButton btnCancelar;

        /// <summary>
        /// Row 0 of the general table; dtDatos is null until Visualizar or Anadir has run, so
        /// reading this earlier throws.
        /// </summary>
        public DataRow oDrDatos
        {
            get { return dtDatos.Rows[0]; }
        }
        public frmTransportesEditar(string cTitulo)
        {
            InitializeComponent();

            this.BackColor = DLL_Plantillas.Clases.ConfigEntorno.BackColorFormEdit;



            setTitulo(cTitulo);
        }

       /// <summary>
       /// Grabar goes through OpcionesBotones, so the button and the public entry point save in
       /// exactly the same way.
       /// </summary>
       private void btnSave_Click(object sender, EventArgs e)
        {

            OpcionesBotones(DataServer.Enums.TipoBoton.Grabar);


        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void cargar_comboPaises(ComboBox cb)
        {
            asignarDT(cb, new TPaisesModel().CargarCombo());
        }
        private void cargar_comboTipoProveedor(ComboBox cb)
        {
            asignarDT(cb, new TTipoProveedorModel().CargarCombo());
        }
        private void cargar_comboFPago(ComboBox cb)
        {
            asignarDT(cb, new TFPagoModel().CargarCombo());
        }
        private void cargar_comboPortes(ComboBox cb)
        {
            asignarDT(cb, new TPortesModel().CargarCombo());
        }

        /// <summary>
        /// Each combo table must expose "Value" and "Display" columns; the SelectedValue bindings
        /// set in InitializeComponent match row values against "Value".
        /// </summary>
        private void asignarDT(ComboBox cb, DataTable dt)
        {
            cb.DataSource = dt;
            cb.ValueMember = "Value";
            cb.DisplayMember = "Display";
        }

        /// <summary>
        /// Must run after dtDatos and dtDatosPro are assigned. Setting the BindingSource DataSource
        /// pushes row 0 into every bound control, so the combos must already be filled.
        /// </summary>
        private void FinInicio()
        {

            Masterds.Tables.Add(dtDatos);
            MasterdsPro.Tables.Add(dtDatosPro);

            bsDatos.DataSource = dtDatos;
            bsDatosPro.DataSource = dtDatosPro;

            
        }

        /// <summary>
        /// Loads all four combos before any table is bound, so bound SelectedValue values find
        /// their items.
        /// </summary>
        public void IniciarFormulario(string eModo)
        {
            oMODO_FORMULARIO = eModo;

            cargar_comboPaises(cboPaises);
            cargar_comboTipoProveedor(cboTipoProveedor);
            cargar_comboFPago(cboFPago);
            cargar_comboPortes(cboPortes);



            switch (oMODO_FORMULARIO)
            {
                case "Añadir":
                    txtDni.Enabled = true;
                    btnSave.Enabled = true;
                    break;

                case "Modificar":
                    txtDni.Enabled = true;
                    btnSave.Enabled = true;
                    break;

                case "Consulta":
                    txtDni.Enabled = false;
                    btnSave.Enabled = false;
                    break;


            }




        }

        /// <summary>
        /// Order matters: events off, combos filled, both rows loaded with the same oID, tables
        /// bound, events back on.
        /// </summary>
        public void Visualizar(Guid eId, string eModo)
        {
            oEjecutarEventos = false;
            IniciarFormulario(eModo);
            oID = eId;

            dtDatos = oModule.Select_Id_Registro(oID);
            dtDatosPro = oTercerosPro.Select_Id_RegistroPro(oID);
            
            FinInicio();

            oEjecutarEventos = true;
        }
        public void Anadir(string eModo)
        {
            oEjecutarEventos = false;

            IniciarFormulario(eModo);

            dtDatos = oModule.Select_NewRow_Registro();
            // The supplier row is keyed by column 0 of the new general row, which must hold a Guid
            // or the cast throws.
            dtDatosPro = oTercerosPro.Select_NewRow_RegistroPro((Guid)dtDatos.Rows[0][0]);

            // Gives the bound check boxes and numeric boxes false and 0 instead of DBNull.
            dtDatosPro.Rows[0]["lExtranjero"] = false;
            dtDatosPro.Rows[0]["lReqEquivalencia"] = false;
            dtDatosPro.Rows[0]["DtoPP"] = 0;
            dtDatosPro.Rows[0]["DtoLinea"] = 0;
            dtDatosPro.Rows[0]["PorcIRPF"] = 0;

            // The account code starts from the "ACR" type the row is given below and is recomputed
            // whenever the user picks another supplier type.
            dtDatos.Rows[0]["CODECTACONTABLE"] = oModule.ObtenerCtaContable("AGT", "ACR");
            // Set before FinInicio so the bound controls show these values as soon as binding
            // happens.
            dtDatos.Rows[0]["CodeTipoTercero"] = "AGT";
            dtDatos.Rows[0]["CodeTipoProveedor"] = "ACR";
            dtDatos.Rows[0]["FechaAlta"] = DateTime.Today;

            oBloquearTextBox = true;
            FinInicio();

            oEjecutarEventos = true;
        }

        private bool funValidar()
        {
            return true;
        }

        public string FiltrosparaConsultas()
        {
            return "";
        }

        public void OpcionesBotones(DataServer.Enums.TipoBoton eBoton)
        {

            switch (eBoton)
            {
                case DataServer.Enums.TipoBoton.Grabar:
                    // Commits any pending control edits into the rows, so the stamps and the write
                    // see what the user typed.
                    bsDatos.EndEdit();
                    bsDatosPro.EndEdit();
                    if (funValidar())
                    {
                        if (oMODO_FORMULARIO == "Modificar")
                        {
                            // Only "Modificar" stamps the modify user and date on both rows; other
                            // modes go to the else branch.
                            dtDatos.Rows[0]["ModifyUser"] = Common.Cache.UserLoginCache.UserName;
                            dtDatos.Rows[0]["ModifyDate"] = DateTime.Now;
                            dtDatos.Rows[0]["IsActive"] = true;
                            dtDatos.Rows[0]["IsActive"] = true;
                            dtDatosPro.Rows[0]["ModifyUser"] = Common.Cache.UserLoginCache.UserName;
                            dtDatosPro.Rows[0]["ModifyDate"] = DateTime.Now;
                            dtDatosPro.Rows[0]["IsActive"] = true;


                            // When the DataSet holds one table, it is replaced by dtDatos and
                            // bsDatos is pointed at it again; the supplier DataSet gets the same
                            // treatment below.
                            if (Masterds.Tables.Count == 1)
                            {
                                Masterds.Tables.RemoveAt(0);
                                Masterds.Tables.Add(dtDatos);
                                bsDatos.DataSource = dtDatos;
                            }
                            if (MasterdsPro.Tables.Count == 1)
                            {
                                MasterdsPro.Tables.RemoveAt(0);
                                MasterdsPro.Tables.Add(dtDatosPro);
                                bsDatosPro.DataSource = dtDatosPro;
                            }

                        }
                        else
                        {

                            // On any save outside "Modificar" these values are written; supplier
                            // type and country only when the combos left them empty.
                            dtDatos.Rows[0]["ID_OLD"] = 0;
                            dtDatos.Rows[0]["CODETIPOTERCERO"] = "AGT";
                            if (Convert.IsDBNull(dtDatos.Rows[0]["CODETIPOPROVEEDOR"]))
                                dtDatos.Rows[0]["CODETIPOPROVEEDOR"] = "ACR";
                            if (Convert.IsDBNull(dtDatos.Rows[0]["CODEPAIS"]))
                                dtDatos.Rows[0]["CODEPAIS"] = "ES";



                        }

                        // The general record is written before the supplier record, and the form
                        // closes only when both writes are done.
                        var dbWrite = new DataServer.SqlBase();
                        // The && short-circuits: if the general write returns false, the supplier
                        // write is not attempted and the form stays open.
                        if (dbWrite.SqlWrite(Masterds, true) && dbWrite.SqlWrite(MasterdsPro, true))
                            this.Close();
                    }
                    break;


                // Closes without EndEdit or any write, so unsaved edits are dropped.
                case DataServer.Enums.TipoBoton.Cancelar:
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the rounded window region from the current Width and Height on every resize,
        /// using 15 by 15 corners, so the shape follows the size.
        /// </summary>
        private void frmTransportesEditar_Resize(object sender, System.EventArgs e)
        {
            this.Region = System.Drawing.Region.FromHrgn(RoundObject.RegionRound(2, 3, this.Width, this.Height, 15, 15));
        }
        private void panelLista_Paint(object sender, PaintEventArgs e)
        {

        }
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Enter moves focus forward to the next tab-stop control, including nested ones, and wraps
        /// around at the end.
        /// </summary>
        private void RJTXT_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {

                SelectNextControl((Control)sender, true, true, true, true);
            }

        }

        private void cboTipoProveedor_SelectedIndexChanged(object sender, System.EventArgs e)
            {

        }

        /// <summary>
        /// Runs only after loading has finished and only in "Añadir". It looks up the account for
        /// the newly chosen supplier type, so a new record's account follows its type. Rows that
        /// are being viewed or modified keep their stored account.
        /// </summary>
        private void cboTipoProveedor_SelectedValueChanged(object sender, System.EventArgs e)
            {

            if (!oEjecutarEventos) return;
            if (oMODO_FORMULARIO == "Añadir")
            {
                // SelectedValue can be null when nothing is selected; the null is then passed on
                // to ObtenerCtaContable.
                string eCodeTipoPro = cboTipoProveedor.SelectedValue?.ToString();
                dtDatos.Rows[0]["CODECTACONTABLE"] = oModule.ObtenerCtaContable("AGT", eCodeTipoPro);
                // The text box is also written directly, so the new account appears without
                // waiting for the binding to refresh from the row.
                txtCtaContable.Texts = dtDatos.Rows[0]["CODECTACONTABLE"].ToString();
            }
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and bindings. Name, address, contact, NIF, account, country, supplier
        /// type and start date bind to bsDatos. Payment method, shipping, notes, discounts, IRPF
        /// and both check boxes bind to bsDatosPro, so they are saved through MasterdsPro.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new ToolTip(this.components);
            this.bsDatos = new BindingSource(this.components);
            this.cboTipoProveedor = new ComboBox();
            this.groupBox10 = new GroupBox();
            this.rjTextBox2 = new RJTextBox();
            this.groupBox9 = new GroupBox();
            this.rjTextBox3 = new RJTextBox();
            this.groupBox8 = new GroupBox();
            this.rjTextBox4 = new RJTextBox();
            this.groupBox7 = new GroupBox();
            this.rjTextBox5 = new RJTextBox();
            this.groupBox6 = new GroupBox();
            this.rjTextBox6 = new RJTextBox();
            this.groupBox5 = new GroupBox();
            this.rjTextBox7 = new RJTextBox();
            this.groupBox4 = new GroupBox();
            this.rjTextBox8 = new RJTextBox();
            this.groupBox3 = new GroupBox();
            this.rjTextBox9 = new RJTextBox();
            this.groupBox2 = new GroupBox();
            this.txtApellidos = new RJTextBox();
            this.groupBox1 = new GroupBox();
            this.txtCtaContable = new RJTextBox();
            this.groupBox14 = new GroupBox();
            this.txtNombre = new RJTextBox();
            this.groupBox13 = new GroupBox();
            this.txtDni = new RJTextBox();
            this.groupBox12 = new GroupBox();
            this.cboPaises = new ComboBox();
            this.groupBox11 = new GroupBox();
            this.rjTextBox1 = new RJTextBox();
            this.groupBox18 = new GroupBox();
            this.bsDatosPro = new BindingSource(this.components);
            this.groupBox19 = new GroupBox();
            this.cboPortes = new ComboBox();
            this.groupBox20 = new GroupBox();
            this.rjTextBox10 = new RJTextBox();
            this.groupBox15 = new GroupBox();
            this.cboFPago = new ComboBox();
            this.groupBox17 = new GroupBox();
            this.rjTextBox11 = new RJTextBox();
            this.groupBox21 = new GroupBox();
            this.txtSalario = new RJTextBox();
            this.groupBox22 = new GroupBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.chkReqEquiv = new CheckBox();
            this.chkExtranjero = new CheckBox();
            this.groupBox16 = new GroupBox();
            this.rjTextBox12 = new RJTextBox();
            this.btnSave = new FontAwesome.Sharp.IconButton();
            this.btnCancelar = new FontAwesome.Sharp.IconButton();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosPro)).BeginInit();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.btnSave);
            this.panelLista.Controls.Add(this.btnCancelar);
            this.panelLista.Controls.Add(this.groupBox16);
            this.panelLista.Controls.Add(this.groupBox15);
            this.panelLista.Controls.Add(this.groupBox19);
            this.panelLista.Controls.Add(this.chkReqEquiv);
            this.panelLista.Controls.Add(this.chkExtranjero);
            this.panelLista.Controls.Add(this.groupBox20);
            this.panelLista.Controls.Add(this.groupBox17);
            this.panelLista.Controls.Add(this.groupBox21);
            this.panelLista.Controls.Add(this.groupBox22);
            this.panelLista.Controls.Add(this.groupBox18);
            this.panelLista.Controls.Add(this.groupBox12);
            this.panelLista.Controls.Add(this.groupBox11);
            this.panelLista.Controls.Add(this.groupBox10);
            this.panelLista.Controls.Add(this.groupBox9);
            this.panelLista.Controls.Add(this.groupBox8);
            this.panelLista.Controls.Add(this.groupBox7);
            this.panelLista.Controls.Add(this.groupBox6);
            this.panelLista.Controls.Add(this.groupBox5);
            this.panelLista.Controls.Add(this.groupBox4);
            this.panelLista.Controls.Add(this.groupBox3);
            this.panelLista.Controls.Add(this.groupBox2);
            this.panelLista.Controls.Add(this.groupBox1);
            this.panelLista.Controls.Add(this.groupBox14);
            this.panelLista.Controls.Add(this.groupBox13);
            this.panelLista.Size = new Size(1152, 735);
            this.panelLista.Paint += new PaintEventHandler(this.panelLista_Paint);
            this.panelLista.Controls.SetChildIndex(this.groupBox13, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox14, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox1, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox2, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox3, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox4, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox5, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox6, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox7, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox8, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox9, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox10, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox11, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox12, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox18, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox22, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox21, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox17, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox20, 0);
            this.panelLista.Controls.SetChildIndex(this.chkExtranjero, 0);
            this.panelLista.Controls.SetChildIndex(this.chkReqEquiv, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox19, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox15, 0);
            this.panelLista.Controls.SetChildIndex(this.groupBox16, 0);
            this.panelLista.Controls.SetChildIndex(this.btnCancelar, 0);
            this.panelLista.Controls.SetChildIndex(this.btnSave, 0);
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
            // cboTipoProveedor
            // 
            this.cboTipoProveedor.Font = new Font("Microsoft Sans Serif", 12F);
            this.cboTipoProveedor.FormattingEnabled = true;
            this.cboTipoProveedor.Location = new Point(14, 24);
            this.cboTipoProveedor.Margin = new Padding(5, 3, 3, 3);
            this.cboTipoProveedor.Name = "cboTipoProveedor";
            this.cboTipoProveedor.Size = new Size(307, 33);
            this.cboTipoProveedor.TabIndex = 16;
            this.cboTipoProveedor.SelectedIndexChanged += new EventHandler(this.cboTipoProveedor_SelectedIndexChanged);
            this.cboTipoProveedor.SelectedValueChanged += new EventHandler(this.cboTipoProveedor_SelectedValueChanged);
            this.cboTipoProveedor.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = Color.WhiteSmoke;
            this.groupBox10.Controls.Add(this.rjTextBox2);
            this.groupBox10.FlatStyle = FlatStyle.Popup;
            this.groupBox10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox10.Location = new Point(588, 368);
            this.groupBox10.Margin = new Padding(0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new Padding(0);
            this.groupBox10.Size = new Size(548, 67);
            this.groupBox10.TabIndex = 14;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Email";
            // 
            // rjTextBox2
            // 
            this.rjTextBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox2.BackColor = Color.WhiteSmoke;
            this.rjTextBox2.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox2.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox2.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox2.BorderFocusColor = Color.HotPink;
            this.rjTextBox2.BorderRadius = 0;
            this.rjTextBox2.BorderSize = 2;
            this.rjTextBox2.DataBindings.Add(new Binding("Texts", this.bsDatos, "Email", true));
            this.rjTextBox2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox2.FontFocused = null;
            this.rjTextBox2.FontLostFocused = null;
            this.rjTextBox2.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox2.FRColorFocus = Color.Black;
            this.rjTextBox2.FRColorLosFocus = Color.Black;
            this.rjTextBox2.Location = new Point(13, 21);
            this.rjTextBox2.Margin = new Padding(4);
            this.rjTextBox2.MaxLenghtText = 50;
            this.rjTextBox2.Multiline = false;
            this.rjTextBox2.Name = "rjTextBox2";
            this.rjTextBox2.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox2.PasswordChar = false;
            this.rjTextBox2.PlaceholderColor = Color.DarkGray;
            this.rjTextBox2.PlaceholderText = "Email";
            this.rjTextBox2.SelectAllFocus = true;
            this.rjTextBox2.Size = new Size(523, 35);
            this.rjTextBox2.TabIndex = 645;
            this.rjTextBox2.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox2.Texts = "";
            this.rjTextBox2.UnderlinedStyle = true;
            this.rjTextBox2.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = Color.WhiteSmoke;
            this.groupBox9.Controls.Add(this.rjTextBox3);
            this.groupBox9.FlatStyle = FlatStyle.Popup;
            this.groupBox9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox9.Location = new Point(400, 368);
            this.groupBox9.Margin = new Padding(0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new Padding(0);
            this.groupBox9.Size = new Size(188, 67);
            this.groupBox9.TabIndex = 13;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Móvil";
            // 
            // rjTextBox3
            // 
            this.rjTextBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox3.BackColor = Color.WhiteSmoke;
            this.rjTextBox3.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox3.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox3.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox3.BorderFocusColor = Color.HotPink;
            this.rjTextBox3.BorderRadius = 0;
            this.rjTextBox3.BorderSize = 2;
            this.rjTextBox3.DataBindings.Add(new Binding("Texts", this.bsDatos, "Movil", true));
            this.rjTextBox3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox3.FontFocused = null;
            this.rjTextBox3.FontLostFocused = null;
            this.rjTextBox3.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox3.FRColorFocus = Color.Black;
            this.rjTextBox3.FRColorLosFocus = Color.Black;
            this.rjTextBox3.Location = new Point(13, 21);
            this.rjTextBox3.Margin = new Padding(4);
            this.rjTextBox3.MaxLenghtText = 50;
            this.rjTextBox3.Multiline = false;
            this.rjTextBox3.Name = "rjTextBox3";
            this.rjTextBox3.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox3.PasswordChar = false;
            this.rjTextBox3.PlaceholderColor = Color.DarkGray;
            this.rjTextBox3.PlaceholderText = "Móvil";
            this.rjTextBox3.SelectAllFocus = true;
            this.rjTextBox3.Size = new Size(163, 35);
            this.rjTextBox3.TabIndex = 645;
            this.rjTextBox3.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox3.Texts = "";
            this.rjTextBox3.UnderlinedStyle = true;
            this.rjTextBox3.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = Color.WhiteSmoke;
            this.groupBox8.Controls.Add(this.rjTextBox4);
            this.groupBox8.FlatStyle = FlatStyle.Popup;
            this.groupBox8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox8.Location = new Point(212, 368);
            this.groupBox8.Margin = new Padding(0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new Padding(0);
            this.groupBox8.Size = new Size(188, 67);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Telefono 2";
            // 
            // rjTextBox4
            // 
            this.rjTextBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox4.BackColor = Color.WhiteSmoke;
            this.rjTextBox4.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox4.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox4.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox4.BorderFocusColor = Color.HotPink;
            this.rjTextBox4.BorderRadius = 0;
            this.rjTextBox4.BorderSize = 2;
            this.rjTextBox4.DataBindings.Add(new Binding("Texts", this.bsDatos, "Telefono2", true));
            this.rjTextBox4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox4.FontFocused = null;
            this.rjTextBox4.FontLostFocused = null;
            this.rjTextBox4.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox4.FRColorFocus = Color.Black;
            this.rjTextBox4.FRColorLosFocus = Color.Black;
            this.rjTextBox4.Location = new Point(13, 21);
            this.rjTextBox4.Margin = new Padding(4);
            this.rjTextBox4.MaxLenghtText = 50;
            this.rjTextBox4.Multiline = false;
            this.rjTextBox4.Name = "rjTextBox4";
            this.rjTextBox4.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox4.PasswordChar = false;
            this.rjTextBox4.PlaceholderColor = Color.DarkGray;
            this.rjTextBox4.PlaceholderText = "Telefono 2";
            this.rjTextBox4.SelectAllFocus = true;
            this.rjTextBox4.Size = new Size(163, 35);
            this.rjTextBox4.TabIndex = 645;
            this.rjTextBox4.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox4.Texts = "";
            this.rjTextBox4.UnderlinedStyle = true;
            this.rjTextBox4.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = Color.WhiteSmoke;
            this.groupBox7.Controls.Add(this.rjTextBox5);
            this.groupBox7.FlatStyle = FlatStyle.Popup;
            this.groupBox7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox7.Location = new Point(24, 368);
            this.groupBox7.Margin = new Padding(0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new Padding(0);
            this.groupBox7.Size = new Size(188, 67);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Telefono";
            // 
            // rjTextBox5
            // 
            this.rjTextBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox5.BackColor = Color.WhiteSmoke;
            this.rjTextBox5.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox5.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox5.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox5.BorderFocusColor = Color.HotPink;
            this.rjTextBox5.BorderRadius = 0;
            this.rjTextBox5.BorderSize = 2;
            this.rjTextBox5.DataBindings.Add(new Binding("Texts", this.bsDatos, "Telefono1", true));
            this.rjTextBox5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox5.FontFocused = null;
            this.rjTextBox5.FontLostFocused = null;
            this.rjTextBox5.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox5.FRColorFocus = Color.Black;
            this.rjTextBox5.FRColorLosFocus = Color.Black;
            this.rjTextBox5.Location = new Point(13, 21);
            this.rjTextBox5.Margin = new Padding(4);
            this.rjTextBox5.MaxLenghtText = 50;
            this.rjTextBox5.Multiline = false;
            this.rjTextBox5.Name = "rjTextBox5";
            this.rjTextBox5.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox5.PasswordChar = false;
            this.rjTextBox5.PlaceholderColor = Color.DarkGray;
            this.rjTextBox5.PlaceholderText = "Telefono";
            this.rjTextBox5.SelectAllFocus = true;
            this.rjTextBox5.Size = new Size(163, 35);
            this.rjTextBox5.TabIndex = 645;
            this.rjTextBox5.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox5.Texts = "";
            this.rjTextBox5.UnderlinedStyle = true;
            this.rjTextBox5.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = Color.WhiteSmoke;
            this.groupBox6.Controls.Add(this.rjTextBox6);
            this.groupBox6.FlatStyle = FlatStyle.Popup;
            this.groupBox6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox6.Location = new Point(680, 296);
            this.groupBox6.Margin = new Padding(0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new Padding(0);
            this.groupBox6.Size = new Size(456, 67);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Provincia";
            // 
            // rjTextBox6
            // 
            this.rjTextBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox6.BackColor = Color.WhiteSmoke;
            this.rjTextBox6.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox6.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox6.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox6.BorderFocusColor = Color.HotPink;
            this.rjTextBox6.BorderRadius = 0;
            this.rjTextBox6.BorderSize = 2;
            this.rjTextBox6.DataBindings.Add(new Binding("Texts", this.bsDatos, "Province", true));
            this.rjTextBox6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox6.FontFocused = null;
            this.rjTextBox6.FontLostFocused = null;
            this.rjTextBox6.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox6.FRColorFocus = Color.Black;
            this.rjTextBox6.FRColorLosFocus = Color.Black;
            this.rjTextBox6.Location = new Point(13, 21);
            this.rjTextBox6.Margin = new Padding(4);
            this.rjTextBox6.MaxLenghtText = 50;
            this.rjTextBox6.Multiline = false;
            this.rjTextBox6.Name = "rjTextBox6";
            this.rjTextBox6.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox6.PasswordChar = false;
            this.rjTextBox6.PlaceholderColor = Color.DarkGray;
            this.rjTextBox6.PlaceholderText = "Provincia";
            this.rjTextBox6.SelectAllFocus = true;
            this.rjTextBox6.Size = new Size(431, 35);
            this.rjTextBox6.TabIndex = 645;
            this.rjTextBox6.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox6.Texts = "";
            this.rjTextBox6.UnderlinedStyle = true;
            this.rjTextBox6.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = Color.WhiteSmoke;
            this.groupBox5.Controls.Add(this.rjTextBox7);
            this.groupBox5.FlatStyle = FlatStyle.Popup;
            this.groupBox5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox5.Location = new Point(212, 296);
            this.groupBox5.Margin = new Padding(0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new Padding(0);
            this.groupBox5.Size = new Size(468, 67);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Población";
            // 
            // rjTextBox7
            // 
            this.rjTextBox7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox7.BackColor = Color.WhiteSmoke;
            this.rjTextBox7.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox7.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox7.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox7.BorderFocusColor = Color.HotPink;
            this.rjTextBox7.BorderRadius = 0;
            this.rjTextBox7.BorderSize = 2;
            this.rjTextBox7.DataBindings.Add(new Binding("Texts", this.bsDatos, "Poblation", true));
            this.rjTextBox7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox7.FontFocused = null;
            this.rjTextBox7.FontLostFocused = null;
            this.rjTextBox7.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox7.FRColorFocus = Color.Black;
            this.rjTextBox7.FRColorLosFocus = Color.Black;
            this.rjTextBox7.Location = new Point(13, 21);
            this.rjTextBox7.Margin = new Padding(4);
            this.rjTextBox7.MaxLenghtText = 50;
            this.rjTextBox7.Multiline = false;
            this.rjTextBox7.Name = "rjTextBox7";
            this.rjTextBox7.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox7.PasswordChar = false;
            this.rjTextBox7.PlaceholderColor = Color.DarkGray;
            this.rjTextBox7.PlaceholderText = "Población";
            this.rjTextBox7.SelectAllFocus = true;
            this.rjTextBox7.Size = new Size(443, 35);
            this.rjTextBox7.TabIndex = 645;
            this.rjTextBox7.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox7.Texts = "";
            this.rjTextBox7.UnderlinedStyle = true;
            this.rjTextBox7.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.rjTextBox8);
            this.groupBox4.FlatStyle = FlatStyle.Popup;
            this.groupBox4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox4.Location = new Point(24, 296);
            this.groupBox4.Margin = new Padding(0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new Padding(0);
            this.groupBox4.Size = new Size(188, 67);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Código Postal";
            // 
            // rjTextBox8
            // 
            this.rjTextBox8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox8.BackColor = Color.WhiteSmoke;
            this.rjTextBox8.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox8.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox8.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox8.BorderFocusColor = Color.HotPink;
            this.rjTextBox8.BorderRadius = 0;
            this.rjTextBox8.BorderSize = 2;
            this.rjTextBox8.DataBindings.Add(new Binding("Texts", this.bsDatos, "CodPostal", true));
            this.rjTextBox8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox8.FontFocused = null;
            this.rjTextBox8.FontLostFocused = null;
            this.rjTextBox8.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox8.FRColorFocus = Color.Black;
            this.rjTextBox8.FRColorLosFocus = Color.Black;
            this.rjTextBox8.Location = new Point(13, 21);
            this.rjTextBox8.Margin = new Padding(4);
            this.rjTextBox8.MaxLenghtText = 50;
            this.rjTextBox8.Multiline = false;
            this.rjTextBox8.Name = "rjTextBox8";
            this.rjTextBox8.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox8.PasswordChar = false;
            this.rjTextBox8.PlaceholderColor = Color.DarkGray;
            this.rjTextBox8.PlaceholderText = "Código Postal";
            this.rjTextBox8.SelectAllFocus = true;
            this.rjTextBox8.Size = new Size(163, 35);
            this.rjTextBox8.TabIndex = 645;
            this.rjTextBox8.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox8.Texts = "";
            this.rjTextBox8.UnderlinedStyle = true;
            this.rjTextBox8.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.rjTextBox9);
            this.groupBox3.FlatStyle = FlatStyle.Popup;
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox3.Location = new Point(24, 224);
            this.groupBox3.Margin = new Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(0);
            this.groupBox3.Size = new Size(1112, 66);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dirección";
            // 
            // rjTextBox9
            // 
            this.rjTextBox9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox9.BackColor = Color.WhiteSmoke;
            this.rjTextBox9.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox9.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox9.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox9.BorderFocusColor = Color.HotPink;
            this.rjTextBox9.BorderRadius = 0;
            this.rjTextBox9.BorderSize = 2;
            this.rjTextBox9.DataBindings.Add(new Binding("Texts", this.bsDatos, "Direccion", true));
            this.rjTextBox9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox9.FontFocused = null;
            this.rjTextBox9.FontLostFocused = null;
            this.rjTextBox9.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox9.FRColorFocus = Color.Black;
            this.rjTextBox9.FRColorLosFocus = Color.Black;
            this.rjTextBox9.Location = new Point(8, 18);
            this.rjTextBox9.Margin = new Padding(4);
            this.rjTextBox9.MaxLenghtText = 50;
            this.rjTextBox9.Multiline = false;
            this.rjTextBox9.Name = "rjTextBox9";
            this.rjTextBox9.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox9.PasswordChar = false;
            this.rjTextBox9.PlaceholderColor = Color.DarkGray;
            this.rjTextBox9.PlaceholderText = "Dirección";
            this.rjTextBox9.SelectAllFocus = true;
            this.rjTextBox9.Size = new Size(1087, 35);
            this.rjTextBox9.TabIndex = 645;
            this.rjTextBox9.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox9.Texts = "";
            this.rjTextBox9.UnderlinedStyle = true;
            this.rjTextBox9.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.txtApellidos);
            this.groupBox2.FlatStyle = FlatStyle.Popup;
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox2.Location = new Point(538, 152);
            this.groupBox2.Margin = new Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(0);
            this.groupBox2.Size = new Size(598, 66);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Apellidos";
            // 
            // txtApellidos
            // 
            this.txtApellidos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtApellidos.BackColor = Color.WhiteSmoke;
            this.txtApellidos.BkColorFocus = Color.PaleTurquoise;
            this.txtApellidos.BkColorLosFocus = Color.WhiteSmoke;
            this.txtApellidos.BorderColor = Color.MediumSlateBlue;
            this.txtApellidos.BorderFocusColor = Color.HotPink;
            this.txtApellidos.BorderRadius = 0;
            this.txtApellidos.BorderSize = 2;
            this.txtApellidos.DataBindings.Add(new Binding("Texts", this.bsDatos, "Apellidos", true));
            this.txtApellidos.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtApellidos.FontFocused = null;
            this.txtApellidos.FontLostFocused = null;
            this.txtApellidos.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtApellidos.FRColorFocus = Color.Black;
            this.txtApellidos.FRColorLosFocus = Color.Black;
            this.txtApellidos.Location = new Point(8, 18);
            this.txtApellidos.Margin = new Padding(4);
            this.txtApellidos.MaxLenghtText = 50;
            this.txtApellidos.Multiline = false;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Padding = new Padding(10, 7, 10, 7);
            this.txtApellidos.PasswordChar = false;
            this.txtApellidos.PlaceholderColor = Color.DarkGray;
            this.txtApellidos.PlaceholderText = "Apellidos";
            this.txtApellidos.SelectAllFocus = true;
            this.txtApellidos.Size = new Size(573, 35);
            this.txtApellidos.TabIndex = 645;
            this.txtApellidos.TextAlign = HorizontalAlignment.Left;
            this.txtApellidos.Texts = "";
            this.txtApellidos.UnderlinedStyle = true;
            this.txtApellidos.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.txtCtaContable);
            this.groupBox1.FlatStyle = FlatStyle.Popup;
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox1.Location = new Point(212, 81);
            this.groupBox1.Margin = new Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(0);
            this.groupBox1.Size = new Size(198, 66);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cuenta Contable ";
            // 
            // txtCtaContable
            // 
            this.txtCtaContable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCtaContable.BackColor = Color.WhiteSmoke;
            this.txtCtaContable.BkColorFocus = Color.PaleTurquoise;
            this.txtCtaContable.BkColorLosFocus = Color.WhiteSmoke;
            this.txtCtaContable.BorderColor = Color.MediumSlateBlue;
            this.txtCtaContable.BorderFocusColor = Color.HotPink;
            this.txtCtaContable.BorderRadius = 0;
            this.txtCtaContable.BorderSize = 2;
            this.txtCtaContable.DataBindings.Add(new Binding("Texts", this.bsDatos, "CodeCtaContable", true));
            this.txtCtaContable.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCtaContable.FontFocused = null;
            this.txtCtaContable.FontLostFocused = null;
            this.txtCtaContable.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtCtaContable.FRColorFocus = Color.Black;
            this.txtCtaContable.FRColorLosFocus = Color.Black;
            this.txtCtaContable.Location = new Point(13, 21);
            this.txtCtaContable.Margin = new Padding(4);
            this.txtCtaContable.MaxLenghtText = 50;
            this.txtCtaContable.Multiline = false;
            this.txtCtaContable.Name = "txtCtaContable";
            this.txtCtaContable.Padding = new Padding(10, 7, 10, 7);
            this.txtCtaContable.PasswordChar = false;
            this.txtCtaContable.PlaceholderColor = Color.DarkGray;
            this.txtCtaContable.PlaceholderText = "Cuenta Contable";
            this.txtCtaContable.SelectAllFocus = true;
            this.txtCtaContable.Size = new Size(173, 35);
            this.txtCtaContable.TabIndex = 645;
            this.txtCtaContable.TextAlign = HorizontalAlignment.Left;
            this.txtCtaContable.Texts = "";
            this.txtCtaContable.UnderlinedStyle = true;
            this.txtCtaContable.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = Color.WhiteSmoke;
            this.groupBox14.Controls.Add(this.txtNombre);
            this.groupBox14.FlatStyle = FlatStyle.Popup;
            this.groupBox14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox14.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox14.Location = new Point(24, 152);
            this.groupBox14.Margin = new Padding(0);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new Padding(0);
            this.groupBox14.Size = new Size(514, 66);
            this.groupBox14.TabIndex = 5;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNombre.BackColor = Color.WhiteSmoke;
            this.txtNombre.BkColorFocus = Color.PaleTurquoise;
            this.txtNombre.BkColorLosFocus = Color.WhiteSmoke;
            this.txtNombre.BorderColor = Color.MediumSlateBlue;
            this.txtNombre.BorderFocusColor = Color.HotPink;
            this.txtNombre.BorderRadius = 0;
            this.txtNombre.BorderSize = 2;
            this.txtNombre.DataBindings.Add(new Binding("Texts", this.bsDatos, "Name", true));
            this.txtNombre.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNombre.FontFocused = null;
            this.txtNombre.FontLostFocused = null;
            this.txtNombre.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtNombre.FRColorFocus = Color.Black;
            this.txtNombre.FRColorLosFocus = Color.Black;
            this.txtNombre.Location = new Point(8, 18);
            this.txtNombre.Margin = new Padding(4);
            this.txtNombre.MaxLenghtText = 50;
            this.txtNombre.Multiline = false;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Padding = new Padding(10, 7, 10, 7);
            this.txtNombre.PasswordChar = false;
            this.txtNombre.PlaceholderColor = Color.DarkGray;
            this.txtNombre.PlaceholderText = "Nombre";
            this.txtNombre.SelectAllFocus = true;
            this.txtNombre.Size = new Size(489, 35);
            this.txtNombre.TabIndex = 645;
            this.txtNombre.TextAlign = HorizontalAlignment.Left;
            this.txtNombre.Texts = "";
            this.txtNombre.UnderlinedStyle = true;
            this.txtNombre.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = Color.WhiteSmoke;
            this.groupBox13.Controls.Add(this.txtDni);
            this.groupBox13.FlatStyle = FlatStyle.Popup;
            this.groupBox13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox13.Location = new Point(24, 81);
            this.groupBox13.Margin = new Padding(0);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new Padding(0);
            this.groupBox13.Size = new Size(188, 66);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "NIF ";
            // 
            // txtDni
            // 
            this.txtDni.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDni.BackColor = Color.WhiteSmoke;
            this.txtDni.BkColorFocus = Color.PaleTurquoise;
            this.txtDni.BkColorLosFocus = Color.WhiteSmoke;
            this.txtDni.BorderColor = Color.MediumSlateBlue;
            this.txtDni.BorderFocusColor = Color.HotPink;
            this.txtDni.BorderRadius = 0;
            this.txtDni.BorderSize = 2;
            this.txtDni.DataBindings.Add(new Binding("Texts", this.bsDatos, "DNI_CIF", true));
            this.txtDni.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDni.FontFocused = null;
            this.txtDni.FontLostFocused = null;
            this.txtDni.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtDni.FRColorFocus = Color.Black;
            this.txtDni.FRColorLosFocus = Color.Black;
            this.txtDni.Location = new Point(13, 21);
            this.txtDni.Margin = new Padding(4);
            this.txtDni.MaxLenghtText = 50;
            this.txtDni.Multiline = false;
            this.txtDni.Name = "txtDni";
            this.txtDni.Padding = new Padding(10, 7, 10, 7);
            this.txtDni.PasswordChar = false;
            this.txtDni.PlaceholderColor = Color.DarkGray;
            this.txtDni.PlaceholderText = "DNI o CIF";
            this.txtDni.SelectAllFocus = true;
            this.txtDni.Size = new Size(163, 35);
            this.txtDni.TabIndex = 645;
            this.txtDni.TextAlign = HorizontalAlignment.Left;
            this.txtDni.Texts = "";
            this.txtDni.UnderlinedStyle = true;
            this.txtDni.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = Color.WhiteSmoke;
            this.groupBox12.Controls.Add(this.cboPaises);
            this.groupBox12.FlatStyle = FlatStyle.Popup;
            this.groupBox12.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox12.Location = new Point(572, 435);
            this.groupBox12.Margin = new Padding(0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new Padding(0);
            this.groupBox12.Size = new Size(564, 66);
            this.groupBox12.TabIndex = 16;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Pais";
            // 
            // cboPaises
            // 
            this.cboPaises.DataBindings.Add(new Binding("SelectedValue", this.bsDatos, "CodePais", true));
            this.cboPaises.Font = new Font("Microsoft Sans Serif", 12F);
            this.cboPaises.FormattingEnabled = true;
            this.cboPaises.Location = new Point(5, 21);
            this.cboPaises.Margin = new Padding(5, 3, 3, 3);
            this.cboPaises.Name = "cboPaises";
            this.cboPaises.Size = new Size(547, 33);
            this.cboPaises.TabIndex = 13;
            this.cboPaises.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = Color.WhiteSmoke;
            this.groupBox11.Controls.Add(this.rjTextBox1);
            this.groupBox11.FlatStyle = FlatStyle.Popup;
            this.groupBox11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox11.Location = new Point(24, 435);
            this.groupBox11.Margin = new Padding(0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new Padding(0);
            this.groupBox11.Size = new Size(548, 66);
            this.groupBox11.TabIndex = 15;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Web";
            // 
            // rjTextBox1
            // 
            this.rjTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox1.BackColor = Color.WhiteSmoke;
            this.rjTextBox1.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox1.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox1.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox1.BorderFocusColor = Color.HotPink;
            this.rjTextBox1.BorderRadius = 0;
            this.rjTextBox1.BorderSize = 2;
            this.rjTextBox1.DataBindings.Add(new Binding("Texts", this.bsDatos, "Web", true));
            this.rjTextBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox1.FontFocused = null;
            this.rjTextBox1.FontLostFocused = null;
            this.rjTextBox1.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox1.FRColorFocus = Color.Black;
            this.rjTextBox1.FRColorLosFocus = Color.Black;
            this.rjTextBox1.Location = new Point(13, 21);
            this.rjTextBox1.Margin = new Padding(4);
            this.rjTextBox1.MaxLenghtText = 50;
            this.rjTextBox1.Multiline = false;
            this.rjTextBox1.Name = "rjTextBox1";
            this.rjTextBox1.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox1.PasswordChar = false;
            this.rjTextBox1.PlaceholderColor = Color.DarkGray;
            this.rjTextBox1.PlaceholderText = "Web";
            this.rjTextBox1.SelectAllFocus = true;
            this.rjTextBox1.Size = new Size(523, 35);
            this.rjTextBox1.TabIndex = 645;
            this.rjTextBox1.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox1.Texts = "";
            this.rjTextBox1.UnderlinedStyle = true;
            this.rjTextBox1.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = Color.WhiteSmoke;
            this.groupBox18.Controls.Add(this.cboTipoProveedor);
            // Bound once placed in its group box: Mono never attaches an unparented binding.
            this.cboTipoProveedor.DataBindings.Add(new Binding("SelectedValue", this.bsDatos, "CodeTipoProveedor", true));
            this.groupBox18.FlatStyle = FlatStyle.Popup;
            this.groupBox18.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox18.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox18.Location = new Point(411, 81);
            this.groupBox18.Margin = new Padding(0);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new Padding(0);
            this.groupBox18.Size = new Size(333, 66);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Tipo Proveedor";
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = Color.WhiteSmoke;
            this.groupBox19.Controls.Add(this.cboPortes);
            this.groupBox19.FlatStyle = FlatStyle.Popup;
            this.groupBox19.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox19.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox19.Location = new Point(907, 506);
            this.groupBox19.Margin = new Padding(0);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Padding = new Padding(0);
            this.groupBox19.Size = new Size(229, 66);
            this.groupBox19.TabIndex = 22;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = " Portes ";
            // 
            // cboPortes
            // 
            this.cboPortes.DataBindings.Add(new Binding("SelectedValue", this.bsDatosPro, "CodePortes", true) { DataSourceNullValue = "" });
            this.cboPortes.Font = new Font("Microsoft Sans Serif", 12F);
            this.cboPortes.FormattingEnabled = true;
            this.cboPortes.Location = new Point(13, 21);
            this.cboPortes.Margin = new Padding(5, 3, 3, 3);
            this.cboPortes.Name = "cboPortes";
            this.cboPortes.Size = new Size(204, 33);
            this.cboPortes.TabIndex = 604;
            this.cboPortes.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = Color.WhiteSmoke;
            this.groupBox20.Controls.Add(this.rjTextBox10);
            this.groupBox20.FlatStyle = FlatStyle.Popup;
            this.groupBox20.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox20.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox20.Location = new Point(24, 579);
            this.groupBox20.Margin = new Padding(0);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Padding = new Padding(0);
            this.groupBox20.Size = new Size(781, 76);
            this.groupBox20.TabIndex = 23;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = " Observaciones ";
            // 
            // rjTextBox10
            // 
            this.rjTextBox10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox10.BackColor = Color.WhiteSmoke;
            this.rjTextBox10.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox10.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox10.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox10.BorderFocusColor = Color.HotPink;
            this.rjTextBox10.BorderRadius = 0;
            this.rjTextBox10.BorderSize = 2;
            this.rjTextBox10.DataBindings.Add(new Binding("Texts", this.bsDatosPro, "Obs", true));
            this.rjTextBox10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox10.FontFocused = null;
            this.rjTextBox10.FontLostFocused = null;
            this.rjTextBox10.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox10.FRColorFocus = Color.Black;
            this.rjTextBox10.FRColorLosFocus = Color.Black;
            this.rjTextBox10.Location = new Point(13, 21);
            this.rjTextBox10.Margin = new Padding(4);
            this.rjTextBox10.MaxLenghtText = 50;
            this.rjTextBox10.Multiline = true;
            this.rjTextBox10.Name = "rjTextBox10";
            this.rjTextBox10.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox10.PasswordChar = false;
            this.rjTextBox10.PlaceholderColor = Color.DarkGray;
            this.rjTextBox10.PlaceholderText = " Observaciones ";
            this.rjTextBox10.SelectAllFocus = true;
            this.rjTextBox10.Size = new Size(756, 42);
            this.rjTextBox10.TabIndex = 645;
            this.rjTextBox10.TextAlign = HorizontalAlignment.Left;
            this.rjTextBox10.Texts = "";
            this.rjTextBox10.UnderlinedStyle = true;
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = Color.WhiteSmoke;
            this.groupBox15.Controls.Add(this.cboFPago);
            this.groupBox15.FlatStyle = FlatStyle.Popup;
            this.groupBox15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox15.Location = new Point(632, 506);
            this.groupBox15.Margin = new Padding(0);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new Padding(0);
            this.groupBox15.Size = new Size(275, 66);
            this.groupBox15.TabIndex = 21;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = " Forma de Pago ";
            // 
            // cboFPago
            // 
            this.cboFPago.DataBindings.Add(new Binding("SelectedValue", this.bsDatosPro, "CodeFPago", true));
            this.cboFPago.Font = new Font("Microsoft Sans Serif", 12F);
            this.cboFPago.FormattingEnabled = true;
            this.cboFPago.Location = new Point(10, 22);
            this.cboFPago.Margin = new Padding(5, 3, 3, 3);
            this.cboFPago.Name = "cboFPago";
            this.cboFPago.Size = new Size(253, 33);
            this.cboFPago.TabIndex = 599;
            this.cboFPago.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = Color.WhiteSmoke;
            this.groupBox17.Controls.Add(this.rjTextBox11);
            this.groupBox17.FlatStyle = FlatStyle.Popup;
            this.groupBox17.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox17.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox17.Location = new Point(370, 506);
            this.groupBox17.Margin = new Padding(0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Padding = new Padding(0);
            this.groupBox17.Size = new Size(131, 66);
            this.groupBox17.TabIndex = 19;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = " Dto. Linea";
            // 
            // rjTextBox11
            // 
            this.rjTextBox11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox11.BackColor = Color.WhiteSmoke;
            this.rjTextBox11.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox11.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox11.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox11.BorderFocusColor = Color.HotPink;
            this.rjTextBox11.BorderRadius = 0;
            this.rjTextBox11.BorderSize = 2;
            this.rjTextBox11.DataBindings.Add(new Binding("Texts", this.bsDatosPro, "DtoLinea", true));
            this.rjTextBox11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox11.FontFocused = null;
            this.rjTextBox11.FontLostFocused = null;
            this.rjTextBox11.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox11.FRColorFocus = Color.Black;
            this.rjTextBox11.FRColorLosFocus = Color.Black;
            this.rjTextBox11.Location = new Point(4, 20);
            this.rjTextBox11.Margin = new Padding(4);
            this.rjTextBox11.MaxLenghtText = 50;
            this.rjTextBox11.Multiline = false;
            this.rjTextBox11.Name = "rjTextBox11";
            this.rjTextBox11.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox11.PasswordChar = false;
            this.rjTextBox11.PlaceholderColor = Color.DarkGray;
            this.rjTextBox11.PlaceholderText = "Dto PP";
            this.rjTextBox11.SelectAllFocus = true;
            this.rjTextBox11.Size = new Size(123, 35);
            this.rjTextBox11.TabIndex = 648;
            this.rjTextBox11.TextAlign = HorizontalAlignment.Right;
            this.rjTextBox11.Texts = "0.00";
            this.rjTextBox11.UnderlinedStyle = true;
            this.rjTextBox11.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox21
            // 
            this.groupBox21.BackColor = Color.WhiteSmoke;
            this.groupBox21.Controls.Add(this.txtSalario);
            this.groupBox21.FlatStyle = FlatStyle.Popup;
            this.groupBox21.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox21.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox21.Location = new Point(239, 506);
            this.groupBox21.Margin = new Padding(0);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new Padding(0);
            this.groupBox21.Size = new Size(131, 66);
            this.groupBox21.TabIndex = 18;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = " Dto. P.P.";
            // 
            // txtSalario
            // 
            this.txtSalario.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSalario.BackColor = Color.WhiteSmoke;
            this.txtSalario.BkColorFocus = Color.PaleTurquoise;
            this.txtSalario.BkColorLosFocus = Color.WhiteSmoke;
            this.txtSalario.BorderColor = Color.MediumSlateBlue;
            this.txtSalario.BorderFocusColor = Color.HotPink;
            this.txtSalario.BorderRadius = 0;
            this.txtSalario.BorderSize = 2;
            this.txtSalario.DataBindings.Add(new Binding("Texts", this.bsDatosPro, "DtoPP", true));
            this.txtSalario.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSalario.FontFocused = null;
            this.txtSalario.FontLostFocused = null;
            this.txtSalario.ForeColor = Color.FromArgb(64, 64, 64);
            this.txtSalario.FRColorFocus = Color.Black;
            this.txtSalario.FRColorLosFocus = Color.Black;
            this.txtSalario.Location = new Point(4, 22);
            this.txtSalario.Margin = new Padding(4);
            this.txtSalario.MaxLenghtText = 50;
            this.txtSalario.Multiline = false;
            this.txtSalario.Name = "txtSalario";
            this.txtSalario.Padding = new Padding(10, 7, 10, 7);
            this.txtSalario.PasswordChar = false;
            this.txtSalario.PlaceholderColor = Color.DarkGray;
            this.txtSalario.PlaceholderText = "Dto PP";
            this.txtSalario.SelectAllFocus = true;
            this.txtSalario.Size = new Size(123, 35);
            this.txtSalario.TabIndex = 646;
            this.txtSalario.TextAlign = HorizontalAlignment.Right;
            this.txtSalario.Texts = "0.00";
            this.txtSalario.UnderlinedStyle = true;
            this.txtSalario.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = Color.WhiteSmoke;
            this.groupBox22.Controls.Add(this.dateTimePicker1);
            this.groupBox22.FlatStyle = FlatStyle.Popup;
            this.groupBox22.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox22.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox22.Location = new Point(24, 506);
            this.groupBox22.Margin = new Padding(0);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new Padding(0);
            this.groupBox22.Size = new Size(215, 66);
            this.groupBox22.TabIndex = 17;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Fecha Alta";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.DataBindings.Add(new Binding("Value", this.bsDatos, "FechaAlta", true));
            this.dateTimePicker1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(5, 22);
            this.dateTimePicker1.Margin = new Padding(5, 5, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 30);
            this.dateTimePicker1.TabIndex = 14;
            this.dateTimePicker1.KeyUp += new KeyEventHandler(this.RJTXT_KeyUp);
            // 
            // chkReqEquiv
            // 
            this.chkReqEquiv.AutoSize = true;
            this.chkReqEquiv.DataBindings.Add(new Binding("Checked", this.bsDatosPro, "lReqEquivalencia", true));
            this.chkReqEquiv.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkReqEquiv.ForeColor = Color.FromArgb(0, 122, 204);
            this.chkReqEquiv.Location = new Point(919, 102);
            this.chkReqEquiv.Name = "chkReqEquiv";
            this.chkReqEquiv.RightToLeft = RightToLeft.Yes;
            this.chkReqEquiv.Size = new Size(217, 28);
            this.chkReqEquiv.TabIndex = 4;
            this.chkReqEquiv.Text = "Recargo Equivalencia";
            this.chkReqEquiv.UseVisualStyleBackColor = true;
            // 
            // chkExtranjero
            // 
            this.chkExtranjero.AutoSize = true;
            this.chkExtranjero.DataBindings.Add(new Binding("Checked", this.bsDatosPro, "lExtranjero", true));
            this.chkExtranjero.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkExtranjero.ForeColor = Color.FromArgb(0, 122, 204);
            this.chkExtranjero.Location = new Point(777, 102);
            this.chkExtranjero.Name = "chkExtranjero";
            this.chkExtranjero.RightToLeft = RightToLeft.Yes;
            this.chkExtranjero.Size = new Size(118, 28);
            this.chkExtranjero.TabIndex = 3;
            this.chkExtranjero.Text = "Extranjero";
            this.chkExtranjero.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = Color.WhiteSmoke;
            this.groupBox16.Controls.Add(this.rjTextBox12);
            this.groupBox16.FlatStyle = FlatStyle.Popup;
            this.groupBox16.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.ForeColor = Color.FromArgb(0, 122, 204);
            this.groupBox16.Location = new Point(501, 506);
            this.groupBox16.Margin = new Padding(0);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new Padding(0);
            this.groupBox16.Size = new Size(131, 66);
            this.groupBox16.TabIndex = 20;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = " IRPF ";
            // 
            // rjTextBox12
            // 
            this.rjTextBox12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rjTextBox12.BackColor = Color.WhiteSmoke;
            this.rjTextBox12.BkColorFocus = Color.PaleTurquoise;
            this.rjTextBox12.BkColorLosFocus = Color.WhiteSmoke;
            this.rjTextBox12.BorderColor = Color.MediumSlateBlue;
            this.rjTextBox12.BorderFocusColor = Color.HotPink;
            this.rjTextBox12.BorderRadius = 0;
            this.rjTextBox12.BorderSize = 2;
            this.rjTextBox12.DataBindings.Add(new Binding("Texts", this.bsDatosPro, "PorcIRPF", true));
            this.rjTextBox12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rjTextBox12.FontFocused = null;
            this.rjTextBox12.FontLostFocused = null;
            this.rjTextBox12.ForeColor = Color.FromArgb(64, 64, 64);
            this.rjTextBox12.FRColorFocus = Color.Black;
            this.rjTextBox12.FRColorLosFocus = Color.Black;
            this.rjTextBox12.Location = new Point(4, 22);
            this.rjTextBox12.Margin = new Padding(4);
            this.rjTextBox12.MaxLenghtText = 50;
            this.rjTextBox12.Multiline = false;
            this.rjTextBox12.Name = "rjTextBox12";
            this.rjTextBox12.Padding = new Padding(10, 7, 10, 7);
            this.rjTextBox12.PasswordChar = false;
            this.rjTextBox12.PlaceholderColor = Color.DarkGray;
            this.rjTextBox12.PlaceholderText = "Dto PP";
            this.rjTextBox12.SelectAllFocus = true;
            this.rjTextBox12.Size = new Size(123, 35);
            this.rjTextBox12.TabIndex = 646;
            this.rjTextBox12.TextAlign = HorizontalAlignment.Right;
            this.rjTextBox12.Texts = "0.00";
            this.rjTextBox12.UnderlinedStyle = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.AutoSize = true;
            this.btnSave.BackColor = Color.FromArgb(0, 122, 204);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.White;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.IconChar = FontAwesome.Sharp.IconChar.FloppyDisk;
            this.btnSave.IconColor = Color.White;
            this.btnSave.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.btnSave.IconSize = 32;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(827, 672);
            this.btnSave.Margin = new Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(153, 42);
            this.btnSave.TabIndex = 672;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Grabar";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseCompatibleTextRendering = true;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancelar.AutoSize = true;
            this.btnCancelar.BackColor = Color.FromArgb(6, 80, 129);
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderColor = Color.White;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            this.btnCancelar.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.ForeColor = Color.White;
            this.btnCancelar.IconChar = FontAwesome.Sharp.IconChar.CircleXmark;
            this.btnCancelar.IconColor = Color.White;
            this.btnCancelar.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.btnCancelar.IconSize = 32;
            this.btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new Point(983, 672);
            this.btnCancelar.Margin = new Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(153, 42);
            this.btnCancelar.TabIndex = 673;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseCompatibleTextRendering = true;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // frmTransportesEditar
            // 
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(1152, 735);
            this.Name = "frmTransportesEditar";
            this.Text = "frmModuleEditar";
            this.Resize += new EventHandler(this.frmTransportesEditar_Resize);
            this.panelLista.ResumeLayout(false);
            this.panelLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDatos)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDatosPro)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
