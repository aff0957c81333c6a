namespace Escritorio.Forms.Maestros
{
    partial class frmConfigAppEditar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bsDatos = new System.Windows.Forms.BindingSource(this.components);
            btnCancelar = new FontAwesome.Sharp.IconButton();
            btnSave = new FontAwesome.Sharp.IconButton();
            cboSerieFacV = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtNombreApp = new CustomControls.RJControls.RJTextBox();
            groupBox13 = new System.Windows.Forms.GroupBox();
            txtCodigo = new CustomControls.RJControls.RJTextBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtRegPorPagina = new CustomControls.RJControls.RJTextBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cboSerieAlbV = new System.Windows.Forms.ComboBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            cboSeriePresuV = new System.Windows.Forms.ComboBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            cboSeriePedidoV = new System.Windows.Forms.ComboBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            cboSeriePedC = new System.Windows.Forms.ComboBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            cboSeriePreC = new System.Windows.Forms.ComboBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            cboSerieAlbC = new System.Windows.Forms.ComboBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            cboSerieFacC = new System.Windows.Forms.ComboBox();
            groupBox10 = new System.Windows.Forms.GroupBox();
            cboAlbaranDefault = new System.Windows.Forms.ComboBox();
            chkAplicarRecargo = new System.Windows.Forms.CheckBox();
            groupBox11 = new System.Windows.Forms.GroupBox();
            txtIrpf = new CustomControls.RJControls.RJTextBox();
            groupBox12 = new System.Windows.Forms.GroupBox();
            rjTextBox1 = new CustomControls.RJControls.RJTextBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            rjTextBox2 = new CustomControls.RJControls.RJTextBox();
            groupBox16 = new System.Windows.Forms.GroupBox();
            rjTextBox4 = new CustomControls.RJControls.RJTextBox();
            groupBox15 = new System.Windows.Forms.GroupBox();
            rjTextBox3 = new CustomControls.RJControls.RJTextBox();
            groupBox19 = new System.Windows.Forms.GroupBox();
            rjTextBox6 = new CustomControls.RJControls.RJTextBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            rjTextBox5 = new CustomControls.RJControls.RJTextBox();
            groupBox21 = new System.Windows.Forms.GroupBox();
            rjTextBox8 = new CustomControls.RJControls.RJTextBox();
            groupBox20 = new System.Windows.Forms.GroupBox();
            rjTextBox7 = new CustomControls.RJControls.RJTextBox();
            chkSSL = new System.Windows.Forms.CheckBox();
            btnBorrarFoto = new FontAwesome.Sharp.IconButton();
            btnSelectFoto = new FontAwesome.Sharp.IconButton();
            Logo = new System.Windows.Forms.PictureBox();
            colorDialog = new System.Windows.Forms.ColorDialog();
            groupBox22 = new System.Windows.Forms.GroupBox();
            btnBuscarCli = new System.Windows.Forms.PictureBox();
            txtColor = new CustomControls.RJControls.RJTextBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            groupBox23 = new System.Windows.Forms.GroupBox();
            cboEjercicio = new System.Windows.Forms.ComboBox();
            groupBox24 = new System.Windows.Forms.GroupBox();
            cboEntornoVerifactu = new System.Windows.Forms.ComboBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            groupBox25 = new System.Windows.Forms.GroupBox();
            rjTextBox9 = new CustomControls.RJControls.RJTextBox();
            groupBox26 = new System.Windows.Forms.GroupBox();
            rjTextBox10 = new CustomControls.RJControls.RJTextBox();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            btnDatos = new FontAwesome.Sharp.IconButton();
            btnTextosLegales = new FontAwesome.Sharp.IconButton();
            btnVerifactu = new FontAwesome.Sharp.IconButton();
            Tab = new System.Windows.Forms.TabControl();
            Datos = new System.Windows.Forms.TabPage();
            Textos_Legales = new System.Windows.Forms.TabPage();
            Verifactu = new System.Windows.Forms.TabPage();
            panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.bsDatos).BeginInit();
            groupBox1.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox18.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox19.SuspendLayout();
            groupBox20.SuspendLayout();
            groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Logo).BeginInit();
            groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnBuscarCli).BeginInit();
            groupBox23.SuspendLayout();
            groupBox24.SuspendLayout();
            groupBox25.SuspendLayout();
            groupBox26.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            Tab.SuspendLayout();
            Datos.SuspendLayout();
            Textos_Legales.SuspendLayout();
            Verifactu.SuspendLayout();
            SuspendLayout();
            // 
            // panelLista
            // 
            panelLista.Controls.Add(flowLayoutPanel2);
            panelLista.Controls.Add(Tab);
            panelLista.Controls.Add(btnSave);
            panelLista.Controls.Add(btnCancelar);
            panelLista.Size = new System.Drawing.Size(1218, 853);
            panelLista.Paint += panelLista_Paint;
            panelLista.Controls.SetChildIndex(btnCancelar, 0);
            panelLista.Controls.SetChildIndex(btnSave, 0);
            panelLista.Controls.SetChildIndex(Tab, 0);
            panelLista.Controls.SetChildIndex(flowLayoutPanel2, 0);
            // 
            // btnClose
            // 
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Green;
            btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            // 
            // ToolTip1
            // 
            this.ToolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ToolTip1.ToolTipTitle = "Ayuda";
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.AutoSize = true;
            btnCancelar.BackColor = System.Drawing.Color.FromArgb(6, 80, 129);
            btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnCancelar.FlatAppearance.BorderSize = 0;
            btnCancelar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.IconChar = FontAwesome.Sharp.IconChar.TimesCircle;
            btnCancelar.IconColor = System.Drawing.Color.White;
            btnCancelar.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnCancelar.IconSize = 32;
            btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancelar.Location = new System.Drawing.Point(1043, 783);
            btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(153, 42);
            btnCancelar.TabIndex = 24;
            btnCancelar.TabStop = false;
            btnCancelar.Text = "Cancelar";
            btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCancelar.UseCompatibleTextRendering = true;
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.AutoSize = true;
            btnSave.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSave.ForeColor = System.Drawing.Color.White;
            btnSave.IconChar = FontAwesome.Sharp.IconChar.Save;
            btnSave.IconColor = System.Drawing.Color.White;
            btnSave.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnSave.IconSize = 32;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(885, 783);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(153, 42);
            btnSave.TabIndex = 23;
            btnSave.TabStop = false;
            btnSave.Text = "Grabar";
            btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSave.UseCompatibleTextRendering = true;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // cboSerieFacV
            // 
            cboSerieFacV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSerieFacV.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSerieFacV", true));
            cboSerieFacV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSerieFacV.FormattingEnabled = true;
            cboSerieFacV.Location = new System.Drawing.Point(14, 24);
            cboSerieFacV.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSerieFacV.Name = "cboSerieFacV";
            cboSerieFacV.Size = new System.Drawing.Size(91, 33);
            cboSerieFacV.TabIndex = 16;
            cboSerieFacV.SelectedIndexChanged += cboTipoProveedor_SelectedIndexChanged;
            cboSerieFacV.SelectedValueChanged += cboTipoProveedor_SelectedValueChanged;
            cboSerieFacV.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox1.Controls.Add(txtNombreApp);
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox1.Location = new System.Drawing.Point(167, 18);
            groupBox1.Margin = new System.Windows.Forms.Padding(0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(0);
            groupBox1.Size = new System.Drawing.Size(437, 66);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Nombre Aplicación";
            // 
            // txtNombreApp
            // 
            txtNombreApp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtNombreApp.BackColor = System.Drawing.Color.WhiteSmoke;
            txtNombreApp.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtNombreApp.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtNombreApp.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtNombreApp.BorderFocusColor = System.Drawing.Color.HotPink;
            txtNombreApp.BorderRadius = 0;
            txtNombreApp.BorderSize = 2;
            txtNombreApp.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "AppName", true));
            txtNombreApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNombreApp.FontFocused = null;
            txtNombreApp.FontLostFocused = null;
            txtNombreApp.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtNombreApp.FRColorFocus = System.Drawing.Color.Black;
            txtNombreApp.FRColorLosFocus = System.Drawing.Color.Black;
            txtNombreApp.Location = new System.Drawing.Point(13, 21);
            txtNombreApp.Margin = new System.Windows.Forms.Padding(4);
            txtNombreApp.MaxLenghtText = 50;
            txtNombreApp.Multiline = false;
            txtNombreApp.Name = "txtNombreApp";
            txtNombreApp.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtNombreApp.PasswordChar = false;
            txtNombreApp.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtNombreApp.PlaceholderText = "Nombre Aplicacion";
            txtNombreApp.SelectAllFocus = true;
            txtNombreApp.Size = new System.Drawing.Size(412, 35);
            txtNombreApp.TabIndex = 645;
            txtNombreApp.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtNombreApp.Texts = "";
            txtNombreApp.UnderlinedStyle = true;
            txtNombreApp.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox13
            // 
            groupBox13.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox13.Controls.Add(txtCodigo);
            groupBox13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox13.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox13.Location = new System.Drawing.Point(18, 18);
            groupBox13.Margin = new System.Windows.Forms.Padding(0);
            groupBox13.Name = "groupBox13";
            groupBox13.Padding = new System.Windows.Forms.Padding(0);
            groupBox13.Size = new System.Drawing.Size(149, 66);
            groupBox13.TabIndex = 0;
            groupBox13.TabStop = false;
            groupBox13.Text = "Código";
            // 
            // txtCodigo
            // 
            txtCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCodigo.BackColor = System.Drawing.Color.WhiteSmoke;
            txtCodigo.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtCodigo.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtCodigo.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtCodigo.BorderFocusColor = System.Drawing.Color.HotPink;
            txtCodigo.BorderRadius = 0;
            txtCodigo.BorderSize = 2;
            txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "IdConfigApp", true));
            txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCodigo.FontFocused = null;
            txtCodigo.FontLostFocused = null;
            txtCodigo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtCodigo.FRColorFocus = System.Drawing.Color.Black;
            txtCodigo.FRColorLosFocus = System.Drawing.Color.Black;
            txtCodigo.Location = new System.Drawing.Point(13, 21);
            txtCodigo.Margin = new System.Windows.Forms.Padding(4);
            txtCodigo.MaxLenghtText = 50;
            txtCodigo.Multiline = false;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtCodigo.PasswordChar = false;
            txtCodigo.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtCodigo.PlaceholderText = "Código";
            txtCodigo.SelectAllFocus = true;
            txtCodigo.Size = new System.Drawing.Size(124, 35);
            txtCodigo.TabIndex = 645;
            txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtCodigo.Texts = "";
            txtCodigo.UnderlinedStyle = true;
            txtCodigo.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox18
            // 
            groupBox18.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox18.Controls.Add(cboSerieFacV);
            groupBox18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox18.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox18.Location = new System.Drawing.Point(18, 84);
            groupBox18.Margin = new System.Windows.Forms.Padding(0);
            groupBox18.Name = "groupBox18";
            groupBox18.Padding = new System.Windows.Forms.Padding(0);
            groupBox18.Size = new System.Drawing.Size(116, 66);
            groupBox18.TabIndex = 2;
            groupBox18.TabStop = false;
            groupBox18.Text = "Ser. Fac. V";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox2.Controls.Add(txtRegPorPagina);
            groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox2.Location = new System.Drawing.Point(604, 18);
            groupBox2.Margin = new System.Windows.Forms.Padding(0);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(0);
            groupBox2.Size = new System.Drawing.Size(160, 66);
            groupBox2.TabIndex = 646;
            groupBox2.TabStop = false;
            groupBox2.Text = "Regs. por Pagina";
            // 
            // txtRegPorPagina
            // 
            txtRegPorPagina.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtRegPorPagina.BackColor = System.Drawing.Color.WhiteSmoke;
            txtRegPorPagina.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtRegPorPagina.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtRegPorPagina.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtRegPorPagina.BorderFocusColor = System.Drawing.Color.HotPink;
            txtRegPorPagina.BorderRadius = 0;
            txtRegPorPagina.BorderSize = 2;
            txtRegPorPagina.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "RegistrosPorPagina", true));
            txtRegPorPagina.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRegPorPagina.FontFocused = null;
            txtRegPorPagina.FontLostFocused = null;
            txtRegPorPagina.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtRegPorPagina.FRColorFocus = System.Drawing.Color.Black;
            txtRegPorPagina.FRColorLosFocus = System.Drawing.Color.Black;
            txtRegPorPagina.Location = new System.Drawing.Point(13, 21);
            txtRegPorPagina.Margin = new System.Windows.Forms.Padding(4);
            txtRegPorPagina.MaxLenghtText = 50;
            txtRegPorPagina.Multiline = false;
            txtRegPorPagina.Name = "txtRegPorPagina";
            txtRegPorPagina.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtRegPorPagina.PasswordChar = false;
            txtRegPorPagina.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtRegPorPagina.PlaceholderText = "Regs. x Página";
            txtRegPorPagina.SelectAllFocus = true;
            txtRegPorPagina.Size = new System.Drawing.Size(135, 35);
            txtRegPorPagina.TabIndex = 645;
            txtRegPorPagina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtRegPorPagina.Texts = "0";
            txtRegPorPagina.UnderlinedStyle = true;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox3.Controls.Add(cboSerieAlbV);
            groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox3.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox3.Location = new System.Drawing.Point(134, 84);
            groupBox3.Margin = new System.Windows.Forms.Padding(0);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(0);
            groupBox3.Size = new System.Drawing.Size(102, 66);
            groupBox3.TabIndex = 17;
            groupBox3.TabStop = false;
            groupBox3.Text = "Ser. Alb V";
            // 
            // cboSerieAlbV
            // 
            cboSerieAlbV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSerieAlbV.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSerieAlbV", true));
            cboSerieAlbV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSerieAlbV.FormattingEnabled = true;
            cboSerieAlbV.Location = new System.Drawing.Point(14, 24);
            cboSerieAlbV.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSerieAlbV.Name = "cboSerieAlbV";
            cboSerieAlbV.Size = new System.Drawing.Size(72, 33);
            cboSerieAlbV.TabIndex = 16;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox4.Controls.Add(cboSeriePresuV);
            groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox4.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox4.Location = new System.Drawing.Point(236, 84);
            groupBox4.Margin = new System.Windows.Forms.Padding(0);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(0);
            groupBox4.Size = new System.Drawing.Size(109, 66);
            groupBox4.TabIndex = 647;
            groupBox4.TabStop = false;
            groupBox4.Text = "Ser. Pres V";
            // 
            // cboSeriePresuV
            // 
            cboSeriePresuV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSeriePresuV.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSeriePreV", true));
            cboSeriePresuV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSeriePresuV.FormattingEnabled = true;
            cboSeriePresuV.Location = new System.Drawing.Point(14, 24);
            cboSeriePresuV.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSeriePresuV.Name = "cboSeriePresuV";
            cboSeriePresuV.Size = new System.Drawing.Size(79, 33);
            cboSeriePresuV.TabIndex = 16;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox5.Controls.Add(cboSeriePedidoV);
            groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox5.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox5.Location = new System.Drawing.Point(345, 84);
            groupBox5.Margin = new System.Windows.Forms.Padding(0);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(0);
            groupBox5.Size = new System.Drawing.Size(108, 66);
            groupBox5.TabIndex = 648;
            groupBox5.TabStop = false;
            groupBox5.Text = "Ser. Ped V";
            // 
            // cboSeriePedidoV
            // 
            cboSeriePedidoV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSeriePedidoV.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSeriePedV", true));
            cboSeriePedidoV.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSeriePedidoV.FormattingEnabled = true;
            cboSeriePedidoV.Location = new System.Drawing.Point(14, 24);
            cboSeriePedidoV.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSeriePedidoV.Name = "cboSeriePedidoV";
            cboSeriePedidoV.Size = new System.Drawing.Size(78, 33);
            cboSeriePedidoV.TabIndex = 16;
            // 
            // groupBox6
            // 
            groupBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox6.Controls.Add(cboSeriePedC);
            groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox6.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox6.Location = new System.Drawing.Point(777, 84);
            groupBox6.Margin = new System.Windows.Forms.Padding(0);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new System.Windows.Forms.Padding(0);
            groupBox6.Size = new System.Drawing.Size(101, 66);
            groupBox6.TabIndex = 652;
            groupBox6.TabStop = false;
            groupBox6.Text = "Ser Ped C";
            // 
            // cboSeriePedC
            // 
            cboSeriePedC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSeriePedC.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSeriePedC", true));
            cboSeriePedC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSeriePedC.FormattingEnabled = true;
            cboSeriePedC.Location = new System.Drawing.Point(14, 24);
            cboSeriePedC.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSeriePedC.Name = "cboSeriePedC";
            cboSeriePedC.Size = new System.Drawing.Size(71, 33);
            cboSeriePedC.TabIndex = 16;
            // 
            // groupBox7
            // 
            groupBox7.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox7.Controls.Add(cboSeriePreC);
            groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox7.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox7.Location = new System.Drawing.Point(666, 84);
            groupBox7.Margin = new System.Windows.Forms.Padding(0);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(0);
            groupBox7.Size = new System.Drawing.Size(110, 66);
            groupBox7.TabIndex = 651;
            groupBox7.TabStop = false;
            groupBox7.Text = "Ser Pre. C";
            // 
            // cboSeriePreC
            // 
            cboSeriePreC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSeriePreC.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSeriePreC", true));
            cboSeriePreC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSeriePreC.FormattingEnabled = true;
            cboSeriePreC.Location = new System.Drawing.Point(14, 24);
            cboSeriePreC.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSeriePreC.Name = "cboSeriePreC";
            cboSeriePreC.Size = new System.Drawing.Size(80, 33);
            cboSeriePreC.TabIndex = 16;
            // 
            // groupBox8
            // 
            groupBox8.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox8.Controls.Add(cboSerieAlbC);
            groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox8.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox8.Location = new System.Drawing.Point(565, 84);
            groupBox8.Margin = new System.Windows.Forms.Padding(0);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new System.Windows.Forms.Padding(0);
            groupBox8.Size = new System.Drawing.Size(101, 66);
            groupBox8.TabIndex = 650;
            groupBox8.TabStop = false;
            groupBox8.Text = "Ser. Alb C";
            // 
            // cboSerieAlbC
            // 
            cboSerieAlbC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSerieAlbC.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSerieAlbC", true));
            cboSerieAlbC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSerieAlbC.FormattingEnabled = true;
            cboSerieAlbC.Location = new System.Drawing.Point(14, 24);
            cboSerieAlbC.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSerieAlbC.Name = "cboSerieAlbC";
            cboSerieAlbC.Size = new System.Drawing.Size(71, 33);
            cboSerieAlbC.TabIndex = 16;
            // 
            // groupBox9
            // 
            groupBox9.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox9.Controls.Add(cboSerieFacC);
            groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox9.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox9.Location = new System.Drawing.Point(453, 84);
            groupBox9.Margin = new System.Windows.Forms.Padding(0);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new System.Windows.Forms.Padding(0);
            groupBox9.Size = new System.Drawing.Size(112, 66);
            groupBox9.TabIndex = 649;
            groupBox9.TabStop = false;
            groupBox9.Text = "Ser. Fac. C";
            // 
            // cboSerieFacC
            // 
            cboSerieFacC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSerieFacC.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultSerieFacC", true));
            cboSerieFacC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboSerieFacC.FormattingEnabled = true;
            cboSerieFacC.Location = new System.Drawing.Point(14, 24);
            cboSerieFacC.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSerieFacC.Name = "cboSerieFacC";
            cboSerieFacC.Size = new System.Drawing.Size(82, 33);
            cboSerieFacC.TabIndex = 16;
            // 
            // groupBox10
            // 
            groupBox10.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox10.Controls.Add(cboAlbaranDefault);
            groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox10.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox10.Location = new System.Drawing.Point(763, 18);
            groupBox10.Margin = new System.Windows.Forms.Padding(0);
            groupBox10.Name = "groupBox10";
            groupBox10.Padding = new System.Windows.Forms.Padding(0);
            groupBox10.Size = new System.Drawing.Size(179, 66);
            groupBox10.TabIndex = 649;
            groupBox10.TabStop = false;
            groupBox10.Text = "Albarán Defecto";
            // 
            // cboAlbaranDefault
            // 
            cboAlbaranDefault.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboAlbaranDefault.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "DefaultAlmacen", true));
            cboAlbaranDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboAlbaranDefault.FormattingEnabled = true;
            cboAlbaranDefault.Location = new System.Drawing.Point(14, 24);
            cboAlbaranDefault.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboAlbaranDefault.Name = "cboAlbaranDefault";
            cboAlbaranDefault.Size = new System.Drawing.Size(149, 33);
            cboAlbaranDefault.TabIndex = 16;
            // 
            // chkAplicarRecargo
            // 
            chkAplicarRecargo.AutoSize = true;
            chkAplicarRecargo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDatos, "AplicaRecargo", true));
            chkAplicarRecargo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            chkAplicarRecargo.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            chkAplicarRecargo.Location = new System.Drawing.Point(947, 51);
            chkAplicarRecargo.Name = "chkAplicarRecargo";
            chkAplicarRecargo.Size = new System.Drawing.Size(18, 17);
            chkAplicarRecargo.TabIndex = 653;
            chkAplicarRecargo.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            groupBox11.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox11.Controls.Add(txtIrpf);
            groupBox11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox11.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox11.Location = new System.Drawing.Point(978, 18);
            groupBox11.Margin = new System.Windows.Forms.Padding(0);
            groupBox11.Name = "groupBox11";
            groupBox11.Padding = new System.Windows.Forms.Padding(0);
            groupBox11.Size = new System.Drawing.Size(118, 66);
            groupBox11.TabIndex = 647;
            groupBox11.TabStop = false;
            groupBox11.Text = "IRPF";
            // 
            // txtIrpf
            // 
            txtIrpf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtIrpf.BackColor = System.Drawing.Color.WhiteSmoke;
            txtIrpf.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtIrpf.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtIrpf.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtIrpf.BorderFocusColor = System.Drawing.Color.HotPink;
            txtIrpf.BorderRadius = 0;
            txtIrpf.BorderSize = 2;
            txtIrpf.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "AplicaIRPF", true));
            txtIrpf.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIrpf.FontFocused = null;
            txtIrpf.FontLostFocused = null;
            txtIrpf.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtIrpf.FRColorFocus = System.Drawing.Color.Black;
            txtIrpf.FRColorLosFocus = System.Drawing.Color.Black;
            txtIrpf.Location = new System.Drawing.Point(13, 21);
            txtIrpf.Margin = new System.Windows.Forms.Padding(4);
            txtIrpf.MaxLenghtText = 50;
            txtIrpf.Multiline = false;
            txtIrpf.Name = "txtIrpf";
            txtIrpf.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtIrpf.PasswordChar = false;
            txtIrpf.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtIrpf.PlaceholderText = "Regs. x Página";
            txtIrpf.SelectAllFocus = true;
            txtIrpf.Size = new System.Drawing.Size(93, 35);
            txtIrpf.TabIndex = 645;
            txtIrpf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtIrpf.Texts = "0";
            txtIrpf.UnderlinedStyle = true;
            // 
            // groupBox12
            // 
            groupBox12.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox12.Controls.Add(rjTextBox1);
            groupBox12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox12.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox12.Location = new System.Drawing.Point(17, 19);
            groupBox12.Margin = new System.Windows.Forms.Padding(0);
            groupBox12.Name = "groupBox12";
            groupBox12.Padding = new System.Windows.Forms.Padding(0);
            groupBox12.Size = new System.Drawing.Size(1125, 104);
            groupBox12.TabIndex = 646;
            groupBox12.TabStop = false;
            groupBox12.Text = "Texto Entradas Legal";
            // 
            // rjTextBox1
            // 
            rjTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox1.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox1.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox1.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox1.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox1.BorderRadius = 0;
            rjTextBox1.BorderSize = 2;
            rjTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "EntradasLegal", true));
            rjTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox1.FontFocused = null;
            rjTextBox1.FontLostFocused = null;
            rjTextBox1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox1.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox1.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox1.Location = new System.Drawing.Point(13, 21);
            rjTextBox1.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox1.MaxLenghtText = 1024;
            rjTextBox1.Multiline = true;
            rjTextBox1.Name = "rjTextBox1";
            rjTextBox1.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox1.PasswordChar = false;
            rjTextBox1.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox1.PlaceholderText = "Texto Entrada Legal";
            rjTextBox1.SelectAllFocus = true;
            rjTextBox1.Size = new System.Drawing.Size(1100, 67);
            rjTextBox1.TabIndex = 645;
            rjTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox1.Texts = "";
            rjTextBox1.UnderlinedStyle = true;
            // 
            // groupBox14
            // 
            groupBox14.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox14.Controls.Add(rjTextBox2);
            groupBox14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox14.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox14.Location = new System.Drawing.Point(18, 134);
            groupBox14.Margin = new System.Windows.Forms.Padding(0);
            groupBox14.Name = "groupBox14";
            groupBox14.Padding = new System.Windows.Forms.Padding(0);
            groupBox14.Size = new System.Drawing.Size(1124, 169);
            groupBox14.TabIndex = 647;
            groupBox14.TabStop = false;
            groupBox14.Text = "RPGD";
            // 
            // rjTextBox2
            // 
            rjTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox2.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox2.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox2.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox2.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox2.BorderRadius = 0;
            rjTextBox2.BorderSize = 2;
            rjTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "RPGD", true));
            rjTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox2.FontFocused = null;
            rjTextBox2.FontLostFocused = null;
            rjTextBox2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox2.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox2.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox2.Location = new System.Drawing.Point(13, 21);
            rjTextBox2.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox2.MaxLenghtText = 1024;
            rjTextBox2.Multiline = true;
            rjTextBox2.Name = "rjTextBox2";
            rjTextBox2.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox2.PasswordChar = false;
            rjTextBox2.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox2.PlaceholderText = "RPGD";
            rjTextBox2.SelectAllFocus = true;
            rjTextBox2.Size = new System.Drawing.Size(1099, 134);
            rjTextBox2.TabIndex = 645;
            rjTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox2.Texts = "";
            rjTextBox2.UnderlinedStyle = true;
            // 
            // groupBox16
            // 
            groupBox16.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox16.Controls.Add(rjTextBox4);
            groupBox16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox16.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox16.Location = new System.Drawing.Point(19, 415);
            groupBox16.Margin = new System.Windows.Forms.Padding(0);
            groupBox16.Name = "groupBox16";
            groupBox16.Padding = new System.Windows.Forms.Padding(0);
            groupBox16.Size = new System.Drawing.Size(1123, 204);
            groupBox16.TabIndex = 649;
            groupBox16.TabStop = false;
            groupBox16.Text = "Texto Legal Emails";
            // 
            // rjTextBox4
            // 
            rjTextBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox4.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox4.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox4.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox4.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox4.BorderRadius = 0;
            rjTextBox4.BorderSize = 2;
            rjTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "TextoLegalEmails", true));
            rjTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox4.FontFocused = null;
            rjTextBox4.FontLostFocused = null;
            rjTextBox4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox4.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox4.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox4.Location = new System.Drawing.Point(13, 21);
            rjTextBox4.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox4.MaxLenghtText = 1024;
            rjTextBox4.Multiline = true;
            rjTextBox4.Name = "rjTextBox4";
            rjTextBox4.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox4.PasswordChar = false;
            rjTextBox4.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox4.PlaceholderText = "Texto Legal Emails";
            rjTextBox4.SelectAllFocus = true;
            rjTextBox4.Size = new System.Drawing.Size(1098, 169);
            rjTextBox4.TabIndex = 645;
            rjTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox4.Texts = "";
            rjTextBox4.UnderlinedStyle = true;
            // 
            // groupBox15
            // 
            groupBox15.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox15.Controls.Add(rjTextBox3);
            groupBox15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox15.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox15.Location = new System.Drawing.Point(19, 303);
            groupBox15.Margin = new System.Windows.Forms.Padding(0);
            groupBox15.Name = "groupBox15";
            groupBox15.Padding = new System.Windows.Forms.Padding(0);
            groupBox15.Size = new System.Drawing.Size(1123, 96);
            groupBox15.TabIndex = 648;
            groupBox15.TabStop = false;
            groupBox15.Text = "Legal Registro";
            // 
            // rjTextBox3
            // 
            rjTextBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox3.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox3.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox3.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox3.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox3.BorderRadius = 0;
            rjTextBox3.BorderSize = 2;
            rjTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "LegalRegistro", true));
            rjTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox3.FontFocused = null;
            rjTextBox3.FontLostFocused = null;
            rjTextBox3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox3.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox3.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox3.Location = new System.Drawing.Point(13, 21);
            rjTextBox3.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox3.MaxLenghtText = 1024;
            rjTextBox3.Multiline = true;
            rjTextBox3.Name = "rjTextBox3";
            rjTextBox3.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox3.PasswordChar = false;
            rjTextBox3.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox3.PlaceholderText = "Legal Registro";
            rjTextBox3.SelectAllFocus = true;
            rjTextBox3.Size = new System.Drawing.Size(1098, 59);
            rjTextBox3.TabIndex = 645;
            rjTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox3.Texts = "";
            rjTextBox3.UnderlinedStyle = true;
            // 
            // groupBox19
            // 
            groupBox19.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox19.Controls.Add(rjTextBox6);
            groupBox19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox19.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox19.Location = new System.Drawing.Point(896, 240);
            groupBox19.Margin = new System.Windows.Forms.Padding(0);
            groupBox19.Name = "groupBox19";
            groupBox19.Padding = new System.Windows.Forms.Padding(0);
            groupBox19.Size = new System.Drawing.Size(200, 66);
            groupBox19.TabIndex = 647;
            groupBox19.TabStop = false;
            groupBox19.Text = "Password";
            // 
            // rjTextBox6
            // 
            rjTextBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox6.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox6.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox6.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox6.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox6.BorderRadius = 0;
            rjTextBox6.BorderSize = 2;
            rjTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "ConfEmailPassword", true));
            rjTextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox6.FontFocused = null;
            rjTextBox6.FontLostFocused = null;
            rjTextBox6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox6.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox6.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox6.Location = new System.Drawing.Point(13, 21);
            rjTextBox6.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox6.MaxLenghtText = 50;
            rjTextBox6.Multiline = false;
            rjTextBox6.Name = "rjTextBox6";
            rjTextBox6.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox6.PasswordChar = false;
            rjTextBox6.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox6.PlaceholderText = "Password";
            rjTextBox6.SelectAllFocus = true;
            rjTextBox6.Size = new System.Drawing.Size(175, 35);
            rjTextBox6.TabIndex = 645;
            rjTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox6.Texts = "";
            rjTextBox6.UnderlinedStyle = true;
            // 
            // groupBox17
            // 
            groupBox17.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox17.Controls.Add(rjTextBox5);
            groupBox17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox17.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox17.Location = new System.Drawing.Point(285, 240);
            groupBox17.Margin = new System.Windows.Forms.Padding(0);
            groupBox17.Name = "groupBox17";
            groupBox17.Padding = new System.Windows.Forms.Padding(0);
            groupBox17.Size = new System.Drawing.Size(611, 66);
            groupBox17.TabIndex = 646;
            groupBox17.TabStop = false;
            groupBox17.Text = "Email";
            // 
            // rjTextBox5
            // 
            rjTextBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox5.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox5.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox5.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox5.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox5.BorderRadius = 0;
            rjTextBox5.BorderSize = 2;
            rjTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "ConfEmail", true));
            rjTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox5.FontFocused = null;
            rjTextBox5.FontLostFocused = null;
            rjTextBox5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox5.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox5.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox5.Location = new System.Drawing.Point(13, 21);
            rjTextBox5.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox5.MaxLenghtText = 50;
            rjTextBox5.Multiline = false;
            rjTextBox5.Name = "rjTextBox5";
            rjTextBox5.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox5.PasswordChar = false;
            rjTextBox5.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox5.PlaceholderText = "Email";
            rjTextBox5.SelectAllFocus = true;
            rjTextBox5.Size = new System.Drawing.Size(586, 35);
            rjTextBox5.TabIndex = 645;
            rjTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox5.Texts = "";
            rjTextBox5.UnderlinedStyle = true;
            // 
            // groupBox21
            // 
            groupBox21.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox21.Controls.Add(rjTextBox8);
            groupBox21.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox21.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox21.Location = new System.Drawing.Point(745, 306);
            groupBox21.Margin = new System.Windows.Forms.Padding(0);
            groupBox21.Name = "groupBox21";
            groupBox21.Padding = new System.Windows.Forms.Padding(0);
            groupBox21.Size = new System.Drawing.Size(100, 66);
            groupBox21.TabIndex = 655;
            groupBox21.TabStop = false;
            groupBox21.Text = "Puerto";
            // 
            // rjTextBox8
            // 
            rjTextBox8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox8.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox8.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox8.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox8.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox8.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox8.BorderRadius = 0;
            rjTextBox8.BorderSize = 2;
            rjTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "ConfEmailPort", true));
            rjTextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox8.FontFocused = null;
            rjTextBox8.FontLostFocused = null;
            rjTextBox8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox8.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox8.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox8.Location = new System.Drawing.Point(13, 21);
            rjTextBox8.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox8.MaxLenghtText = 50;
            rjTextBox8.Multiline = false;
            rjTextBox8.Name = "rjTextBox8";
            rjTextBox8.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox8.PasswordChar = false;
            rjTextBox8.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox8.PlaceholderText = "Puerto";
            rjTextBox8.SelectAllFocus = true;
            rjTextBox8.Size = new System.Drawing.Size(75, 35);
            rjTextBox8.TabIndex = 645;
            rjTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox8.Texts = "";
            rjTextBox8.UnderlinedStyle = true;
            // 
            // groupBox20
            // 
            groupBox20.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox20.Controls.Add(rjTextBox7);
            groupBox20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox20.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox20.Location = new System.Drawing.Point(285, 306);
            groupBox20.Margin = new System.Windows.Forms.Padding(0);
            groupBox20.Name = "groupBox20";
            groupBox20.Padding = new System.Windows.Forms.Padding(0);
            groupBox20.Size = new System.Drawing.Size(465, 66);
            groupBox20.TabIndex = 648;
            groupBox20.TabStop = false;
            groupBox20.Text = "Servidor";
            // 
            // rjTextBox7
            // 
            rjTextBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox7.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox7.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox7.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox7.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox7.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox7.BorderRadius = 0;
            rjTextBox7.BorderSize = 2;
            rjTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "ConfEmailServer", true));
            rjTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox7.FontFocused = null;
            rjTextBox7.FontLostFocused = null;
            rjTextBox7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox7.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox7.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox7.Location = new System.Drawing.Point(13, 21);
            rjTextBox7.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox7.MaxLenghtText = 50;
            rjTextBox7.Multiline = false;
            rjTextBox7.Name = "rjTextBox7";
            rjTextBox7.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox7.PasswordChar = false;
            rjTextBox7.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox7.PlaceholderText = "Servidor Email";
            rjTextBox7.SelectAllFocus = true;
            rjTextBox7.Size = new System.Drawing.Size(440, 35);
            rjTextBox7.TabIndex = 645;
            rjTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox7.Texts = "";
            rjTextBox7.UnderlinedStyle = true;
            // 
            // chkSSL
            // 
            chkSSL.AutoSize = true;
            chkSSL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDatos, "ConfEmailSSL", true));
            chkSSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            chkSSL.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            chkSSL.Location = new System.Drawing.Point(863, 336);
            chkSSL.Name = "chkSSL";
            chkSSL.Size = new System.Drawing.Size(66, 28);
            chkSSL.TabIndex = 656;
            chkSSL.Text = "SSL";
            chkSSL.UseVisualStyleBackColor = true;
            // 
            // btnBorrarFoto
            // 
            btnBorrarFoto.AutoSize = true;
            btnBorrarFoto.BackColor = System.Drawing.Color.FromArgb(6, 80, 129);
            btnBorrarFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBorrarFoto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnBorrarFoto.FlatAppearance.BorderSize = 0;
            btnBorrarFoto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnBorrarFoto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnBorrarFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBorrarFoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnBorrarFoto.ForeColor = System.Drawing.Color.White;
            btnBorrarFoto.IconChar = FontAwesome.Sharp.IconChar.TimesCircle;
            btnBorrarFoto.IconColor = System.Drawing.Color.White;
            btnBorrarFoto.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnBorrarFoto.IconSize = 32;
            btnBorrarFoto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnBorrarFoto.Location = new System.Drawing.Point(243, 282);
            btnBorrarFoto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnBorrarFoto.Name = "btnBorrarFoto";
            btnBorrarFoto.Size = new System.Drawing.Size(39, 38);
            btnBorrarFoto.TabIndex = 658;
            btnBorrarFoto.TabStop = false;
            btnBorrarFoto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnBorrarFoto.UseCompatibleTextRendering = true;
            btnBorrarFoto.UseVisualStyleBackColor = false;
            btnBorrarFoto.Click += btnBorrarFoto_Click;
            // 
            // btnSelectFoto
            // 
            btnSelectFoto.AutoSize = true;
            btnSelectFoto.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnSelectFoto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSelectFoto.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnSelectFoto.FlatAppearance.BorderSize = 0;
            btnSelectFoto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnSelectFoto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnSelectFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSelectFoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSelectFoto.ForeColor = System.Drawing.Color.White;
            btnSelectFoto.IconChar = FontAwesome.Sharp.IconChar.Search;
            btnSelectFoto.IconColor = System.Drawing.Color.White;
            btnSelectFoto.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnSelectFoto.IconSize = 32;
            btnSelectFoto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSelectFoto.Location = new System.Drawing.Point(243, 242);
            btnSelectFoto.Margin = new System.Windows.Forms.Padding(2);
            btnSelectFoto.Name = "btnSelectFoto";
            btnSelectFoto.Size = new System.Drawing.Size(39, 38);
            btnSelectFoto.TabIndex = 659;
            btnSelectFoto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSelectFoto.UseCompatibleTextRendering = true;
            btnSelectFoto.UseVisualStyleBackColor = false;
            btnSelectFoto.Click += btnSelectFoto_Click;
            // 
            // Logo
            // 
            Logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Logo.Location = new System.Drawing.Point(18, 240);
            Logo.Name = "Logo";
            Logo.Size = new System.Drawing.Size(220, 132);
            Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            Logo.TabIndex = 660;
            Logo.TabStop = false;
            // 
            // groupBox22
            // 
            groupBox22.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox22.Controls.Add(btnBuscarCli);
            groupBox22.Controls.Add(txtColor);
            groupBox22.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox22.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox22.Location = new System.Drawing.Point(18, 150);
            groupBox22.Margin = new System.Windows.Forms.Padding(0);
            groupBox22.Name = "groupBox22";
            groupBox22.Padding = new System.Windows.Forms.Padding(0);
            groupBox22.Size = new System.Drawing.Size(218, 66);
            groupBox22.TabIndex = 653;
            groupBox22.TabStop = false;
            groupBox22.Text = "Color Etiquetas Factu ";
            // 
            // btnBuscarCli
            // 
            btnBuscarCli.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBuscarCli.Image = Properties.Resources.btn_find;
            btnBuscarCli.Location = new System.Drawing.Point(11, 25);
            btnBuscarCli.Name = "btnBuscarCli";
            btnBuscarCli.Size = new System.Drawing.Size(30, 30);
            btnBuscarCli.TabIndex = 647;
            btnBuscarCli.TabStop = false;
            btnBuscarCli.Click += btnBuscarCli_Click;
            // 
            // txtColor
            // 
            txtColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtColor.BackColor = System.Drawing.Color.WhiteSmoke;
            txtColor.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtColor.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtColor.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtColor.BorderFocusColor = System.Drawing.Color.HotPink;
            txtColor.BorderRadius = 0;
            txtColor.BorderSize = 2;
            txtColor.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "ColorEtiquetasDocFactu", true));
            txtColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtColor.FontFocused = null;
            txtColor.FontLostFocused = null;
            txtColor.ForeColor = System.Drawing.Color.White;
            txtColor.FRColorFocus = System.Drawing.Color.Black;
            txtColor.FRColorLosFocus = System.Drawing.Color.Black;
            txtColor.Location = new System.Drawing.Point(52, 24);
            txtColor.Margin = new System.Windows.Forms.Padding(4);
            txtColor.MaxLenghtText = 50;
            txtColor.Multiline = false;
            txtColor.Name = "txtColor";
            txtColor.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtColor.PasswordChar = false;
            txtColor.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtColor.PlaceholderText = "Regs. x Página";
            txtColor.SelectAllFocus = true;
            txtColor.Size = new System.Drawing.Size(154, 35);
            txtColor.TabIndex = 646;
            txtColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtColor.Texts = "0";
            txtColor.UnderlinedStyle = true;
            txtColor._TextChanged += txtColor__TextChanged;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDatos, "lPermitirVentasSinStock", true));
            checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            checkBox1.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            checkBox1.Location = new System.Drawing.Point(18, 387);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(241, 28);
            checkBox1.TabIndex = 661;
            checkBox1.Text = "Permitir Ventas Sin Stock";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDatos, "lGestionarLotes", true));
            checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            checkBox2.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            checkBox2.Location = new System.Drawing.Point(285, 387);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(287, 28);
            checkBox2.TabIndex = 662;
            checkBox2.Text = "Gestionar Partidas de Articulos";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDatos, "lEditarAlbaranFacturadoSinCobrar", true));
            checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            checkBox3.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            checkBox3.Location = new System.Drawing.Point(18, 410);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(399, 28);
            checkBox3.TabIndex = 663;
            checkBox3.Text = "Editar Albaran Facturado sin Cobrar Factura";
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            groupBox23.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox23.Controls.Add(cboEjercicio);
            groupBox23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox23.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox23.Location = new System.Drawing.Point(243, 150);
            groupBox23.Margin = new System.Windows.Forms.Padding(0);
            groupBox23.Name = "groupBox23";
            groupBox23.Padding = new System.Windows.Forms.Padding(0);
            groupBox23.Size = new System.Drawing.Size(179, 66);
            groupBox23.TabIndex = 664;
            groupBox23.TabStop = false;
            groupBox23.Text = "Ejercicio Defecto";
            // 
            // cboEjercicio
            // 
            cboEjercicio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboEjercicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDatos, "DefaultEjercicio", true));
            cboEjercicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboEjercicio.FormattingEnabled = true;
            cboEjercicio.Location = new System.Drawing.Point(14, 24);
            cboEjercicio.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboEjercicio.Name = "cboEjercicio";
            cboEjercicio.Size = new System.Drawing.Size(149, 33);
            cboEjercicio.TabIndex = 16;
            // 
            // groupBox24
            // 
            groupBox24.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox24.Controls.Add(cboEntornoVerifactu);
            groupBox24.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox24.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox24.Location = new System.Drawing.Point(683, 69);
            groupBox24.Margin = new System.Windows.Forms.Padding(0);
            groupBox24.Name = "groupBox24";
            groupBox24.Padding = new System.Windows.Forms.Padding(0);
            groupBox24.Size = new System.Drawing.Size(167, 66);
            groupBox24.TabIndex = 665;
            groupBox24.TabStop = false;
            groupBox24.Text = "Entorno";
            // 
            // cboEntornoVerifactu
            // 
            cboEntornoVerifactu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboEntornoVerifactu.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsDatos, "Verifactu_Entorno", true));
            cboEntornoVerifactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            cboEntornoVerifactu.FormattingEnabled = true;
            cboEntornoVerifactu.Location = new System.Drawing.Point(14, 24);
            cboEntornoVerifactu.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboEntornoVerifactu.Name = "cboEntornoVerifactu";
            cboEntornoVerifactu.Size = new System.Drawing.Size(137, 33);
            cboEntornoVerifactu.TabIndex = 16;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsDatos, "lVerifactuActivo", true));
            checkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            checkBox4.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            checkBox4.Location = new System.Drawing.Point(23, 72);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(105, 28);
            checkBox4.TabIndex = 666;
            checkBox4.Text = "Verifactu";
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            groupBox25.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox25.Controls.Add(rjTextBox9);
            groupBox25.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox25.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox25.Location = new System.Drawing.Point(131, 69);
            groupBox25.Margin = new System.Windows.Forms.Padding(0);
            groupBox25.Name = "groupBox25";
            groupBox25.Padding = new System.Windows.Forms.Padding(0);
            groupBox25.Size = new System.Drawing.Size(178, 66);
            groupBox25.TabIndex = 667;
            groupBox25.TabStop = false;
            groupBox25.Text = "Cif Emisor";
            // 
            // rjTextBox9
            // 
            rjTextBox9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox9.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox9.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox9.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox9.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox9.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox9.BorderRadius = 0;
            rjTextBox9.BorderSize = 2;
            rjTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "Verifactu_SellerID", true));
            rjTextBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox9.FontFocused = null;
            rjTextBox9.FontLostFocused = null;
            rjTextBox9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox9.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox9.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox9.Location = new System.Drawing.Point(13, 21);
            rjTextBox9.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox9.MaxLenghtText = 20;
            rjTextBox9.Multiline = false;
            rjTextBox9.Name = "rjTextBox9";
            rjTextBox9.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox9.PasswordChar = false;
            rjTextBox9.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox9.PlaceholderText = "Cif Emisor";
            rjTextBox9.SelectAllFocus = true;
            rjTextBox9.Size = new System.Drawing.Size(153, 35);
            rjTextBox9.TabIndex = 645;
            rjTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox9.Texts = "";
            rjTextBox9.UnderlinedStyle = true;
            // 
            // groupBox26
            // 
            groupBox26.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox26.Controls.Add(rjTextBox10);
            groupBox26.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox26.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox26.Location = new System.Drawing.Point(309, 69);
            groupBox26.Margin = new System.Windows.Forms.Padding(0);
            groupBox26.Name = "groupBox26";
            groupBox26.Padding = new System.Windows.Forms.Padding(0);
            groupBox26.Size = new System.Drawing.Size(374, 66);
            groupBox26.TabIndex = 668;
            groupBox26.TabStop = false;
            groupBox26.Text = "Nombre Emisor";
            // 
            // rjTextBox10
            // 
            rjTextBox10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox10.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox10.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox10.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox10.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox10.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox10.BorderRadius = 0;
            rjTextBox10.BorderSize = 2;
            rjTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Texts", this.bsDatos, "Verifactu_CompanyName", true));
            rjTextBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox10.FontFocused = null;
            rjTextBox10.FontLostFocused = null;
            rjTextBox10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox10.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox10.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox10.Location = new System.Drawing.Point(13, 21);
            rjTextBox10.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox10.MaxLenghtText = 100;
            rjTextBox10.Multiline = false;
            rjTextBox10.Name = "rjTextBox10";
            rjTextBox10.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox10.PasswordChar = false;
            rjTextBox10.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox10.PlaceholderText = "Nombre Emisor";
            rjTextBox10.SelectAllFocus = true;
            rjTextBox10.Size = new System.Drawing.Size(349, 35);
            rjTextBox10.TabIndex = 645;
            rjTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox10.Texts = "";
            rjTextBox10.UnderlinedStyle = true;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            flowLayoutPanel2.Controls.Add(btnDatos);
            flowLayoutPanel2.Controls.Add(btnTextosLegales);
            flowLayoutPanel2.Controls.Add(btnVerifactu);
            flowLayoutPanel2.Location = new System.Drawing.Point(26, 63);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(1065, 43);
            flowLayoutPanel2.TabIndex = 720;
            // 
            // btnDatos
            // 
            btnDatos.AutoSize = true;
            btnDatos.BackColor = System.Drawing.Color.White;
            btnDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDatos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnDatos.FlatAppearance.BorderSize = 2;
            btnDatos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnDatos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnDatos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnDatos.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnDatos.IconChar = FontAwesome.Sharp.IconChar.FileAlt;
            btnDatos.IconColor = System.Drawing.Color.Transparent;
            btnDatos.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnDatos.IconSize = 32;
            btnDatos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDatos.Location = new System.Drawing.Point(0, 0);
            btnDatos.Margin = new System.Windows.Forms.Padding(0);
            btnDatos.Name = "btnDatos";
            btnDatos.Size = new System.Drawing.Size(122, 42);
            btnDatos.TabIndex = 707;
            btnDatos.TabStop = false;
            btnDatos.Text = "Datos";
            btnDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDatos.UseCompatibleTextRendering = true;
            btnDatos.UseVisualStyleBackColor = false;
            btnDatos.Click += btnDatos_Click;
            // 
            // btnTextosLegales
            // 
            btnTextosLegales.AutoSize = true;
            btnTextosLegales.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnTextosLegales.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTextosLegales.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnTextosLegales.FlatAppearance.BorderSize = 0;
            btnTextosLegales.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnTextosLegales.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnTextosLegales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTextosLegales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnTextosLegales.ForeColor = System.Drawing.Color.White;
            btnTextosLegales.IconChar = FontAwesome.Sharp.IconChar.Th;
            btnTextosLegales.IconColor = System.Drawing.Color.Transparent;
            btnTextosLegales.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnTextosLegales.IconSize = 32;
            btnTextosLegales.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTextosLegales.Location = new System.Drawing.Point(122, 0);
            btnTextosLegales.Margin = new System.Windows.Forms.Padding(0);
            btnTextosLegales.Name = "btnTextosLegales";
            btnTextosLegales.Size = new System.Drawing.Size(153, 42);
            btnTextosLegales.TabIndex = 708;
            btnTextosLegales.TabStop = false;
            btnTextosLegales.Text = "Textos Legales";
            btnTextosLegales.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTextosLegales.UseCompatibleTextRendering = true;
            btnTextosLegales.UseVisualStyleBackColor = false;
            btnTextosLegales.Click += btnTextosLegales_Click;
            // 
            // btnVerifactu
            // 
            btnVerifactu.AutoSize = true;
            btnVerifactu.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnVerifactu.Cursor = System.Windows.Forms.Cursors.Hand;
            btnVerifactu.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnVerifactu.FlatAppearance.BorderSize = 0;
            btnVerifactu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnVerifactu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnVerifactu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnVerifactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnVerifactu.ForeColor = System.Drawing.Color.White;
            btnVerifactu.IconChar = FontAwesome.Sharp.IconChar.Th;
            btnVerifactu.IconColor = System.Drawing.Color.Transparent;
            btnVerifactu.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnVerifactu.IconSize = 32;
            btnVerifactu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnVerifactu.Location = new System.Drawing.Point(275, 0);
            btnVerifactu.Margin = new System.Windows.Forms.Padding(0);
            btnVerifactu.Name = "btnVerifactu";
            btnVerifactu.Size = new System.Drawing.Size(97, 42);
            btnVerifactu.TabIndex = 709;
            btnVerifactu.TabStop = false;
            btnVerifactu.Text = "Verifactu";
            btnVerifactu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnVerifactu.UseCompatibleTextRendering = true;
            btnVerifactu.UseVisualStyleBackColor = false;
            btnVerifactu.Click += btnVerifactu_Click;
            // 
            // Tab
            // 
            Tab.Controls.Add(Datos);
            Tab.Controls.Add(Textos_Legales);
            Tab.Controls.Add(Verifactu);
            Tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            Tab.ItemSize = new System.Drawing.Size(91, 5);
            Tab.Location = new System.Drawing.Point(30, 96);
            Tab.Margin = new System.Windows.Forms.Padding(0);
            Tab.Name = "Tab";
            Tab.Padding = new System.Drawing.Point(10, 10);
            Tab.SelectedIndex = 0;
            Tab.Size = new System.Drawing.Size(1171, 657);
            Tab.TabIndex = 719;
            // 
            // Datos
            // 
            Datos.BackColor = System.Drawing.Color.WhiteSmoke;
            Datos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            Datos.Controls.Add(checkBox1);
            Datos.Controls.Add(groupBox13);
            Datos.Controls.Add(checkBox2);
            Datos.Controls.Add(groupBox1);
            Datos.Controls.Add(groupBox18);
            Datos.Controls.Add(checkBox3);
            Datos.Controls.Add(groupBox2);
            Datos.Controls.Add(groupBox9);
            Datos.Controls.Add(groupBox3);
            Datos.Controls.Add(groupBox23);
            Datos.Controls.Add(groupBox8);
            Datos.Controls.Add(groupBox7);
            Datos.Controls.Add(groupBox5);
            Datos.Controls.Add(groupBox6);
            Datos.Controls.Add(Logo);
            Datos.Controls.Add(btnSelectFoto);
            Datos.Controls.Add(groupBox22);
            Datos.Controls.Add(btnBorrarFoto);
            Datos.Controls.Add(groupBox10);
            Datos.Controls.Add(chkSSL);
            Datos.Controls.Add(chkAplicarRecargo);
            Datos.Controls.Add(groupBox21);
            Datos.Controls.Add(groupBox11);
            Datos.Controls.Add(groupBox20);
            Datos.Controls.Add(groupBox4);
            Datos.Controls.Add(groupBox19);
            Datos.Controls.Add(groupBox17);
            Datos.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            Datos.Location = new System.Drawing.Point(4, 9);
            Datos.Margin = new System.Windows.Forms.Padding(0);
            Datos.Name = "Datos";
            Datos.Size = new System.Drawing.Size(1163, 644);
            Datos.TabIndex = 0;
            Datos.Text = "Datos";
            // 
            // Textos_Legales
            // 
            Textos_Legales.BackColor = System.Drawing.Color.WhiteSmoke;
            Textos_Legales.Controls.Add(groupBox12);
            Textos_Legales.Controls.Add(groupBox15);
            Textos_Legales.Controls.Add(groupBox14);
            Textos_Legales.Controls.Add(groupBox16);
            Textos_Legales.Location = new System.Drawing.Point(4, 9);
            Textos_Legales.Margin = new System.Windows.Forms.Padding(0);
            Textos_Legales.Name = "Textos_Legales";
            Textos_Legales.Size = new System.Drawing.Size(1163, 644);
            Textos_Legales.TabIndex = 1;
            Textos_Legales.Text = "Textos Legales";
            // 
            // Verifactu
            // 
            Verifactu.Controls.Add(groupBox26);
            Verifactu.Controls.Add(groupBox25);
            Verifactu.Controls.Add(groupBox24);
            Verifactu.Controls.Add(checkBox4);
            Verifactu.Location = new System.Drawing.Point(4, 9);
            Verifactu.Name = "Verifactu";
            Verifactu.Padding = new System.Windows.Forms.Padding(3);
            Verifactu.Size = new System.Drawing.Size(1163, 644);
            Verifactu.TabIndex = 2;
            Verifactu.Text = "Verifactu";
            Verifactu.UseVisualStyleBackColor = true;
            // 
            // frmConfigAppEditar
            // 
            BackColor = System.Drawing.Color.Silver;
            ClientSize = new System.Drawing.Size(1218, 853);
            Name = "frmConfigAppEditar";
            Text = "frmModuleEditar";
            Resize += frmConfigAppEditar_Resize;
            panelLista.ResumeLayout(false);
            panelLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.bsDatos).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox18.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox14.ResumeLayout(false);
            groupBox15.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            groupBox17.ResumeLayout(false);
            groupBox19.ResumeLayout(false);
            groupBox20.ResumeLayout(false);
            groupBox21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Logo).EndInit();
            groupBox22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnBuscarCli).EndInit();
            groupBox23.ResumeLayout(false);
            groupBox24.ResumeLayout(false);
            groupBox25.ResumeLayout(false);
            groupBox26.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            Tab.ResumeLayout(false);
            Datos.ResumeLayout(false);
            Datos.PerformLayout();
            Textos_Legales.ResumeLayout(false);
            Verifactu.ResumeLayout(false);
            Verifactu.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        internal System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.BindingSource bsDatos;


        private FontAwesome.Sharp.IconButton btnCancelar;
        private FontAwesome.Sharp.IconButton btnSave;
        private System.Windows.Forms.ComboBox cboSerieFacV;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomControls.RJControls.RJTextBox txtNombreApp;
        private System.Windows.Forms.GroupBox groupBox13;
        private CustomControls.RJControls.RJTextBox txtCodigo;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox2;
        private CustomControls.RJControls.RJTextBox txtRegPorPagina;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cboSeriePedidoV;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cboSeriePresuV;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboSerieAlbV;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cboSeriePedC;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cboSeriePreC;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox cboSerieAlbC;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cboSerieFacC;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cboAlbaranDefault;
        private System.Windows.Forms.CheckBox chkAplicarRecargo;
        private System.Windows.Forms.GroupBox groupBox11;
        private CustomControls.RJControls.RJTextBox txtIrpf;
        private System.Windows.Forms.GroupBox groupBox12;
        private CustomControls.RJControls.RJTextBox rjTextBox1;
        private System.Windows.Forms.GroupBox groupBox14;
        private CustomControls.RJControls.RJTextBox rjTextBox2;
        private System.Windows.Forms.GroupBox groupBox16;
        private CustomControls.RJControls.RJTextBox rjTextBox4;
        private System.Windows.Forms.GroupBox groupBox15;
        private CustomControls.RJControls.RJTextBox rjTextBox3;
        private System.Windows.Forms.GroupBox groupBox19;
        private CustomControls.RJControls.RJTextBox rjTextBox6;
        private System.Windows.Forms.GroupBox groupBox17;
        private CustomControls.RJControls.RJTextBox rjTextBox5;
        private System.Windows.Forms.GroupBox groupBox21;
        private CustomControls.RJControls.RJTextBox rjTextBox8;
        private System.Windows.Forms.GroupBox groupBox20;
        private CustomControls.RJControls.RJTextBox rjTextBox7;
        private System.Windows.Forms.CheckBox chkSSL;
        private FontAwesome.Sharp.IconButton btnBorrarFoto;
        public FontAwesome.Sharp.IconButton btnSelectFoto;
        private System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.ColorDialog colorDialog;
        private CustomControls.RJControls.RJTextBox txtColor;
        private System.Windows.Forms.PictureBox btnBuscarCli;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.ComboBox cboEjercicio;
        private System.Windows.Forms.GroupBox groupBox26;
        private CustomControls.RJControls.RJTextBox rjTextBox10;
        private System.Windows.Forms.GroupBox groupBox25;
        private CustomControls.RJControls.RJTextBox rjTextBox9;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.ComboBox cboEntornoVerifactu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private FontAwesome.Sharp.IconButton btnDatos;
        private FontAwesome.Sharp.IconButton btnTextosLegales;
        private System.Windows.Forms.TabControl Tab;
        private System.Windows.Forms.TabPage Datos;
        private System.Windows.Forms.TabPage Textos_Legales;
        private System.Windows.Forms.TabPage Verifactu;
        private FontAwesome.Sharp.IconButton btnVerifactu;
    }
}
