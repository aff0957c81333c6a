/*
 * Edits one series record in a dialog whose controls are bound to a single-row DataTable. A caller
 * runs Visualizar for an existing id or Anadir for a new row. Each sets control access by mode
 * through IniciarFormulario, loads dtDatos from TSerieModel, then calls FinInicio to put the table
 * into Masterds and bind it to bsDatos. Grabar commits the bound edits, stamps audit columns in
 * Modificar mode, sends Masterds to SqlWrite and closes on success.
 */
#region Imports

using Common.Cache;
using CustomControls.RJControls;
using DataServer.Enums;
using DataServer.Models;
using FontAwesome.Sharp;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// Formulario Base
    /// </summary>
    public class frmSerieEditar : DLL_Plantillas.Objects.frmMaestroEditar
    {
        #region Properties
        /// <summary>
        /// Reads row 0 on each access, so it fails with a null or empty dtDatos and is usable only
        /// after Visualizar or Anadir has loaded a row.
        /// </summary>
        public DataRow oDrDatos => dtDatos.Rows[0];
        private TSerieModel oModule = new TSerieModel();
        private bool oBloquearTextBox;
        /// <summary>
        /// Holds the table that SqlWrite receives; only tables added here are written.
        /// </summary>
        protected DataSet Masterds = new DataSet();
        string oMODO_FORMULARIO;
        bool oEjecutarEventos;
        protected DataTable dtDatos;
        protected string oID;
        #endregion

        #region Controls
        private IContainer components;
        internal ToolTip ToolTip1;
        public BindingSource bsDatos;
        private GroupBox groupBox14;
        private RJTextBox txtNombre;
        private GroupBox groupBox13;
        private RJTextBox txtCodigo;
        private IconButton btnSave;
        private IconButton btnCancelar;
        #endregion

        public frmSerieEditar(string cTitulo)
        {
            InitializeComponent();
            setTitulo(cTitulo);
        }

        #region Clases
        private void btnSave_Click(object sender, EventArgs e)
        {
            OpcionesBotones(TipoBoton.Grabar);
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FinInicio()
        {
            // Must run after dtDatos is loaded, since both the save path and the text-box bindings
            // read the table through Masterds and bsDatos.
            Masterds.Tables.Add(dtDatos);
            bsDatos.DataSource = dtDatos;
        }
        public void IniciarFormulario(string eModo)
        {
            oMODO_FORMULARIO = eModo;
            // Mode strings are matched exactly; any other value leaves all three controls in their
            // designer state, which is enabled.
            switch (oMODO_FORMULARIO)
            {
                case "Añadir":
                    txtCodigo.Enabled = true;
                    txtNombre.Enabled = true;
                    btnSave.Enabled = true;
                    break;
                case "Modificar":
                    txtCodigo.Enabled = false;
                    txtNombre.Enabled = true;
                    btnSave.Enabled = true;
                    break;
                // Consulta also disables Grabar, so the record is read-only; Code is editable only
                // in Añadir.
                case "Consulta":
                    txtCodigo.Enabled = false;
                    txtNombre.Enabled = false;
                    btnSave.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Carga los datos generales
        /// </summary>
        /// <param name="eId"></param>
        /// <param name="eModo"></param>
        public void Visualizar(string eId, string eModo)
        {
            // The flag stays false while the row is loaded and bound, then becomes true.
            oEjecutarEventos = false;
            IniciarFormulario(eModo);
            oID = eId;

            dtDatos = oModule.Select_Id_Registro(oID);

            FinInicio();
            oEjecutarEventos = true;
        }
        public void Anadir(string eModo)
        {
            oEjecutarEventos = false;
            IniciarFormulario(eModo);
            dtDatos = oModule.Select_NewRow_Registro();
            oBloquearTextBox = true;

            FinInicio();
            oEjecutarEventos = true;
        }
        private bool funValidar()
        {
            var xValido = true;
            return xValido;
        }
        public string FiltrosparaConsultas()
        {
            return string.Empty;
        }
        public void OpcionesBotones(TipoBoton eBoton)
        {
            switch (eBoton)
            {
                case TipoBoton.Grabar:
                    // Pushes the pending text-box values into the current DataRow, so the written
                    // row holds what the user last typed.
                    bsDatos.EndEdit();

                    if (funValidar())
                    {
                        if (oMODO_FORMULARIO == "Modificar")
                        {
                            // Audit columns are stamped only in Modificar; in Añadir the row keeps
                            // what Select_NewRow_Registro put in it.
                            this.oDrDatos["ModifyUser"] = UserLoginCache.UserName;
                            this.oDrDatos["ModifyDate"] = DateTime.Now;
                            this.oDrDatos["IsActive"] = true;

                            // Only when Masterds holds exactly one table is it replaced by dtDatos
                            // and rebound; with any other count the dataset is left as is.
                            if (Masterds.Tables.Count == 1)
                            {
                                Masterds.Tables.RemoveAt(0);
                                Masterds.Tables.Add(dtDatos);
                                bsDatos.DataSource = dtDatos;
                            }
                        }
                        // The dialog closes only when the write is done; nothing is saved when
                        // funValidar returns false.
                        if (oModule.SqlWrite(Masterds, true))
                            Close();
                    }
                    break;
                case TipoBoton.Cancelar:
                    Close();
                    break;
            }
        }
        #endregion
        private void frmSerieEditar_Resize(object sender, EventArgs e)
        {
            // Rebuilds the clipping region at each size change so the 15x15 rounded corners follow
            // the new Width and Height.
            Region = Region.FromHrgn(RoundObject.RegionRound(2, 3, Width, Height, 15, 15));
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "Texts" bindings tie txtCodigo to column "Code" and txtNombre to column "Name", so
        /// dtDatos must contain both columns.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ToolTip1 = new ToolTip(components);
            bsDatos = new BindingSource(components);
            groupBox14 = new GroupBox();
            txtNombre = new RJTextBox();
            groupBox13 = new GroupBox();
            txtCodigo = new RJTextBox();
            btnSave = new IconButton();
            btnCancelar = new IconButton();
            panelLista.SuspendLayout();
            ((ISupportInitialize)bsDatos).BeginInit();
            groupBox14.SuspendLayout();
            groupBox13.SuspendLayout();
            SuspendLayout();
            // 
            // panelLista
            // 
            panelLista.Controls.Add(btnSave);
            panelLista.Controls.Add(groupBox14);
            panelLista.Controls.Add(btnCancelar);
            panelLista.Controls.Add(groupBox13);
            panelLista.Size = new Size(844, 291);
            panelLista.Controls.SetChildIndex(groupBox13, 0);
            panelLista.Controls.SetChildIndex(btnCancelar, 0);
            panelLista.Controls.SetChildIndex(groupBox14, 0);
            panelLista.Controls.SetChildIndex(btnSave, 0);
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
            // groupBox14
            // 
            groupBox14.BackColor = Color.WhiteSmoke;
            groupBox14.Controls.Add(txtNombre);
            groupBox14.FlatStyle = FlatStyle.Popup;
            groupBox14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox14.ForeColor = Color.FromArgb(0, 122, 204);
            groupBox14.Location = new Point(27, 147);
            groupBox14.Margin = new Padding(0);
            groupBox14.Name = "groupBox14";
            groupBox14.Padding = new Padding(0);
            groupBox14.Size = new Size(802, 69);
            groupBox14.TabIndex = 554;
            groupBox14.TabStop = false;
            groupBox14.Text = " Descripción ";
            // 
            // txtNombre
            // 
            txtNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNombre.BackColor = Color.WhiteSmoke;
            txtNombre.BkColorFocus = Color.PaleTurquoise;
            txtNombre.BkColorLosFocus = Color.WhiteSmoke;
            txtNombre.BorderColor = Color.MediumSlateBlue;
            txtNombre.BorderFocusColor = Color.HotPink;
            txtNombre.BorderRadius = 0;
            txtNombre.BorderSize = 2;
            txtNombre.DataBindings.Add(new Binding("Texts", bsDatos, "Name", true));
            txtNombre.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtNombre.FontFocused = null;
            txtNombre.FontLostFocused = null;
            txtNombre.ForeColor = Color.FromArgb(64, 64, 64);
            txtNombre.FRColorFocus = Color.Black;
            txtNombre.FRColorLosFocus = Color.Black;
            txtNombre.Location = new Point(8, 18);
            txtNombre.Margin = new Padding(4);
            txtNombre.MaxLenghtText = 50;
            txtNombre.Multiline = false;
            txtNombre.Name = "txtNombre";
            txtNombre.Padding = new Padding(10, 7, 10, 7);
            txtNombre.PasswordChar = false;
            txtNombre.PlaceholderColor = Color.DarkGray;
            txtNombre.PlaceholderText = "Nombre o Razón Social";
            txtNombre.SelectAllFocus = true;
            txtNombre.Size = new Size(777, 35);
            txtNombre.TabIndex = 645;
            txtNombre.TextAlign = HorizontalAlignment.Left;
            txtNombre.Texts = "";
            txtNombre.UnderlinedStyle = true;
            // 
            // groupBox13
            // 
            groupBox13.BackColor = Color.WhiteSmoke;
            groupBox13.Controls.Add(txtCodigo);
            groupBox13.FlatStyle = FlatStyle.Popup;
            groupBox13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox13.ForeColor = Color.FromArgb(0, 122, 204);
            groupBox13.Location = new Point(27, 73);
            groupBox13.Margin = new Padding(0);
            groupBox13.Name = "groupBox13";
            groupBox13.Padding = new Padding(0);
            groupBox13.Size = new Size(163, 69);
            groupBox13.TabIndex = 553;
            groupBox13.TabStop = false;
            groupBox13.Text = " Codigo ";
            // 
            // txtCodigo
            // 
            txtCodigo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCodigo.BackColor = Color.WhiteSmoke;
            txtCodigo.BkColorFocus = Color.PaleTurquoise;
            txtCodigo.BkColorLosFocus = Color.WhiteSmoke;
            txtCodigo.BorderColor = Color.MediumSlateBlue;
            txtCodigo.BorderFocusColor = Color.HotPink;
            txtCodigo.BorderRadius = 0;
            txtCodigo.BorderSize = 2;
            txtCodigo.DataBindings.Add(new Binding("Texts", bsDatos, "Code", true));
            txtCodigo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtCodigo.FontFocused = null;
            txtCodigo.FontLostFocused = null;
            txtCodigo.ForeColor = Color.FromArgb(64, 64, 64);
            txtCodigo.FRColorFocus = Color.Black;
            txtCodigo.FRColorLosFocus = Color.Black;
            txtCodigo.Location = new Point(13, 21);
            txtCodigo.Margin = new Padding(4);
            txtCodigo.MaxLenghtText = 50;
            txtCodigo.Multiline = false;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Padding = new Padding(10, 7, 10, 7);
            txtCodigo.PasswordChar = false;
            txtCodigo.PlaceholderColor = Color.DarkGray;
            txtCodigo.PlaceholderText = "Código";
            txtCodigo.SelectAllFocus = true;
            txtCodigo.Size = new Size(138, 35);
            txtCodigo.TabIndex = 0;
            txtCodigo.TextAlign = HorizontalAlignment.Left;
            txtCodigo.Texts = "";
            txtCodigo.UnderlinedStyle = true;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.AutoSize = true;
            btnSave.BackColor = Color.FromArgb(0, 122, 204);
            btnSave.Cursor = Cursors.Hand;
            btnSave.FlatAppearance.BorderColor = Color.White;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
            btnSave.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnSave.ForeColor = Color.White;
            btnSave.IconChar = IconChar.Save;
            btnSave.IconColor = Color.White;
            btnSave.IconFont = IconFont.Regular;
            btnSave.IconSize = 32;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(520, 234);
            btnSave.Margin = new Padding(3, 2, 3, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(153, 42);
            btnSave.TabIndex = 646;
            btnSave.TabStop = false;
            btnSave.Text = "Grabar";
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseCompatibleTextRendering = true;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.AutoSize = true;
            btnCancelar.BackColor = Color.FromArgb(6, 80, 129);
            btnCancelar.Cursor = Cursors.Hand;
            btnCancelar.FlatAppearance.BorderColor = Color.White;
            btnCancelar.FlatAppearance.BorderSize = 0;
            btnCancelar.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnCancelar.FlatAppearance.MouseOverBackColor = Color.LightBlue;
            btnCancelar.FlatStyle = FlatStyle.Flat;
            btnCancelar.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnCancelar.ForeColor = Color.White;
            btnCancelar.IconChar = IconChar.TimesCircle;
            btnCancelar.IconColor = Color.White;
            btnCancelar.IconFont = IconFont.Regular;
            btnCancelar.IconSize = 32;
            btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancelar.Location = new Point(676, 234);
            btnCancelar.Margin = new Padding(3, 2, 3, 2);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(153, 42);
            btnCancelar.TabIndex = 647;
            btnCancelar.TabStop = false;
            btnCancelar.Text = "Cancelar";
            btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancelar.UseCompatibleTextRendering = true;
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // frmSerieEditar
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Silver;
            ClientSize = new Size(844, 291);
            Name = "frmSerieEditar";
            Text = "frmModuleEditar";
            Resize += new EventHandler(frmSerieEditar_Resize);
            panelLista.ResumeLayout(false);
            panelLista.PerformLayout();
            ((ISupportInitialize)bsDatos).EndInit();
            groupBox14.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
