namespace Escritorio.Forms.Maestros
{
    partial class frmArticulosEditar
    {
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
            this.bsDatosAlmacenes = new System.Windows.Forms.BindingSource(this.components);
            this.bsDatosVentas = new System.Windows.Forms.BindingSource(this.components);
            this.bsDatosCompras = new System.Windows.Forms.BindingSource(this.components);
            this.bsDatosCompuestos = new System.Windows.Forms.BindingSource(this.components);
            this.bsDatosCompuestosTotales = new System.Windows.Forms.BindingSource(this.components);
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            btnDatos = new FontAwesome.Sharp.IconButton();
            btnLogistica = new FontAwesome.Sharp.IconButton();
            btnVentas = new FontAwesome.Sharp.IconButton();
            btnCompras = new FontAwesome.Sharp.IconButton();
            btnCompuestos = new FontAwesome.Sharp.IconButton();
            btnObs = new FontAwesome.Sharp.IconButton();
            btnStock = new FontAwesome.Sharp.IconButton();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            btnSave = new FontAwesome.Sharp.IconButton();
            btnCancelar = new FontAwesome.Sharp.IconButton();
            Tab = new System.Windows.Forms.TabControl();
            Datos = new System.Windows.Forms.TabPage();
            groupBox32 = new System.Windows.Forms.GroupBox();
            groupBox13 = new System.Windows.Forms.GroupBox();
            txtCodigo = new CustomControls.RJControls.RJTextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rjTextBox10 = new CustomControls.RJControls.RJTextBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            rjTextBox9 = new CustomControls.RJControls.RJTextBox();
            groupBox33 = new System.Windows.Forms.GroupBox();
            groupBox22 = new System.Windows.Forms.GroupBox();
            cboFamVentas = new System.Windows.Forms.ComboBox();
            groupBox39 = new System.Windows.Forms.GroupBox();
            cboSubFamiliaVentas = new System.Windows.Forms.ComboBox();
            groupBox21 = new System.Windows.Forms.GroupBox();
            cboFamCompras = new System.Windows.Forms.ComboBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cboTipoArticulo = new System.Windows.Forms.ComboBox();
            groupBox20 = new System.Windows.Forms.GroupBox();
            cboTipoUnidad = new System.Windows.Forms.ComboBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            cboProyectos = new System.Windows.Forms.ComboBox();
            groupBox23 = new System.Windows.Forms.GroupBox();
            cboTipoComision = new System.Windows.Forms.ComboBox();
            groupBox24 = new System.Windows.Forms.GroupBox();
            cboUsarNumSerie = new System.Windows.Forms.ComboBox();
            groupBox34 = new System.Windows.Forms.GroupBox();
            groupBox6 = new System.Windows.Forms.GroupBox();
            rjTextBox2 = new CustomControls.RJControls.RJTextBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            rjTextBox6 = new CustomControls.RJControls.RJTextBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            cboTIva = new System.Windows.Forms.ComboBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            rjTextBox5 = new CustomControls.RJControls.RJTextBox();
            groupBox11 = new System.Windows.Forms.GroupBox();
            rjTextBox3 = new CustomControls.RJControls.RJTextBox();
            Image = new System.Windows.Forms.PictureBox();
            label10 = new System.Windows.Forms.Label();
            Logistica = new System.Windows.Forms.TabPage();
            groupBox35 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            cboAlmacen = new System.Windows.Forms.ComboBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            rjTextBox12 = new CustomControls.RJControls.RJTextBox();
            rjTextBox11 = new CustomControls.RJControls.RJTextBox();
            groupBox10 = new System.Windows.Forms.GroupBox();
            rjTextBox1 = new CustomControls.RJControls.RJTextBox();
            rjTextBox7 = new CustomControls.RJControls.RJTextBox();
            groupBox36 = new System.Windows.Forms.GroupBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            rjTextBox15 = new CustomControls.RJControls.RJTextBox();
            rjTextBox8 = new CustomControls.RJControls.RJTextBox();
            rjTextBox13 = new CustomControls.RJControls.RJTextBox();
            rjTextBox14 = new CustomControls.RJControls.RJTextBox();
            rjTextBox16 = new CustomControls.RJControls.RJTextBox();
            rjTextBox4 = new CustomControls.RJControls.RJTextBox();
            groupBox19 = new System.Windows.Forms.GroupBox();
            rjTextBox17 = new CustomControls.RJControls.RJTextBox();
            rjTextBox18 = new CustomControls.RJControls.RJTextBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            Albaranes = new System.Windows.Forms.TabPage();
            groupBox30 = new System.Windows.Forms.GroupBox();
            dtgVentas = new System.Windows.Forms.DataGridView();
            Entradas = new System.Windows.Forms.TabPage();
            groupBox29 = new System.Windows.Forms.GroupBox();
            dtgCompras = new System.Windows.Forms.DataGridView();
            tabCompuestos = new System.Windows.Forms.TabPage();
            btnNewCompuesto = new FontAwesome.Sharp.IconButton();
            btnEditCompuesto = new FontAwesome.Sharp.IconButton();
            btnDeleteCompuesto = new FontAwesome.Sharp.IconButton();
            label6 = new System.Windows.Forms.Label();
            groupBox31 = new System.Windows.Forms.GroupBox();
            dtgCompuestos = new System.Windows.Forms.DataGridView();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox7 = new System.Windows.Forms.GroupBox();
            txtPVP = new CustomControls.RJControls.RJTextBox();
            groupBox26 = new System.Windows.Forms.GroupBox();
            txtMargenUC = new CustomControls.RJControls.RJTextBox();
            groupBox27 = new System.Windows.Forms.GroupBox();
            txtMargenPVP = new CustomControls.RJControls.RJTextBox();
            Observaciones = new System.Windows.Forms.TabPage();
            groupBox28 = new System.Windows.Forms.GroupBox();
            rjTextBox24 = new CustomControls.RJControls.RJTextBox();
            groupBox25 = new System.Windows.Forms.GroupBox();
            rjTextBox19 = new CustomControls.RJControls.RJTextBox();
            rjTextBox21 = new CustomControls.RJControls.RJTextBox();
            groupBox37 = new System.Windows.Forms.GroupBox();
            rjTextBox20 = new CustomControls.RJControls.RJTextBox();
            rjTextBox22 = new CustomControls.RJControls.RJTextBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            Stocks = new System.Windows.Forms.TabPage();
            groupBox38 = new System.Windows.Forms.GroupBox();
            dtgDatos = new System.Windows.Forms.DataGridView();
            grpStockMin = new System.Windows.Forms.GroupBox();
            groupBox16 = new System.Windows.Forms.GroupBox();
            txtStockActual = new CustomControls.RJControls.RJTextBox();
            groupBox15 = new System.Windows.Forms.GroupBox();
            txtStockMin = new CustomControls.RJControls.RJTextBox();
            groupBox12 = new System.Windows.Forms.GroupBox();
            txtStockMax = new CustomControls.RJControls.RJTextBox();
            label1 = new System.Windows.Forms.Label();
            panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.bsDatos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosAlmacenes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosVentas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosCompras).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosCompuestos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosCompuestosTotales).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            Tab.SuspendLayout();
            Datos.SuspendLayout();
            groupBox32.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox33.SuspendLayout();
            groupBox22.SuspendLayout();
            groupBox39.SuspendLayout();
            groupBox21.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox20.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox23.SuspendLayout();
            groupBox24.SuspendLayout();
            groupBox34.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox18.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Image).BeginInit();
            Logistica.SuspendLayout();
            groupBox35.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox36.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox19.SuspendLayout();
            Albaranes.SuspendLayout();
            groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgVentas).BeginInit();
            Entradas.SuspendLayout();
            groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgCompras).BeginInit();
            tabCompuestos.SuspendLayout();
            groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgCompuestos).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox26.SuspendLayout();
            groupBox27.SuspendLayout();
            Observaciones.SuspendLayout();
            groupBox28.SuspendLayout();
            groupBox25.SuspendLayout();
            groupBox37.SuspendLayout();
            Stocks.SuspendLayout();
            groupBox38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgDatos).BeginInit();
            grpStockMin.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox12.SuspendLayout();
            SuspendLayout();
            // 
            // panelLista
            // 
            panelLista.Controls.Add(flowLayoutPanel2);
            panelLista.Controls.Add(pictureBox1);
            panelLista.Controls.Add(Tab);
            panelLista.Controls.Add(btnSave);
            panelLista.Controls.Add(btnCancelar);
            panelLista.Size = new System.Drawing.Size(1100, 720);
            panelLista.Paint += panelLista_Paint;
            panelLista.Controls.SetChildIndex(btnCancelar, 0);
            panelLista.Controls.SetChildIndex(btnSave, 0);
            panelLista.Controls.SetChildIndex(Tab, 0);
            panelLista.Controls.SetChildIndex(pictureBox1, 0);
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
            // bsDatosVentas
            // 
            this.bsDatosVentas.CurrentChanged += bsDatosVentas_CurrentChanged;
            // 
            // bsDatosCompuestos
            // 
            this.bsDatosCompuestos.BindingComplete += bsDatosCompuestos_BindingComplete;
            this.bsDatosCompuestos.ListChanged += bsDatosCompuestos_ListChanged;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnDatos);
            flowLayoutPanel2.Controls.Add(btnLogistica);
            flowLayoutPanel2.Controls.Add(btnVentas);
            flowLayoutPanel2.Controls.Add(btnCompras);
            flowLayoutPanel2.Controls.Add(btnCompuestos);
            flowLayoutPanel2.Controls.Add(btnObs);
            flowLayoutPanel2.Controls.Add(btnStock);
            flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel2.Location = new System.Drawing.Point(10, 45);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(172, 320);
            flowLayoutPanel2.TabIndex = 1;
            flowLayoutPanel2.WrapContents = false;
            // 
            // btnDatos
            // 
            btnDatos.BackColor = System.Drawing.Color.White;
            btnDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDatos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnDatos.FlatAppearance.BorderSize = 0;
            btnDatos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnDatos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnDatos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnDatos.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnDatos.IconChar = FontAwesome.Sharp.IconChar.FileAlt;
            btnDatos.IconColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnDatos.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnDatos.IconSize = 28;
            btnDatos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDatos.Location = new System.Drawing.Point(0, 0);
            btnDatos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnDatos.Name = "btnDatos";
            btnDatos.Size = new System.Drawing.Size(170, 42);
            btnDatos.TabIndex = 0;
            btnDatos.TabStop = false;
            btnDatos.Text = "Datos";
            btnDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDatos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnDatos.UseCompatibleTextRendering = true;
            btnDatos.UseVisualStyleBackColor = false;
            btnDatos.Click += btnDatos_Click;
            // 
            // btnLogistica
            // 
            btnLogistica.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnLogistica.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLogistica.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnLogistica.FlatAppearance.BorderSize = 0;
            btnLogistica.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnLogistica.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnLogistica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLogistica.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnLogistica.ForeColor = System.Drawing.Color.White;
            btnLogistica.IconChar = FontAwesome.Sharp.IconChar.Th;
            btnLogistica.IconColor = System.Drawing.Color.White;
            btnLogistica.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnLogistica.IconSize = 28;
            btnLogistica.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnLogistica.Location = new System.Drawing.Point(0, 45);
            btnLogistica.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnLogistica.Name = "btnLogistica";
            btnLogistica.Size = new System.Drawing.Size(170, 42);
            btnLogistica.TabIndex = 1;
            btnLogistica.TabStop = false;
            btnLogistica.Text = "Logística";
            btnLogistica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnLogistica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnLogistica.UseCompatibleTextRendering = true;
            btnLogistica.UseVisualStyleBackColor = false;
            btnLogistica.Click += btnLogistica_Click;
            // 
            // btnVentas
            // 
            btnVentas.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnVentas.Cursor = System.Windows.Forms.Cursors.Hand;
            btnVentas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnVentas.FlatAppearance.BorderSize = 0;
            btnVentas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnVentas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnVentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnVentas.ForeColor = System.Drawing.Color.White;
            btnVentas.IconChar = FontAwesome.Sharp.IconChar.FileAlt;
            btnVentas.IconColor = System.Drawing.Color.White;
            btnVentas.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnVentas.IconSize = 28;
            btnVentas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnVentas.Location = new System.Drawing.Point(0, 90);
            btnVentas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnVentas.Name = "btnVentas";
            btnVentas.Size = new System.Drawing.Size(170, 42);
            btnVentas.TabIndex = 2;
            btnVentas.TabStop = false;
            btnVentas.Text = "Ventas";
            btnVentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnVentas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnVentas.UseCompatibleTextRendering = true;
            btnVentas.UseVisualStyleBackColor = false;
            btnVentas.Click += btnVentas_Click;
            // 
            // btnCompras
            // 
            btnCompras.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnCompras.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCompras.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnCompras.FlatAppearance.BorderSize = 0;
            btnCompras.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnCompras.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnCompras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCompras.ForeColor = System.Drawing.Color.White;
            btnCompras.IconChar = FontAwesome.Sharp.IconChar.FileImport;
            btnCompras.IconColor = System.Drawing.Color.White;
            btnCompras.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnCompras.IconSize = 28;
            btnCompras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCompras.Location = new System.Drawing.Point(0, 135);
            btnCompras.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnCompras.Name = "btnCompras";
            btnCompras.Size = new System.Drawing.Size(170, 42);
            btnCompras.TabIndex = 3;
            btnCompras.TabStop = false;
            btnCompras.Text = "Compras";
            btnCompras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCompras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCompras.UseCompatibleTextRendering = true;
            btnCompras.UseVisualStyleBackColor = false;
            btnCompras.Click += btnCompras_Click;
            // 
            // btnCompuestos
            // 
            btnCompuestos.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnCompuestos.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCompuestos.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnCompuestos.FlatAppearance.BorderSize = 0;
            btnCompuestos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnCompuestos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnCompuestos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCompuestos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCompuestos.ForeColor = System.Drawing.Color.White;
            btnCompuestos.IconChar = FontAwesome.Sharp.IconChar.Th;
            btnCompuestos.IconColor = System.Drawing.Color.White;
            btnCompuestos.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnCompuestos.IconSize = 28;
            btnCompuestos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCompuestos.Location = new System.Drawing.Point(0, 180);
            btnCompuestos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnCompuestos.Name = "btnCompuestos";
            btnCompuestos.Size = new System.Drawing.Size(170, 42);
            btnCompuestos.TabIndex = 4;
            btnCompuestos.TabStop = false;
            btnCompuestos.Text = "Compuestos";
            btnCompuestos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCompuestos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCompuestos.UseCompatibleTextRendering = true;
            btnCompuestos.UseVisualStyleBackColor = false;
            btnCompuestos.Click += btnCompuestos_Click;
            // 
            // btnObs
            // 
            btnObs.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnObs.Cursor = System.Windows.Forms.Cursors.Hand;
            btnObs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnObs.FlatAppearance.BorderSize = 0;
            btnObs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnObs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnObs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnObs.ForeColor = System.Drawing.Color.White;
            btnObs.IconChar = FontAwesome.Sharp.IconChar.FileAlt;
            btnObs.IconColor = System.Drawing.Color.White;
            btnObs.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnObs.IconSize = 28;
            btnObs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnObs.Location = new System.Drawing.Point(0, 225);
            btnObs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnObs.Name = "btnObs";
            btnObs.Size = new System.Drawing.Size(170, 42);
            btnObs.TabIndex = 5;
            btnObs.TabStop = false;
            btnObs.Text = "Observaciones";
            btnObs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnObs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnObs.UseCompatibleTextRendering = true;
            btnObs.UseVisualStyleBackColor = false;
            btnObs.Click += btnObs_Click;
            // 
            // btnStock
            // 
            btnStock.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnStock.Cursor = System.Windows.Forms.Cursors.Hand;
            btnStock.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnStock.FlatAppearance.BorderSize = 0;
            btnStock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnStock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnStock.ForeColor = System.Drawing.Color.White;
            btnStock.IconChar = FontAwesome.Sharp.IconChar.Th;
            btnStock.IconColor = System.Drawing.Color.White;
            btnStock.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnStock.IconSize = 28;
            btnStock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnStock.Location = new System.Drawing.Point(0, 270);
            btnStock.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnStock.Name = "btnStock";
            btnStock.Size = new System.Drawing.Size(170, 42);
            btnStock.TabIndex = 6;
            btnStock.TabStop = false;
            btnStock.Text = "Stocks";
            btnStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnStock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnStock.UseCompatibleTextRendering = true;
            btnStock.UseVisualStyleBackColor = false;
            btnStock.Click += btnStock_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(10, 380);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(172, 172);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSave.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSave.ForeColor = System.Drawing.Color.White;
            btnSave.IconChar = FontAwesome.Sharp.IconChar.Save;
            btnSave.IconColor = System.Drawing.Color.White;
            btnSave.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnSave.IconSize = 28;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(780, 664);
            btnSave.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(150, 42);
            btnSave.TabIndex = 3;
            btnSave.TabStop = false;
            btnSave.Text = "Grabar";
            btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSave.UseCompatibleTextRendering = true;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancelar.BackColor = System.Drawing.Color.FromArgb(6, 80, 129);
            btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnCancelar.FlatAppearance.BorderSize = 0;
            btnCancelar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.IconChar = FontAwesome.Sharp.IconChar.TimesCircle;
            btnCancelar.IconColor = System.Drawing.Color.White;
            btnCancelar.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnCancelar.IconSize = 28;
            btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancelar.Location = new System.Drawing.Point(935, 664);
            btnCancelar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(150, 42);
            btnCancelar.TabIndex = 4;
            btnCancelar.TabStop = false;
            btnCancelar.Text = "Cancelar";
            btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCancelar.UseCompatibleTextRendering = true;
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // Tab
            // 
            Tab.Controls.Add(Datos);
            Tab.Controls.Add(Logistica);
            Tab.Controls.Add(Albaranes);
            Tab.Controls.Add(Entradas);
            Tab.Controls.Add(tabCompuestos);
            Tab.Controls.Add(Observaciones);
            Tab.Controls.Add(Stocks);
            Tab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Tab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            Tab.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Tab.Location = new System.Drawing.Point(190, 40);
            Tab.Margin = new System.Windows.Forms.Padding(0);
            Tab.Name = "Tab";
            Tab.SelectedIndex = 0;
            Tab.Size = new System.Drawing.Size(895, 612);
            Tab.TabIndex = 2;
            Tab.DrawItem += Tab_DrawItem;
            // 
            // Datos
            // 
            Datos.BackColor = System.Drawing.Color.WhiteSmoke;
            Datos.Controls.Add(groupBox32);
            Datos.Controls.Add(groupBox33);
            Datos.Controls.Add(groupBox34);
            Datos.Controls.Add(Image);
            Datos.Controls.Add(label10);
            Datos.Location = new System.Drawing.Point(4, 5);
            Datos.Margin = new System.Windows.Forms.Padding(0);
            Datos.Name = "Datos";
            Datos.Padding = new System.Windows.Forms.Padding(3);
            Datos.Size = new System.Drawing.Size(887, 603);
            Datos.TabIndex = 0;
            Datos.Text = "Datos";
            // 
            // groupBox32
            // 
            groupBox32.Controls.Add(groupBox13);
            groupBox32.Controls.Add(groupBox1);
            groupBox32.Controls.Add(groupBox14);
            groupBox32.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox32.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox32.Location = new System.Drawing.Point(10, 8);
            groupBox32.Margin = new System.Windows.Forms.Padding(0);
            groupBox32.Name = "groupBox32";
            groupBox32.Padding = new System.Windows.Forms.Padding(6);
            groupBox32.Size = new System.Drawing.Size(865, 95);
            groupBox32.TabIndex = 0;
            groupBox32.TabStop = false;
            groupBox32.Text = "Identificación";
            // 
            // groupBox13
            // 
            groupBox13.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox13.Controls.Add(txtCodigo);
            groupBox13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox13.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox13.Location = new System.Drawing.Point(12, 22);
            groupBox13.Margin = new System.Windows.Forms.Padding(0);
            groupBox13.Name = "groupBox13";
            groupBox13.Padding = new System.Windows.Forms.Padding(0);
            groupBox13.Size = new System.Drawing.Size(170, 62);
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
            txtCodigo.DataBindings.Add("Texts", this.bsDatos, "Code", true);
            txtCodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCodigo.FontFocused = null;
            txtCodigo.FontLostFocused = null;
            txtCodigo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtCodigo.FRColorFocus = System.Drawing.Color.Black;
            txtCodigo.FRColorLosFocus = System.Drawing.Color.Black;
            txtCodigo.Location = new System.Drawing.Point(10, 21);
            txtCodigo.Margin = new System.Windows.Forms.Padding(4);
            txtCodigo.MaxLenghtText = 20;
            txtCodigo.Multiline = false;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtCodigo.PasswordChar = false;
            txtCodigo.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtCodigo.PlaceholderText = "Código";
            txtCodigo.SelectAllFocus = true;
            txtCodigo.Size = new System.Drawing.Size(150, 35);
            txtCodigo.TabIndex = 0;
            txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtCodigo.Texts = "";
            txtCodigo.UnderlinedStyle = true;
            txtCodigo.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox1.Controls.Add(rjTextBox10);
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox1.Location = new System.Drawing.Point(192, 22);
            groupBox1.Margin = new System.Windows.Forms.Padding(0);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(0);
            groupBox1.Size = new System.Drawing.Size(470, 62);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Descripción";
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
            rjTextBox10.DataBindings.Add("Texts", this.bsDatos, "Name", true);
            rjTextBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox10.FontFocused = null;
            rjTextBox10.FontLostFocused = null;
            rjTextBox10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox10.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox10.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox10.Location = new System.Drawing.Point(10, 21);
            rjTextBox10.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox10.MaxLenghtText = 50;
            rjTextBox10.Multiline = false;
            rjTextBox10.Name = "rjTextBox10";
            rjTextBox10.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox10.PasswordChar = false;
            rjTextBox10.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox10.PlaceholderText = "Descripción del artículo";
            rjTextBox10.SelectAllFocus = true;
            rjTextBox10.Size = new System.Drawing.Size(450, 35);
            rjTextBox10.TabIndex = 0;
            rjTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox10.Texts = "";
            rjTextBox10.UnderlinedStyle = true;
            rjTextBox10.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox14
            // 
            groupBox14.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox14.Controls.Add(rjTextBox9);
            groupBox14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox14.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox14.Location = new System.Drawing.Point(672, 22);
            groupBox14.Margin = new System.Windows.Forms.Padding(0);
            groupBox14.Name = "groupBox14";
            groupBox14.Padding = new System.Windows.Forms.Padding(0);
            groupBox14.Size = new System.Drawing.Size(180, 62);
            groupBox14.TabIndex = 2;
            groupBox14.TabStop = false;
            groupBox14.Text = "Código de Barras";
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
            rjTextBox9.DataBindings.Add("Texts", this.bsDatos, "CodeBarras", true);
            rjTextBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox9.FontFocused = null;
            rjTextBox9.FontLostFocused = null;
            rjTextBox9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox9.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox9.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox9.Location = new System.Drawing.Point(10, 21);
            rjTextBox9.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox9.MaxLenghtText = 20;
            rjTextBox9.Multiline = false;
            rjTextBox9.Name = "rjTextBox9";
            rjTextBox9.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox9.PasswordChar = false;
            rjTextBox9.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox9.PlaceholderText = "EAN";
            rjTextBox9.SelectAllFocus = true;
            rjTextBox9.Size = new System.Drawing.Size(160, 35);
            rjTextBox9.TabIndex = 0;
            rjTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox9.Texts = "";
            rjTextBox9.UnderlinedStyle = true;
            rjTextBox9.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox33
            // 
            groupBox33.Controls.Add(groupBox22);
            groupBox33.Controls.Add(groupBox39);
            groupBox33.Controls.Add(groupBox21);
            groupBox33.Controls.Add(groupBox3);
            groupBox33.Controls.Add(groupBox20);
            groupBox33.Controls.Add(groupBox9);
            groupBox33.Controls.Add(groupBox23);
            groupBox33.Controls.Add(groupBox24);
            groupBox33.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox33.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox33.Location = new System.Drawing.Point(10, 110);
            groupBox33.Margin = new System.Windows.Forms.Padding(0);
            groupBox33.Name = "groupBox33";
            groupBox33.Padding = new System.Windows.Forms.Padding(6);
            groupBox33.Size = new System.Drawing.Size(640, 230);
            groupBox33.TabIndex = 1;
            groupBox33.TabStop = false;
            groupBox33.Text = "Clasificación";
            // 
            // groupBox22
            // 
            groupBox22.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox22.Controls.Add(cboFamVentas);
            groupBox22.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox22.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox22.Location = new System.Drawing.Point(12, 22);
            groupBox22.Margin = new System.Windows.Forms.Padding(0);
            groupBox22.Name = "groupBox22";
            groupBox22.Padding = new System.Windows.Forms.Padding(0);
            groupBox22.Size = new System.Drawing.Size(200, 62);
            groupBox22.TabIndex = 0;
            groupBox22.TabStop = false;
            groupBox22.Text = "Familia Ventas";
            // 
            // cboFamVentas
            // 
            cboFamVentas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboFamVentas.DataBindings.Add("SelectedValue", this.bsDatos, "CodeFamilia", true);
            cboFamVentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFamVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFamVentas.FormattingEnabled = true;
            cboFamVentas.Location = new System.Drawing.Point(10, 26);
            cboFamVentas.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboFamVentas.Name = "cboFamVentas";
            cboFamVentas.Size = new System.Drawing.Size(180, 24);
            cboFamVentas.TabIndex = 0;
            cboFamVentas.SelectedIndexChanged += cboFamVentas_SelectedIndexChanged;
            cboFamVentas.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox39
            // 
            groupBox39.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox39.Controls.Add(cboSubFamiliaVentas);
            groupBox39.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox39.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox39.Location = new System.Drawing.Point(222, 22);
            groupBox39.Margin = new System.Windows.Forms.Padding(0);
            groupBox39.Name = "groupBox39";
            groupBox39.Padding = new System.Windows.Forms.Padding(0);
            groupBox39.Size = new System.Drawing.Size(200, 62);
            groupBox39.TabIndex = 1;
            groupBox39.TabStop = false;
            groupBox39.Text = "Subfamilia Ventas";
            // 
            // cboSubFamiliaVentas
            // 
            cboSubFamiliaVentas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSubFamiliaVentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSubFamiliaVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboSubFamiliaVentas.FormattingEnabled = true;
            cboSubFamiliaVentas.Location = new System.Drawing.Point(10, 26);
            cboSubFamiliaVentas.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboSubFamiliaVentas.Name = "cboSubFamiliaVentas";
            cboSubFamiliaVentas.Size = new System.Drawing.Size(180, 24);
            cboSubFamiliaVentas.TabIndex = 0;
            cboSubFamiliaVentas.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox21
            // 
            groupBox21.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox21.Controls.Add(cboFamCompras);
            groupBox21.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox21.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox21.Location = new System.Drawing.Point(432, 22);
            groupBox21.Margin = new System.Windows.Forms.Padding(0);
            groupBox21.Name = "groupBox21";
            groupBox21.Padding = new System.Windows.Forms.Padding(0);
            groupBox21.Size = new System.Drawing.Size(200, 62);
            groupBox21.TabIndex = 2;
            groupBox21.TabStop = false;
            groupBox21.Text = "Familia Compras";
            // 
            // cboFamCompras
            // 
            cboFamCompras.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboFamCompras.DataBindings.Add("SelectedValue", this.bsDatos, "CodeFamiliaCompras", true);
            cboFamCompras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFamCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFamCompras.FormattingEnabled = true;
            cboFamCompras.Location = new System.Drawing.Point(10, 26);
            cboFamCompras.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboFamCompras.Name = "cboFamCompras";
            cboFamCompras.Size = new System.Drawing.Size(180, 24);
            cboFamCompras.TabIndex = 0;
            cboFamCompras.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox3
            // 
            groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox3.Controls.Add(cboTipoArticulo);
            groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox3.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox3.Location = new System.Drawing.Point(12, 90);
            groupBox3.Margin = new System.Windows.Forms.Padding(0);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(0);
            groupBox3.Size = new System.Drawing.Size(200, 62);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Tipo Artículo";
            // 
            // cboTipoArticulo
            // 
            cboTipoArticulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboTipoArticulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoArticulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTipoArticulo.FormattingEnabled = true;
            cboTipoArticulo.Location = new System.Drawing.Point(10, 26);
            cboTipoArticulo.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboTipoArticulo.Name = "cboTipoArticulo";
            cboTipoArticulo.Size = new System.Drawing.Size(180, 24);
            cboTipoArticulo.TabIndex = 0;
            cboTipoArticulo.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox20
            // 
            groupBox20.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox20.Controls.Add(cboTipoUnidad);
            groupBox20.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox20.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox20.Location = new System.Drawing.Point(222, 90);
            groupBox20.Margin = new System.Windows.Forms.Padding(0);
            groupBox20.Name = "groupBox20";
            groupBox20.Padding = new System.Windows.Forms.Padding(0);
            groupBox20.Size = new System.Drawing.Size(200, 62);
            groupBox20.TabIndex = 4;
            groupBox20.TabStop = false;
            groupBox20.Text = "Tipo Unidad";
            // 
            // cboTipoUnidad
            // 
            cboTipoUnidad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboTipoUnidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTipoUnidad.FormattingEnabled = true;
            cboTipoUnidad.Location = new System.Drawing.Point(10, 26);
            cboTipoUnidad.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboTipoUnidad.Name = "cboTipoUnidad";
            cboTipoUnidad.Size = new System.Drawing.Size(180, 24);
            cboTipoUnidad.TabIndex = 0;
            cboTipoUnidad.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox9
            // 
            groupBox9.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox9.Controls.Add(cboProyectos);
            groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox9.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox9.Location = new System.Drawing.Point(432, 90);
            groupBox9.Margin = new System.Windows.Forms.Padding(0);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new System.Windows.Forms.Padding(0);
            groupBox9.Size = new System.Drawing.Size(200, 62);
            groupBox9.TabIndex = 5;
            groupBox9.TabStop = false;
            groupBox9.Text = "Proyecto";
            // 
            // cboProyectos
            // 
            cboProyectos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboProyectos.DataBindings.Add("SelectedValue", this.bsDatos, "CodeProyecto", true);
            cboProyectos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboProyectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboProyectos.FormattingEnabled = true;
            cboProyectos.Location = new System.Drawing.Point(10, 26);
            cboProyectos.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboProyectos.Name = "cboProyectos";
            cboProyectos.Size = new System.Drawing.Size(180, 24);
            cboProyectos.TabIndex = 0;
            cboProyectos.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox23
            // 
            groupBox23.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox23.Controls.Add(cboTipoComision);
            groupBox23.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox23.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox23.Location = new System.Drawing.Point(12, 158);
            groupBox23.Margin = new System.Windows.Forms.Padding(0);
            groupBox23.Name = "groupBox23";
            groupBox23.Padding = new System.Windows.Forms.Padding(0);
            groupBox23.Size = new System.Drawing.Size(200, 62);
            groupBox23.TabIndex = 6;
            groupBox23.TabStop = false;
            groupBox23.Text = "Tipo Comisión";
            // 
            // cboTipoComision
            // 
            cboTipoComision.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboTipoComision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoComision.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTipoComision.FormattingEnabled = true;
            cboTipoComision.Location = new System.Drawing.Point(10, 26);
            cboTipoComision.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboTipoComision.Name = "cboTipoComision";
            cboTipoComision.Size = new System.Drawing.Size(180, 24);
            cboTipoComision.TabIndex = 0;
            cboTipoComision.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox24
            // 
            groupBox24.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox24.Controls.Add(cboUsarNumSerie);
            groupBox24.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox24.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox24.Location = new System.Drawing.Point(222, 158);
            groupBox24.Margin = new System.Windows.Forms.Padding(0);
            groupBox24.Name = "groupBox24";
            groupBox24.Padding = new System.Windows.Forms.Padding(0);
            groupBox24.Size = new System.Drawing.Size(200, 62);
            groupBox24.TabIndex = 7;
            groupBox24.TabStop = false;
            groupBox24.Text = "Usar Nº Serie";
            // 
            // cboUsarNumSerie
            // 
            cboUsarNumSerie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboUsarNumSerie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboUsarNumSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboUsarNumSerie.FormattingEnabled = true;
            cboUsarNumSerie.Location = new System.Drawing.Point(10, 26);
            cboUsarNumSerie.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboUsarNumSerie.Name = "cboUsarNumSerie";
            cboUsarNumSerie.Size = new System.Drawing.Size(180, 24);
            cboUsarNumSerie.TabIndex = 0;
            cboUsarNumSerie.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox34
            // 
            groupBox34.Controls.Add(groupBox6);
            groupBox34.Controls.Add(groupBox18);
            groupBox34.Controls.Add(groupBox4);
            groupBox34.Controls.Add(groupBox17);
            groupBox34.Controls.Add(groupBox11);
            groupBox34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox34.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox34.Location = new System.Drawing.Point(10, 348);
            groupBox34.Margin = new System.Windows.Forms.Padding(0);
            groupBox34.Name = "groupBox34";
            groupBox34.Padding = new System.Windows.Forms.Padding(6);
            groupBox34.Size = new System.Drawing.Size(640, 162);
            groupBox34.TabIndex = 2;
            groupBox34.TabStop = false;
            groupBox34.Text = "Precios e impuestos";
            // 
            // groupBox6
            // 
            groupBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox6.Controls.Add(rjTextBox2);
            groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox6.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox6.Location = new System.Drawing.Point(12, 22);
            groupBox6.Margin = new System.Windows.Forms.Padding(0);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new System.Windows.Forms.Padding(0);
            groupBox6.Size = new System.Drawing.Size(200, 62);
            groupBox6.TabIndex = 0;
            groupBox6.TabStop = false;
            groupBox6.Text = "Precio Coste";
            // 
            // rjTextBox2
            // 
            rjTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox2.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox2.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox2.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox2.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox2.BorderRadius = 0;
            rjTextBox2.BorderSize = 2;
            rjTextBox2.DataBindings.Add("Texts", this.bsDatos, "PrecioCoste", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "");
            rjTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox2.FontFocused = null;
            rjTextBox2.FontLostFocused = null;
            rjTextBox2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox2.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox2.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox2.Location = new System.Drawing.Point(10, 21);
            rjTextBox2.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox2.MaxLenghtText = 15;
            rjTextBox2.Multiline = false;
            rjTextBox2.Name = "rjTextBox2";
            rjTextBox2.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox2.PasswordChar = false;
            rjTextBox2.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox2.PlaceholderText = "0,00";
            rjTextBox2.SelectAllFocus = true;
            rjTextBox2.Size = new System.Drawing.Size(180, 35);
            rjTextBox2.TabIndex = 0;
            rjTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox2.Texts = "";
            rjTextBox2.UnderlinedStyle = true;
            rjTextBox2.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox18
            // 
            groupBox18.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox18.Controls.Add(rjTextBox6);
            groupBox18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox18.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox18.Location = new System.Drawing.Point(222, 22);
            groupBox18.Margin = new System.Windows.Forms.Padding(0);
            groupBox18.Name = "groupBox18";
            groupBox18.Padding = new System.Windows.Forms.Padding(0);
            groupBox18.Size = new System.Drawing.Size(200, 62);
            groupBox18.TabIndex = 1;
            groupBox18.TabStop = false;
            groupBox18.Text = "Precio Venta";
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
            rjTextBox6.DataBindings.Add("Texts", this.bsDatos, "PrecioVenta", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "");
            rjTextBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox6.FontFocused = null;
            rjTextBox6.FontLostFocused = null;
            rjTextBox6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox6.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox6.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox6.Location = new System.Drawing.Point(10, 21);
            rjTextBox6.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox6.MaxLenghtText = 15;
            rjTextBox6.Multiline = false;
            rjTextBox6.Name = "rjTextBox6";
            rjTextBox6.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox6.PasswordChar = false;
            rjTextBox6.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox6.PlaceholderText = "0,00";
            rjTextBox6.SelectAllFocus = true;
            rjTextBox6.Size = new System.Drawing.Size(180, 35);
            rjTextBox6.TabIndex = 0;
            rjTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox6.Texts = "";
            rjTextBox6.UnderlinedStyle = true;
            rjTextBox6.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox4.Controls.Add(cboTIva);
            groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox4.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox4.Location = new System.Drawing.Point(432, 22);
            groupBox4.Margin = new System.Windows.Forms.Padding(0);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(0);
            groupBox4.Size = new System.Drawing.Size(200, 62);
            groupBox4.TabIndex = 2;
            groupBox4.TabStop = false;
            groupBox4.Text = "Tipo IVA";
            // 
            // cboTIva
            // 
            cboTIva.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboTIva.DataBindings.Add("SelectedValue", this.bsDatos, "CodeIva", true);
            cboTIva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTIva.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTIva.FormattingEnabled = true;
            cboTIva.Location = new System.Drawing.Point(10, 26);
            cboTIva.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboTIva.Name = "cboTIva";
            cboTIva.Size = new System.Drawing.Size(180, 24);
            cboTIva.TabIndex = 0;
            cboTIva.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox17
            // 
            groupBox17.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox17.Controls.Add(rjTextBox5);
            groupBox17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox17.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox17.Location = new System.Drawing.Point(12, 90);
            groupBox17.Margin = new System.Windows.Forms.Padding(0);
            groupBox17.Name = "groupBox17";
            groupBox17.Padding = new System.Windows.Forms.Padding(0);
            groupBox17.Size = new System.Drawing.Size(200, 62);
            groupBox17.TabIndex = 3;
            groupBox17.TabStop = false;
            groupBox17.Text = "Dto. Línea %";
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
            rjTextBox5.DataBindings.Add("Texts", this.bsDatos, "DtoLinea", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "");
            rjTextBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox5.FontFocused = null;
            rjTextBox5.FontLostFocused = null;
            rjTextBox5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox5.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox5.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox5.Location = new System.Drawing.Point(10, 21);
            rjTextBox5.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox5.MaxLenghtText = 15;
            rjTextBox5.Multiline = false;
            rjTextBox5.Name = "rjTextBox5";
            rjTextBox5.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox5.PasswordChar = false;
            rjTextBox5.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox5.PlaceholderText = "0,00";
            rjTextBox5.SelectAllFocus = true;
            rjTextBox5.Size = new System.Drawing.Size(180, 35);
            rjTextBox5.TabIndex = 0;
            rjTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox5.Texts = "";
            rjTextBox5.UnderlinedStyle = true;
            rjTextBox5.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox11
            // 
            groupBox11.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox11.Controls.Add(rjTextBox3);
            groupBox11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox11.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox11.Location = new System.Drawing.Point(222, 90);
            groupBox11.Margin = new System.Windows.Forms.Padding(0);
            groupBox11.Name = "groupBox11";
            groupBox11.Padding = new System.Windows.Forms.Padding(0);
            groupBox11.Size = new System.Drawing.Size(200, 62);
            groupBox11.TabIndex = 4;
            groupBox11.TabStop = false;
            groupBox11.Text = "Margen %";
            // 
            // rjTextBox3
            // 
            rjTextBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox3.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox3.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox3.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox3.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox3.BorderRadius = 0;
            rjTextBox3.BorderSize = 2;
            rjTextBox3.DataBindings.Add("Texts", this.bsDatos, "Margen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "");
            rjTextBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox3.FontFocused = null;
            rjTextBox3.FontLostFocused = null;
            rjTextBox3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox3.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox3.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox3.Location = new System.Drawing.Point(10, 21);
            rjTextBox3.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox3.MaxLenghtText = 15;
            rjTextBox3.Multiline = false;
            rjTextBox3.Name = "rjTextBox3";
            rjTextBox3.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox3.PasswordChar = false;
            rjTextBox3.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox3.PlaceholderText = "0,00";
            rjTextBox3.SelectAllFocus = true;
            rjTextBox3.Size = new System.Drawing.Size(180, 35);
            rjTextBox3.TabIndex = 0;
            rjTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox3.Texts = "";
            rjTextBox3.UnderlinedStyle = true;
            rjTextBox3.KeyUp += RJTXT_KeyUp;
            // 
            // Image
            // 
            Image.BackColor = System.Drawing.Color.White;
            Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Image.Location = new System.Drawing.Point(665, 118);
            Image.Name = "Image";
            Image.Size = new System.Drawing.Size(210, 210);
            Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            Image.TabIndex = 0;
            Image.TabStop = false;
            // 
            // label10
            // 
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.DimGray;
            label10.Location = new System.Drawing.Point(665, 348);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(210, 40);
            label10.TabIndex = 4;
            label10.Text = "Familias de Ventas y de Compras obligatorias.";
            label10.Click += label10_Click;
            // 
            // Logistica
            // 
            Logistica.BackColor = System.Drawing.Color.WhiteSmoke;
            Logistica.Controls.Add(groupBox35);
            Logistica.Controls.Add(groupBox36);
            Logistica.Location = new System.Drawing.Point(4, 5);
            Logistica.Margin = new System.Windows.Forms.Padding(0);
            Logistica.Name = "Logistica";
            Logistica.Padding = new System.Windows.Forms.Padding(3);
            Logistica.Size = new System.Drawing.Size(887, 603);
            Logistica.TabIndex = 1;
            Logistica.Text = "Logística";
            // 
            // groupBox35
            // 
            groupBox35.Controls.Add(groupBox2);
            groupBox35.Controls.Add(groupBox8);
            groupBox35.Controls.Add(groupBox10);
            groupBox35.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox35.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox35.Location = new System.Drawing.Point(10, 8);
            groupBox35.Margin = new System.Windows.Forms.Padding(0);
            groupBox35.Name = "groupBox35";
            groupBox35.Padding = new System.Windows.Forms.Padding(6);
            groupBox35.Size = new System.Drawing.Size(865, 95);
            groupBox35.TabIndex = 0;
            groupBox35.TabStop = false;
            groupBox35.Text = "Almacén y embalaje";
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox2.Controls.Add(cboAlmacen);
            groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox2.Location = new System.Drawing.Point(12, 22);
            groupBox2.Margin = new System.Windows.Forms.Padding(0);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(0);
            groupBox2.Size = new System.Drawing.Size(260, 62);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "Almacén por defecto";
            // 
            // cboAlmacen
            // 
            cboAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboAlmacen.DataBindings.Add("SelectedValue", this.bsDatos, "CodeAlmacenDefecto", true);
            cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboAlmacen.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboAlmacen.FormattingEnabled = true;
            cboAlmacen.Location = new System.Drawing.Point(10, 26);
            cboAlmacen.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            cboAlmacen.Name = "cboAlmacen";
            cboAlmacen.Size = new System.Drawing.Size(240, 24);
            cboAlmacen.TabIndex = 0;
            cboAlmacen.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox8
            // 
            groupBox8.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox8.Controls.Add(rjTextBox12);
            groupBox8.Controls.Add(rjTextBox11);
            groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox8.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox8.Location = new System.Drawing.Point(282, 22);
            groupBox8.Margin = new System.Windows.Forms.Padding(0);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new System.Windows.Forms.Padding(0);
            groupBox8.Size = new System.Drawing.Size(280, 62);
            groupBox8.TabIndex = 1;
            groupBox8.TabStop = false;
            groupBox8.Text = "Unidades por caja / Cajas por palet";
            // 
            // rjTextBox12
            // 
            rjTextBox12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox12.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox12.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox12.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox12.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox12.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox12.BorderRadius = 0;
            rjTextBox12.BorderSize = 2;
            rjTextBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox12.FontFocused = null;
            rjTextBox12.FontLostFocused = null;
            rjTextBox12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox12.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox12.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox12.Location = new System.Drawing.Point(10, 21);
            rjTextBox12.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox12.MaxLenghtText = 10;
            rjTextBox12.Multiline = false;
            rjTextBox12.Name = "rjTextBox12";
            rjTextBox12.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox12.PasswordChar = false;
            rjTextBox12.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox12.PlaceholderText = "Uds./caja";
            rjTextBox12.SelectAllFocus = true;
            rjTextBox12.Size = new System.Drawing.Size(125, 35);
            rjTextBox12.TabIndex = 0;
            rjTextBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox12.Texts = "";
            rjTextBox12.UnderlinedStyle = true;
            rjTextBox12.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox11
            // 
            rjTextBox11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox11.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox11.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox11.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox11.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox11.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox11.BorderRadius = 0;
            rjTextBox11.BorderSize = 2;
            rjTextBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox11.FontFocused = null;
            rjTextBox11.FontLostFocused = null;
            rjTextBox11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox11.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox11.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox11.Location = new System.Drawing.Point(145, 21);
            rjTextBox11.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox11.MaxLenghtText = 10;
            rjTextBox11.Multiline = false;
            rjTextBox11.Name = "rjTextBox11";
            rjTextBox11.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox11.PasswordChar = false;
            rjTextBox11.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox11.PlaceholderText = "Cajas/palet";
            rjTextBox11.SelectAllFocus = true;
            rjTextBox11.Size = new System.Drawing.Size(125, 35);
            rjTextBox11.TabIndex = 1;
            rjTextBox11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox11.Texts = "";
            rjTextBox11.UnderlinedStyle = true;
            rjTextBox11.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox10
            // 
            groupBox10.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox10.Controls.Add(rjTextBox1);
            groupBox10.Controls.Add(rjTextBox7);
            groupBox10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox10.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox10.Location = new System.Drawing.Point(572, 22);
            groupBox10.Margin = new System.Windows.Forms.Padding(0);
            groupBox10.Name = "groupBox10";
            groupBox10.Padding = new System.Windows.Forms.Padding(0);
            groupBox10.Size = new System.Drawing.Size(280, 62);
            groupBox10.TabIndex = 2;
            groupBox10.TabStop = false;
            groupBox10.Text = "Peso neto / Peso bruto (kg)";
            // 
            // rjTextBox1
            // 
            rjTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox1.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox1.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox1.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox1.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox1.BorderRadius = 0;
            rjTextBox1.BorderSize = 2;
            rjTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox1.FontFocused = null;
            rjTextBox1.FontLostFocused = null;
            rjTextBox1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox1.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox1.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox1.Location = new System.Drawing.Point(10, 21);
            rjTextBox1.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox1.MaxLenghtText = 10;
            rjTextBox1.Multiline = false;
            rjTextBox1.Name = "rjTextBox1";
            rjTextBox1.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox1.PasswordChar = false;
            rjTextBox1.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox1.PlaceholderText = "Neto";
            rjTextBox1.SelectAllFocus = true;
            rjTextBox1.Size = new System.Drawing.Size(125, 35);
            rjTextBox1.TabIndex = 0;
            rjTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox1.Texts = "";
            rjTextBox1.UnderlinedStyle = true;
            rjTextBox1.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox7
            // 
            rjTextBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox7.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox7.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox7.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox7.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox7.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox7.BorderRadius = 0;
            rjTextBox7.BorderSize = 2;
            rjTextBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox7.FontFocused = null;
            rjTextBox7.FontLostFocused = null;
            rjTextBox7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox7.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox7.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox7.Location = new System.Drawing.Point(145, 21);
            rjTextBox7.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox7.MaxLenghtText = 10;
            rjTextBox7.Multiline = false;
            rjTextBox7.Name = "rjTextBox7";
            rjTextBox7.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox7.PasswordChar = false;
            rjTextBox7.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox7.PlaceholderText = "Bruto";
            rjTextBox7.SelectAllFocus = true;
            rjTextBox7.Size = new System.Drawing.Size(125, 35);
            rjTextBox7.TabIndex = 1;
            rjTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox7.Texts = "";
            rjTextBox7.UnderlinedStyle = true;
            rjTextBox7.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox36
            // 
            groupBox36.Controls.Add(groupBox5);
            groupBox36.Controls.Add(groupBox19);
            groupBox36.Controls.Add(checkBox2);
            groupBox36.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox36.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox36.Location = new System.Drawing.Point(10, 110);
            groupBox36.Margin = new System.Windows.Forms.Padding(0);
            groupBox36.Name = "groupBox36";
            groupBox36.Padding = new System.Windows.Forms.Padding(6);
            groupBox36.Size = new System.Drawing.Size(865, 175);
            groupBox36.TabIndex = 1;
            groupBox36.TabStop = false;
            groupBox36.Text = "Medidas y ubicación";
            // 
            // groupBox5
            // 
            groupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox5.Controls.Add(rjTextBox15);
            groupBox5.Controls.Add(rjTextBox8);
            groupBox5.Controls.Add(rjTextBox13);
            groupBox5.Controls.Add(rjTextBox14);
            groupBox5.Controls.Add(rjTextBox16);
            groupBox5.Controls.Add(rjTextBox4);
            groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox5.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox5.Location = new System.Drawing.Point(12, 22);
            groupBox5.Margin = new System.Windows.Forms.Padding(0);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(0);
            groupBox5.Size = new System.Drawing.Size(420, 140);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "Medidas en cm (largo / ancho / alto): artículo y embalaje";
            // 
            // rjTextBox15
            // 
            rjTextBox15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox15.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox15.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox15.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox15.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox15.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox15.BorderRadius = 0;
            rjTextBox15.BorderSize = 2;
            rjTextBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox15.FontFocused = null;
            rjTextBox15.FontLostFocused = null;
            rjTextBox15.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox15.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox15.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox15.Location = new System.Drawing.Point(10, 24);
            rjTextBox15.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox15.MaxLenghtText = 10;
            rjTextBox15.Multiline = false;
            rjTextBox15.Name = "rjTextBox15";
            rjTextBox15.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox15.PasswordChar = false;
            rjTextBox15.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox15.PlaceholderText = "Largo";
            rjTextBox15.SelectAllFocus = true;
            rjTextBox15.Size = new System.Drawing.Size(125, 35);
            rjTextBox15.TabIndex = 0;
            rjTextBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox15.Texts = "";
            rjTextBox15.UnderlinedStyle = true;
            rjTextBox15.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox8
            // 
            rjTextBox8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox8.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox8.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox8.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox8.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox8.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox8.BorderRadius = 0;
            rjTextBox8.BorderSize = 2;
            rjTextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox8.FontFocused = null;
            rjTextBox8.FontLostFocused = null;
            rjTextBox8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox8.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox8.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox8.Location = new System.Drawing.Point(145, 24);
            rjTextBox8.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox8.MaxLenghtText = 10;
            rjTextBox8.Multiline = false;
            rjTextBox8.Name = "rjTextBox8";
            rjTextBox8.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox8.PasswordChar = false;
            rjTextBox8.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox8.PlaceholderText = "Ancho";
            rjTextBox8.SelectAllFocus = true;
            rjTextBox8.Size = new System.Drawing.Size(125, 35);
            rjTextBox8.TabIndex = 1;
            rjTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox8.Texts = "";
            rjTextBox8.UnderlinedStyle = true;
            rjTextBox8.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox13
            // 
            rjTextBox13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox13.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox13.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox13.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox13.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox13.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox13.BorderRadius = 0;
            rjTextBox13.BorderSize = 2;
            rjTextBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox13.FontFocused = null;
            rjTextBox13.FontLostFocused = null;
            rjTextBox13.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox13.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox13.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox13.Location = new System.Drawing.Point(280, 24);
            rjTextBox13.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox13.MaxLenghtText = 10;
            rjTextBox13.Multiline = false;
            rjTextBox13.Name = "rjTextBox13";
            rjTextBox13.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox13.PasswordChar = false;
            rjTextBox13.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox13.PlaceholderText = "Alto";
            rjTextBox13.SelectAllFocus = true;
            rjTextBox13.Size = new System.Drawing.Size(125, 35);
            rjTextBox13.TabIndex = 2;
            rjTextBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox13.Texts = "";
            rjTextBox13.UnderlinedStyle = true;
            rjTextBox13.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox14
            // 
            rjTextBox14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox14.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox14.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox14.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox14.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox14.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox14.BorderRadius = 0;
            rjTextBox14.BorderSize = 2;
            rjTextBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox14.FontFocused = null;
            rjTextBox14.FontLostFocused = null;
            rjTextBox14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox14.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox14.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox14.Location = new System.Drawing.Point(10, 79);
            rjTextBox14.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox14.MaxLenghtText = 10;
            rjTextBox14.Multiline = false;
            rjTextBox14.Name = "rjTextBox14";
            rjTextBox14.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox14.PasswordChar = false;
            rjTextBox14.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox14.PlaceholderText = "Largo embalaje";
            rjTextBox14.SelectAllFocus = true;
            rjTextBox14.Size = new System.Drawing.Size(125, 35);
            rjTextBox14.TabIndex = 3;
            rjTextBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox14.Texts = "";
            rjTextBox14.UnderlinedStyle = true;
            rjTextBox14.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox16
            // 
            rjTextBox16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox16.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox16.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox16.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox16.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox16.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox16.BorderRadius = 0;
            rjTextBox16.BorderSize = 2;
            rjTextBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox16.FontFocused = null;
            rjTextBox16.FontLostFocused = null;
            rjTextBox16.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox16.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox16.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox16.Location = new System.Drawing.Point(145, 79);
            rjTextBox16.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox16.MaxLenghtText = 10;
            rjTextBox16.Multiline = false;
            rjTextBox16.Name = "rjTextBox16";
            rjTextBox16.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox16.PasswordChar = false;
            rjTextBox16.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox16.PlaceholderText = "Ancho embalaje";
            rjTextBox16.SelectAllFocus = true;
            rjTextBox16.Size = new System.Drawing.Size(125, 35);
            rjTextBox16.TabIndex = 4;
            rjTextBox16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox16.Texts = "";
            rjTextBox16.UnderlinedStyle = true;
            rjTextBox16.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox4
            // 
            rjTextBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox4.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox4.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox4.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox4.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox4.BorderRadius = 0;
            rjTextBox4.BorderSize = 2;
            rjTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox4.FontFocused = null;
            rjTextBox4.FontLostFocused = null;
            rjTextBox4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox4.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox4.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox4.Location = new System.Drawing.Point(280, 79);
            rjTextBox4.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox4.MaxLenghtText = 10;
            rjTextBox4.Multiline = false;
            rjTextBox4.Name = "rjTextBox4";
            rjTextBox4.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox4.PasswordChar = false;
            rjTextBox4.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox4.PlaceholderText = "Alto embalaje";
            rjTextBox4.SelectAllFocus = true;
            rjTextBox4.Size = new System.Drawing.Size(125, 35);
            rjTextBox4.TabIndex = 5;
            rjTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rjTextBox4.Texts = "";
            rjTextBox4.UnderlinedStyle = true;
            rjTextBox4.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox19
            // 
            groupBox19.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox19.Controls.Add(rjTextBox17);
            groupBox19.Controls.Add(rjTextBox18);
            groupBox19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox19.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox19.Location = new System.Drawing.Point(442, 22);
            groupBox19.Margin = new System.Windows.Forms.Padding(0);
            groupBox19.Name = "groupBox19";
            groupBox19.Padding = new System.Windows.Forms.Padding(0);
            groupBox19.Size = new System.Drawing.Size(280, 62);
            groupBox19.TabIndex = 1;
            groupBox19.TabStop = false;
            groupBox19.Text = "Ubicación (pasillo / estante)";
            // 
            // rjTextBox17
            // 
            rjTextBox17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox17.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox17.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox17.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox17.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox17.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox17.BorderRadius = 0;
            rjTextBox17.BorderSize = 2;
            rjTextBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox17.FontFocused = null;
            rjTextBox17.FontLostFocused = null;
            rjTextBox17.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox17.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox17.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox17.Location = new System.Drawing.Point(10, 21);
            rjTextBox17.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox17.MaxLenghtText = 10;
            rjTextBox17.Multiline = false;
            rjTextBox17.Name = "rjTextBox17";
            rjTextBox17.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox17.PasswordChar = false;
            rjTextBox17.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox17.PlaceholderText = "Pasillo";
            rjTextBox17.SelectAllFocus = true;
            rjTextBox17.Size = new System.Drawing.Size(125, 35);
            rjTextBox17.TabIndex = 0;
            rjTextBox17.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox17.Texts = "";
            rjTextBox17.UnderlinedStyle = true;
            rjTextBox17.KeyUp += RJTXT_KeyUp;
            // 
            // rjTextBox18
            // 
            rjTextBox18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox18.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox18.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox18.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox18.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox18.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox18.BorderRadius = 0;
            rjTextBox18.BorderSize = 2;
            rjTextBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox18.FontFocused = null;
            rjTextBox18.FontLostFocused = null;
            rjTextBox18.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox18.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox18.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox18.Location = new System.Drawing.Point(145, 21);
            rjTextBox18.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox18.MaxLenghtText = 10;
            rjTextBox18.Multiline = false;
            rjTextBox18.Name = "rjTextBox18";
            rjTextBox18.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox18.PasswordChar = false;
            rjTextBox18.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox18.PlaceholderText = "Estante";
            rjTextBox18.SelectAllFocus = true;
            rjTextBox18.Size = new System.Drawing.Size(125, 35);
            rjTextBox18.TabIndex = 1;
            rjTextBox18.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox18.Texts = "";
            rjTextBox18.UnderlinedStyle = true;
            rjTextBox18.KeyUp += RJTXT_KeyUp;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox2.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            checkBox2.Location = new System.Drawing.Point(452, 100);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(150, 24);
            checkBox2.TabIndex = 2;
            checkBox2.Text = "Controla stock";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // Albaranes
            // 
            Albaranes.BackColor = System.Drawing.Color.WhiteSmoke;
            Albaranes.Controls.Add(groupBox30);
            Albaranes.Location = new System.Drawing.Point(4, 5);
            Albaranes.Margin = new System.Windows.Forms.Padding(0);
            Albaranes.Name = "Albaranes";
            Albaranes.Padding = new System.Windows.Forms.Padding(3);
            Albaranes.Size = new System.Drawing.Size(887, 603);
            Albaranes.TabIndex = 2;
            Albaranes.Text = "Albaranes";
            // 
            // groupBox30
            // 
            groupBox30.Controls.Add(dtgVentas);
            groupBox30.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox30.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox30.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox30.Location = new System.Drawing.Point(3, 3);
            groupBox30.Margin = new System.Windows.Forms.Padding(0);
            groupBox30.Name = "groupBox30";
            groupBox30.Padding = new System.Windows.Forms.Padding(6);
            groupBox30.Size = new System.Drawing.Size(881, 597);
            groupBox30.TabIndex = 0;
            groupBox30.TabStop = false;
            groupBox30.Text = "Albaranes de venta del artículo";
            // 
            // dtgVentas
            // 
            dtgVentas.AllowUserToAddRows = false;
            dtgVentas.AllowUserToDeleteRows = false;
            dtgVentas.AllowUserToResizeRows = false;
            dtgVentas.BackgroundColor = System.Drawing.Color.White;
            dtgVentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgVentas.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtgVentas.MultiSelect = false;
            dtgVentas.Name = "dtgVentas";
            dtgVentas.ReadOnly = true;
            dtgVentas.RowHeadersVisible = false;
            dtgVentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgVentas.TabIndex = 0;
            // 
            // Entradas
            // 
            Entradas.BackColor = System.Drawing.Color.WhiteSmoke;
            Entradas.Controls.Add(groupBox29);
            Entradas.Location = new System.Drawing.Point(4, 5);
            Entradas.Margin = new System.Windows.Forms.Padding(0);
            Entradas.Name = "Entradas";
            Entradas.Padding = new System.Windows.Forms.Padding(3);
            Entradas.Size = new System.Drawing.Size(887, 603);
            Entradas.TabIndex = 3;
            Entradas.Text = "Entradas";
            // 
            // groupBox29
            // 
            groupBox29.Controls.Add(dtgCompras);
            groupBox29.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox29.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox29.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox29.Location = new System.Drawing.Point(3, 3);
            groupBox29.Margin = new System.Windows.Forms.Padding(0);
            groupBox29.Name = "groupBox29";
            groupBox29.Padding = new System.Windows.Forms.Padding(6);
            groupBox29.Size = new System.Drawing.Size(881, 597);
            groupBox29.TabIndex = 0;
            groupBox29.TabStop = false;
            groupBox29.Text = "Albaranes de compra (entradas) del artículo";
            // 
            // dtgCompras
            // 
            dtgCompras.AllowUserToAddRows = false;
            dtgCompras.AllowUserToDeleteRows = false;
            dtgCompras.AllowUserToResizeRows = false;
            dtgCompras.BackgroundColor = System.Drawing.Color.White;
            dtgCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgCompras.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtgCompras.MultiSelect = false;
            dtgCompras.Name = "dtgCompras";
            dtgCompras.ReadOnly = true;
            dtgCompras.RowHeadersVisible = false;
            dtgCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgCompras.TabIndex = 0;
            // 
            // tabCompuestos
            // 
            tabCompuestos.BackColor = System.Drawing.Color.WhiteSmoke;
            tabCompuestos.Controls.Add(btnNewCompuesto);
            tabCompuestos.Controls.Add(btnEditCompuesto);
            tabCompuestos.Controls.Add(btnDeleteCompuesto);
            tabCompuestos.Controls.Add(label6);
            tabCompuestos.Controls.Add(groupBox31);
            tabCompuestos.Controls.Add(tableLayoutPanel1);
            tabCompuestos.Location = new System.Drawing.Point(4, 5);
            tabCompuestos.Margin = new System.Windows.Forms.Padding(0);
            tabCompuestos.Name = "tabCompuestos";
            tabCompuestos.Padding = new System.Windows.Forms.Padding(3);
            tabCompuestos.Size = new System.Drawing.Size(887, 603);
            tabCompuestos.TabIndex = 4;
            tabCompuestos.Text = "Compuestos";
            // 
            // btnNewCompuesto
            // 
            btnNewCompuesto.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnNewCompuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNewCompuesto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnNewCompuesto.FlatAppearance.BorderSize = 0;
            btnNewCompuesto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnNewCompuesto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnNewCompuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNewCompuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnNewCompuesto.ForeColor = System.Drawing.Color.White;
            btnNewCompuesto.IconChar = FontAwesome.Sharp.IconChar.FileImport;
            btnNewCompuesto.IconColor = System.Drawing.Color.White;
            btnNewCompuesto.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnNewCompuesto.IconSize = 28;
            btnNewCompuesto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNewCompuesto.Location = new System.Drawing.Point(10, 8);
            btnNewCompuesto.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnNewCompuesto.Name = "btnNewCompuesto";
            btnNewCompuesto.Size = new System.Drawing.Size(140, 40);
            btnNewCompuesto.TabIndex = 0;
            btnNewCompuesto.TabStop = false;
            btnNewCompuesto.Text = "Nuevo";
            btnNewCompuesto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnNewCompuesto.UseCompatibleTextRendering = true;
            btnNewCompuesto.UseVisualStyleBackColor = false;
            btnNewCompuesto.Click += btnNewCompuesto_Click;
            // 
            // btnEditCompuesto
            // 
            btnEditCompuesto.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnEditCompuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEditCompuesto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnEditCompuesto.FlatAppearance.BorderSize = 0;
            btnEditCompuesto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnEditCompuesto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnEditCompuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEditCompuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnEditCompuesto.ForeColor = System.Drawing.Color.White;
            btnEditCompuesto.IconChar = FontAwesome.Sharp.IconChar.FileAlt;
            btnEditCompuesto.IconColor = System.Drawing.Color.White;
            btnEditCompuesto.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnEditCompuesto.IconSize = 28;
            btnEditCompuesto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEditCompuesto.Location = new System.Drawing.Point(155, 8);
            btnEditCompuesto.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnEditCompuesto.Name = "btnEditCompuesto";
            btnEditCompuesto.Size = new System.Drawing.Size(140, 40);
            btnEditCompuesto.TabIndex = 1;
            btnEditCompuesto.TabStop = false;
            btnEditCompuesto.Text = "Modificar";
            btnEditCompuesto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnEditCompuesto.UseCompatibleTextRendering = true;
            btnEditCompuesto.UseVisualStyleBackColor = false;
            btnEditCompuesto.Click += btnEditCompuesto_Click;
            // 
            // btnDeleteCompuesto
            // 
            btnDeleteCompuesto.BackColor = System.Drawing.Color.FromArgb(6, 80, 129);
            btnDeleteCompuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDeleteCompuesto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnDeleteCompuesto.FlatAppearance.BorderSize = 0;
            btnDeleteCompuesto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btnDeleteCompuesto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            btnDeleteCompuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteCompuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnDeleteCompuesto.ForeColor = System.Drawing.Color.White;
            btnDeleteCompuesto.IconChar = FontAwesome.Sharp.IconChar.Trash;
            btnDeleteCompuesto.IconColor = System.Drawing.Color.White;
            btnDeleteCompuesto.IconFont = FontAwesome.Sharp.IconFont.Solid;
            btnDeleteCompuesto.IconSize = 28;
            btnDeleteCompuesto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDeleteCompuesto.Location = new System.Drawing.Point(300, 8);
            btnDeleteCompuesto.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            btnDeleteCompuesto.Name = "btnDeleteCompuesto";
            btnDeleteCompuesto.Size = new System.Drawing.Size(140, 40);
            btnDeleteCompuesto.TabIndex = 2;
            btnDeleteCompuesto.TabStop = false;
            btnDeleteCompuesto.Text = "Eliminar";
            btnDeleteCompuesto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnDeleteCompuesto.UseCompatibleTextRendering = true;
            btnDeleteCompuesto.UseVisualStyleBackColor = false;
            btnDeleteCompuesto.Click += btnDeleteCompuesto_Click;
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.DimGray;
            label6.Location = new System.Drawing.Point(455, 20);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(400, 20);
            label6.TabIndex = 3;
            label6.Text = "Doble clic en un componente para modificarlo.";
            label6.Click += label6_Click;
            // 
            // groupBox31
            // 
            groupBox31.Controls.Add(dtgCompuestos);
            groupBox31.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox31.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox31.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox31.Location = new System.Drawing.Point(10, 55);
            groupBox31.Margin = new System.Windows.Forms.Padding(0);
            groupBox31.Name = "groupBox31";
            groupBox31.Padding = new System.Windows.Forms.Padding(6);
            groupBox31.Size = new System.Drawing.Size(865, 450);
            groupBox31.TabIndex = 4;
            groupBox31.TabStop = false;
            groupBox31.Text = "Componentes del artículo";
            // 
            // dtgCompuestos
            // 
            dtgCompuestos.AllowUserToAddRows = false;
            dtgCompuestos.AllowUserToDeleteRows = false;
            dtgCompuestos.AllowUserToResizeRows = false;
            dtgCompuestos.BackgroundColor = System.Drawing.Color.White;
            dtgCompuestos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgCompuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgCompuestos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtgCompuestos.MultiSelect = false;
            dtgCompuestos.Name = "dtgCompuestos";
            dtgCompuestos.ReadOnly = true;
            dtgCompuestos.RowHeadersVisible = false;
            dtgCompuestos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgCompuestos.TabIndex = 0;
            dtgCompuestos.SelectionChanged += dtgCompuestos_SelectionChanged;
            dtgCompuestos.DoubleClick += dtgCompuestos_DoubleClick;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            tableLayoutPanel1.Controls.Add(groupBox7, 0, 0);
            tableLayoutPanel1.Controls.Add(groupBox26, 1, 0);
            tableLayoutPanel1.Controls.Add(groupBox27, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(10, 515);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(865, 72);
            tableLayoutPanel1.TabIndex = 5;
            tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
            // 
            // groupBox7
            // 
            groupBox7.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox7.Controls.Add(txtPVP);
            groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox7.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox7.Location = new System.Drawing.Point(3, 3);
            groupBox7.Margin = new System.Windows.Forms.Padding(0);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new System.Windows.Forms.Padding(0);
            groupBox7.Size = new System.Drawing.Size(282, 66);
            groupBox7.TabIndex = 0;
            groupBox7.TabStop = false;
            groupBox7.Text = "PVP Compuesto";
            groupBox7.Enter += groupBox7_Enter;
            // 
            // txtPVP
            // 
            txtPVP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPVP.BackColor = System.Drawing.Color.WhiteSmoke;
            txtPVP.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtPVP.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtPVP.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtPVP.BorderFocusColor = System.Drawing.Color.HotPink;
            txtPVP.BorderRadius = 0;
            txtPVP.BorderSize = 2;
            txtPVP.DataBindings.Add("Texts", this.bsDatosCompuestosTotales, "PVP", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            txtPVP.Enabled = false;
            txtPVP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPVP.FontFocused = null;
            txtPVP.FontLostFocused = null;
            txtPVP.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtPVP.FRColorFocus = System.Drawing.Color.Black;
            txtPVP.FRColorLosFocus = System.Drawing.Color.Black;
            txtPVP.Location = new System.Drawing.Point(10, 24);
            txtPVP.Margin = new System.Windows.Forms.Padding(4);
            txtPVP.MaxLenghtText = 15;
            txtPVP.Multiline = false;
            txtPVP.Name = "txtPVP";
            txtPVP.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtPVP.PasswordChar = false;
            txtPVP.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtPVP.PlaceholderText = "";
            txtPVP.SelectAllFocus = true;
            txtPVP.Size = new System.Drawing.Size(260, 35);
            txtPVP.TabIndex = 0;
            txtPVP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPVP.Texts = "";
            txtPVP.UnderlinedStyle = true;
            // 
            // groupBox26
            // 
            groupBox26.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox26.Controls.Add(txtMargenUC);
            groupBox26.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox26.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox26.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox26.Location = new System.Drawing.Point(291, 3);
            groupBox26.Margin = new System.Windows.Forms.Padding(0);
            groupBox26.Name = "groupBox26";
            groupBox26.Padding = new System.Windows.Forms.Padding(0);
            groupBox26.Size = new System.Drawing.Size(282, 66);
            groupBox26.TabIndex = 1;
            groupBox26.TabStop = false;
            groupBox26.Text = "Margen s/ Último Coste %";
            // 
            // txtMargenUC
            // 
            txtMargenUC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtMargenUC.BackColor = System.Drawing.Color.WhiteSmoke;
            txtMargenUC.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtMargenUC.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtMargenUC.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtMargenUC.BorderFocusColor = System.Drawing.Color.HotPink;
            txtMargenUC.BorderRadius = 0;
            txtMargenUC.BorderSize = 2;
            txtMargenUC.DataBindings.Add("Texts", this.bsDatosCompuestosTotales, "MargenUC", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            txtMargenUC.Enabled = false;
            txtMargenUC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMargenUC.FontFocused = null;
            txtMargenUC.FontLostFocused = null;
            txtMargenUC.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtMargenUC.FRColorFocus = System.Drawing.Color.Black;
            txtMargenUC.FRColorLosFocus = System.Drawing.Color.Black;
            txtMargenUC.Location = new System.Drawing.Point(10, 24);
            txtMargenUC.Margin = new System.Windows.Forms.Padding(4);
            txtMargenUC.MaxLenghtText = 15;
            txtMargenUC.Multiline = false;
            txtMargenUC.Name = "txtMargenUC";
            txtMargenUC.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtMargenUC.PasswordChar = false;
            txtMargenUC.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtMargenUC.PlaceholderText = "";
            txtMargenUC.SelectAllFocus = true;
            txtMargenUC.Size = new System.Drawing.Size(260, 35);
            txtMargenUC.TabIndex = 0;
            txtMargenUC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtMargenUC.Texts = "";
            txtMargenUC.UnderlinedStyle = true;
            // 
            // groupBox27
            // 
            groupBox27.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox27.Controls.Add(txtMargenPVP);
            groupBox27.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox27.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox27.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox27.Location = new System.Drawing.Point(579, 3);
            groupBox27.Margin = new System.Windows.Forms.Padding(0);
            groupBox27.Name = "groupBox27";
            groupBox27.Padding = new System.Windows.Forms.Padding(0);
            groupBox27.Size = new System.Drawing.Size(282, 66);
            groupBox27.TabIndex = 2;
            groupBox27.TabStop = false;
            groupBox27.Text = "Margen s/ PVP %";
            // 
            // txtMargenPVP
            // 
            txtMargenPVP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtMargenPVP.BackColor = System.Drawing.Color.WhiteSmoke;
            txtMargenPVP.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtMargenPVP.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtMargenPVP.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtMargenPVP.BorderFocusColor = System.Drawing.Color.HotPink;
            txtMargenPVP.BorderRadius = 0;
            txtMargenPVP.BorderSize = 2;
            txtMargenPVP.DataBindings.Add("Texts", this.bsDatosCompuestosTotales, "MargenPVP", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            txtMargenPVP.Enabled = false;
            txtMargenPVP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtMargenPVP.FontFocused = null;
            txtMargenPVP.FontLostFocused = null;
            txtMargenPVP.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtMargenPVP.FRColorFocus = System.Drawing.Color.Black;
            txtMargenPVP.FRColorLosFocus = System.Drawing.Color.Black;
            txtMargenPVP.Location = new System.Drawing.Point(10, 24);
            txtMargenPVP.Margin = new System.Windows.Forms.Padding(4);
            txtMargenPVP.MaxLenghtText = 15;
            txtMargenPVP.Multiline = false;
            txtMargenPVP.Name = "txtMargenPVP";
            txtMargenPVP.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtMargenPVP.PasswordChar = false;
            txtMargenPVP.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtMargenPVP.PlaceholderText = "";
            txtMargenPVP.SelectAllFocus = true;
            txtMargenPVP.Size = new System.Drawing.Size(260, 35);
            txtMargenPVP.TabIndex = 0;
            txtMargenPVP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtMargenPVP.Texts = "";
            txtMargenPVP.UnderlinedStyle = true;
            // 
            // Observaciones
            // 
            Observaciones.BackColor = System.Drawing.Color.WhiteSmoke;
            Observaciones.Controls.Add(groupBox28);
            Observaciones.Controls.Add(groupBox25);
            Observaciones.Controls.Add(groupBox37);
            Observaciones.Controls.Add(checkBox1);
            Observaciones.Location = new System.Drawing.Point(4, 5);
            Observaciones.Margin = new System.Windows.Forms.Padding(0);
            Observaciones.Name = "Observaciones";
            Observaciones.Padding = new System.Windows.Forms.Padding(3);
            Observaciones.Size = new System.Drawing.Size(887, 603);
            Observaciones.TabIndex = 5;
            Observaciones.Text = "Observaciones";
            // 
            // groupBox28
            // 
            groupBox28.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox28.Controls.Add(rjTextBox24);
            groupBox28.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox28.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox28.Location = new System.Drawing.Point(10, 8);
            groupBox28.Margin = new System.Windows.Forms.Padding(0);
            groupBox28.Name = "groupBox28";
            groupBox28.Padding = new System.Windows.Forms.Padding(0);
            groupBox28.Size = new System.Drawing.Size(865, 300);
            groupBox28.TabIndex = 0;
            groupBox28.TabStop = false;
            groupBox28.Text = "Observaciones";
            // 
            // rjTextBox24
            // 
            rjTextBox24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rjTextBox24.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox24.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox24.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox24.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox24.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox24.BorderRadius = 0;
            rjTextBox24.BorderSize = 2;
            rjTextBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox24.FontFocused = null;
            rjTextBox24.FontLostFocused = null;
            rjTextBox24.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox24.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox24.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox24.Location = new System.Drawing.Point(10, 24);
            rjTextBox24.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox24.MaxLenghtText = 2000;
            rjTextBox24.Multiline = true;
            rjTextBox24.Name = "rjTextBox24";
            rjTextBox24.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox24.PasswordChar = false;
            rjTextBox24.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox24.PlaceholderText = "Observaciones";
            rjTextBox24.SelectAllFocus = true;
            rjTextBox24.Size = new System.Drawing.Size(845, 265);
            rjTextBox24.TabIndex = 0;
            rjTextBox24.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox24.Texts = "";
            rjTextBox24.UnderlinedStyle = true;
            // 
            // groupBox25
            // 
            groupBox25.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox25.Controls.Add(rjTextBox19);
            groupBox25.Controls.Add(rjTextBox21);
            groupBox25.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox25.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox25.Location = new System.Drawing.Point(10, 320);
            groupBox25.Margin = new System.Windows.Forms.Padding(0);
            groupBox25.Name = "groupBox25";
            groupBox25.Padding = new System.Windows.Forms.Padding(0);
            groupBox25.Size = new System.Drawing.Size(425, 62);
            groupBox25.TabIndex = 1;
            groupBox25.TabStop = false;
            groupBox25.Text = "Alta (usuario / fecha)";
            // 
            // rjTextBox19
            // 
            rjTextBox19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox19.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox19.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox19.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox19.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox19.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox19.BorderRadius = 0;
            rjTextBox19.BorderSize = 2;
            rjTextBox19.DataBindings.Add("Texts", this.bsDatos, "CreateUser", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            rjTextBox19.Enabled = false;
            rjTextBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox19.FontFocused = null;
            rjTextBox19.FontLostFocused = null;
            rjTextBox19.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox19.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox19.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox19.Location = new System.Drawing.Point(10, 21);
            rjTextBox19.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox19.MaxLenghtText = 50;
            rjTextBox19.Multiline = false;
            rjTextBox19.Name = "rjTextBox19";
            rjTextBox19.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox19.PasswordChar = false;
            rjTextBox19.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox19.PlaceholderText = "";
            rjTextBox19.SelectAllFocus = true;
            rjTextBox19.Size = new System.Drawing.Size(200, 35);
            rjTextBox19.TabIndex = 0;
            rjTextBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox19.Texts = "";
            rjTextBox19.UnderlinedStyle = true;
            // 
            // rjTextBox21
            // 
            rjTextBox21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox21.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox21.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox21.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox21.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox21.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox21.BorderRadius = 0;
            rjTextBox21.BorderSize = 2;
            rjTextBox21.DataBindings.Add("Texts", this.bsDatos, "CreateDate", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy HH:mm");
            rjTextBox21.Enabled = false;
            rjTextBox21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox21.FontFocused = null;
            rjTextBox21.FontLostFocused = null;
            rjTextBox21.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox21.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox21.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox21.Location = new System.Drawing.Point(215, 21);
            rjTextBox21.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox21.MaxLenghtText = 20;
            rjTextBox21.Multiline = false;
            rjTextBox21.Name = "rjTextBox21";
            rjTextBox21.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox21.PasswordChar = false;
            rjTextBox21.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox21.PlaceholderText = "";
            rjTextBox21.SelectAllFocus = true;
            rjTextBox21.Size = new System.Drawing.Size(200, 35);
            rjTextBox21.TabIndex = 1;
            rjTextBox21.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox21.Texts = "";
            rjTextBox21.UnderlinedStyle = true;
            // 
            // groupBox37
            // 
            groupBox37.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox37.Controls.Add(rjTextBox20);
            groupBox37.Controls.Add(rjTextBox22);
            groupBox37.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox37.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox37.Location = new System.Drawing.Point(450, 320);
            groupBox37.Margin = new System.Windows.Forms.Padding(0);
            groupBox37.Name = "groupBox37";
            groupBox37.Padding = new System.Windows.Forms.Padding(0);
            groupBox37.Size = new System.Drawing.Size(425, 62);
            groupBox37.TabIndex = 2;
            groupBox37.TabStop = false;
            groupBox37.Text = "Última modificación (usuario / fecha)";
            // 
            // rjTextBox20
            // 
            rjTextBox20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox20.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox20.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox20.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox20.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox20.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox20.BorderRadius = 0;
            rjTextBox20.BorderSize = 2;
            rjTextBox20.DataBindings.Add("Texts", this.bsDatos, "ModifyUser", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            rjTextBox20.Enabled = false;
            rjTextBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox20.FontFocused = null;
            rjTextBox20.FontLostFocused = null;
            rjTextBox20.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox20.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox20.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox20.Location = new System.Drawing.Point(10, 21);
            rjTextBox20.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox20.MaxLenghtText = 50;
            rjTextBox20.Multiline = false;
            rjTextBox20.Name = "rjTextBox20";
            rjTextBox20.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox20.PasswordChar = false;
            rjTextBox20.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox20.PlaceholderText = "";
            rjTextBox20.SelectAllFocus = true;
            rjTextBox20.Size = new System.Drawing.Size(200, 35);
            rjTextBox20.TabIndex = 0;
            rjTextBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox20.Texts = "";
            rjTextBox20.UnderlinedStyle = true;
            // 
            // rjTextBox22
            // 
            rjTextBox22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            rjTextBox22.BackColor = System.Drawing.Color.WhiteSmoke;
            rjTextBox22.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            rjTextBox22.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            rjTextBox22.BorderColor = System.Drawing.Color.MediumSlateBlue;
            rjTextBox22.BorderFocusColor = System.Drawing.Color.HotPink;
            rjTextBox22.BorderRadius = 0;
            rjTextBox22.BorderSize = 2;
            rjTextBox22.DataBindings.Add("Texts", this.bsDatos, "ModifyDate", true, System.Windows.Forms.DataSourceUpdateMode.Never, "", "dd/MM/yyyy HH:mm");
            rjTextBox22.Enabled = false;
            rjTextBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rjTextBox22.FontFocused = null;
            rjTextBox22.FontLostFocused = null;
            rjTextBox22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            rjTextBox22.FRColorFocus = System.Drawing.Color.Black;
            rjTextBox22.FRColorLosFocus = System.Drawing.Color.Black;
            rjTextBox22.Location = new System.Drawing.Point(215, 21);
            rjTextBox22.Margin = new System.Windows.Forms.Padding(4);
            rjTextBox22.MaxLenghtText = 20;
            rjTextBox22.Multiline = false;
            rjTextBox22.Name = "rjTextBox22";
            rjTextBox22.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            rjTextBox22.PasswordChar = false;
            rjTextBox22.PlaceholderColor = System.Drawing.Color.DarkGray;
            rjTextBox22.PlaceholderText = "";
            rjTextBox22.SelectAllFocus = true;
            rjTextBox22.Size = new System.Drawing.Size(200, 35);
            rjTextBox22.TabIndex = 1;
            rjTextBox22.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            rjTextBox22.Texts = "";
            rjTextBox22.UnderlinedStyle = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.DataBindings.Add("Checked", this.bsDatos, "IsActive", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            checkBox1.Enabled = false;
            checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            checkBox1.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            checkBox1.Location = new System.Drawing.Point(10, 395);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(150, 24);
            checkBox1.TabIndex = 3;
            checkBox1.Text = "Activo";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // Stocks
            // 
            Stocks.BackColor = System.Drawing.Color.WhiteSmoke;
            Stocks.Controls.Add(groupBox38);
            Stocks.Controls.Add(grpStockMin);
            Stocks.Location = new System.Drawing.Point(4, 5);
            Stocks.Margin = new System.Windows.Forms.Padding(0);
            Stocks.Name = "Stocks";
            Stocks.Padding = new System.Windows.Forms.Padding(3);
            Stocks.Size = new System.Drawing.Size(887, 603);
            Stocks.TabIndex = 6;
            Stocks.Text = "Stocks";
            // 
            // groupBox38
            // 
            groupBox38.Controls.Add(dtgDatos);
            groupBox38.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox38.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox38.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox38.Location = new System.Drawing.Point(10, 8);
            groupBox38.Margin = new System.Windows.Forms.Padding(0);
            groupBox38.Name = "groupBox38";
            groupBox38.Padding = new System.Windows.Forms.Padding(6);
            groupBox38.Size = new System.Drawing.Size(560, 580);
            groupBox38.TabIndex = 0;
            groupBox38.TabStop = false;
            groupBox38.Text = "Stock por almacén";
            // 
            // dtgDatos
            // 
            dtgDatos.AllowUserToAddRows = false;
            dtgDatos.AllowUserToDeleteRows = false;
            dtgDatos.AllowUserToResizeRows = false;
            dtgDatos.BackgroundColor = System.Drawing.Color.White;
            dtgDatos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dtgDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Id", HeaderText = "Id", Name = "Id" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "Almacen", HeaderText = "Almacén", Name = "Almacen", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "StockActual", HeaderText = "Stock Actual", Name = "StockActual" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "StockMinimo", HeaderText = "Stock Mínimo", Name = "StockMinimo" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "StockMaximo", HeaderText = "Stock Máximo", Name = "StockMaximo" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "CodeAlmacen", HeaderText = "CodeAlmacen", Name = "CodeAlmacen" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "CodeArticulo", HeaderText = "CodeArticulo", Name = "CodeArticulo" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "ApplicationCode", HeaderText = "ApplicationCode", Name = "ApplicationCode" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "BussinessCode", HeaderText = "BussinessCode", Name = "BussinessCode" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "IsActive", HeaderText = "IsActive", Name = "IsActive" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "ModifyUser", HeaderText = "ModifyUser", Name = "ModifyUser" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "ModifyDate", HeaderText = "ModifyDate", Name = "ModifyDate" }
            });
            dtgDatos.DataSource = this.bsDatosAlmacenes;
            dtgDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            dtgDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtgDatos.MultiSelect = false;
            dtgDatos.Name = "dtgDatos";
            dtgDatos.ReadOnly = true;
            dtgDatos.RowHeadersVisible = false;
            dtgDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dtgDatos.TabIndex = 0;
            dtgDatos.RowEnter += dtgDatos_RowEnter;
            // 
            // grpStockMin
            // 
            grpStockMin.Controls.Add(groupBox16);
            grpStockMin.Controls.Add(groupBox15);
            grpStockMin.Controls.Add(groupBox12);
            grpStockMin.Controls.Add(label1);
            grpStockMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpStockMin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            grpStockMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            grpStockMin.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            grpStockMin.Location = new System.Drawing.Point(580, 8);
            grpStockMin.Margin = new System.Windows.Forms.Padding(0);
            grpStockMin.Name = "grpStockMin";
            grpStockMin.Padding = new System.Windows.Forms.Padding(6);
            grpStockMin.Size = new System.Drawing.Size(295, 300);
            grpStockMin.TabIndex = 1;
            grpStockMin.TabStop = false;
            grpStockMin.Text = "Stock del almacén seleccionado";
            // 
            // groupBox16
            // 
            groupBox16.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox16.Controls.Add(txtStockActual);
            groupBox16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox16.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox16.Location = new System.Drawing.Point(12, 22);
            groupBox16.Margin = new System.Windows.Forms.Padding(0);
            groupBox16.Name = "groupBox16";
            groupBox16.Padding = new System.Windows.Forms.Padding(0);
            groupBox16.Size = new System.Drawing.Size(270, 62);
            groupBox16.TabIndex = 0;
            groupBox16.TabStop = false;
            groupBox16.Text = "Stock Actual";
            // 
            // txtStockActual
            // 
            txtStockActual.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtStockActual.BackColor = System.Drawing.Color.WhiteSmoke;
            txtStockActual.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtStockActual.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtStockActual.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtStockActual.BorderFocusColor = System.Drawing.Color.HotPink;
            txtStockActual.BorderRadius = 0;
            txtStockActual.BorderSize = 2;
            txtStockActual.DataBindings.Add("Texts", this.bsDatosAlmacenes, "StockActual", true);
            txtStockActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStockActual.FontFocused = null;
            txtStockActual.FontLostFocused = null;
            txtStockActual.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtStockActual.FRColorFocus = System.Drawing.Color.Black;
            txtStockActual.FRColorLosFocus = System.Drawing.Color.Black;
            txtStockActual.Location = new System.Drawing.Point(10, 21);
            txtStockActual.Margin = new System.Windows.Forms.Padding(4);
            txtStockActual.MaxLenghtText = 15;
            txtStockActual.Multiline = false;
            txtStockActual.Name = "txtStockActual";
            txtStockActual.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtStockActual.PasswordChar = false;
            txtStockActual.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtStockActual.PlaceholderText = "0,00";
            txtStockActual.SelectAllFocus = true;
            txtStockActual.Size = new System.Drawing.Size(250, 35);
            txtStockActual.TabIndex = 0;
            txtStockActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtStockActual.Texts = "";
            txtStockActual.UnderlinedStyle = true;
            txtStockActual.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox15
            // 
            groupBox15.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox15.Controls.Add(txtStockMin);
            groupBox15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox15.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox15.Location = new System.Drawing.Point(12, 90);
            groupBox15.Margin = new System.Windows.Forms.Padding(0);
            groupBox15.Name = "groupBox15";
            groupBox15.Padding = new System.Windows.Forms.Padding(0);
            groupBox15.Size = new System.Drawing.Size(270, 62);
            groupBox15.TabIndex = 1;
            groupBox15.TabStop = false;
            groupBox15.Text = "Stock Mínimo";
            // 
            // txtStockMin
            // 
            txtStockMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtStockMin.BackColor = System.Drawing.Color.WhiteSmoke;
            txtStockMin.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtStockMin.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtStockMin.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtStockMin.BorderFocusColor = System.Drawing.Color.HotPink;
            txtStockMin.BorderRadius = 0;
            txtStockMin.BorderSize = 2;
            txtStockMin.DataBindings.Add("Texts", this.bsDatosAlmacenes, "StockMinimo", true);
            txtStockMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStockMin.FontFocused = null;
            txtStockMin.FontLostFocused = null;
            txtStockMin.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtStockMin.FRColorFocus = System.Drawing.Color.Black;
            txtStockMin.FRColorLosFocus = System.Drawing.Color.Black;
            txtStockMin.Location = new System.Drawing.Point(10, 21);
            txtStockMin.Margin = new System.Windows.Forms.Padding(4);
            txtStockMin.MaxLenghtText = 15;
            txtStockMin.Multiline = false;
            txtStockMin.Name = "txtStockMin";
            txtStockMin.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtStockMin.PasswordChar = false;
            txtStockMin.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtStockMin.PlaceholderText = "0,00";
            txtStockMin.SelectAllFocus = true;
            txtStockMin.Size = new System.Drawing.Size(250, 35);
            txtStockMin.TabIndex = 0;
            txtStockMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtStockMin.Texts = "";
            txtStockMin.UnderlinedStyle = true;
            txtStockMin.KeyUp += RJTXT_KeyUp;
            // 
            // groupBox12
            // 
            groupBox12.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox12.Controls.Add(txtStockMax);
            groupBox12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox12.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            groupBox12.Location = new System.Drawing.Point(12, 158);
            groupBox12.Margin = new System.Windows.Forms.Padding(0);
            groupBox12.Name = "groupBox12";
            groupBox12.Padding = new System.Windows.Forms.Padding(0);
            groupBox12.Size = new System.Drawing.Size(270, 62);
            groupBox12.TabIndex = 2;
            groupBox12.TabStop = false;
            groupBox12.Text = "Stock Máximo";
            // 
            // txtStockMax
            // 
            txtStockMax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtStockMax.BackColor = System.Drawing.Color.WhiteSmoke;
            txtStockMax.BkColorFocus = System.Drawing.Color.PaleTurquoise;
            txtStockMax.BkColorLosFocus = System.Drawing.Color.WhiteSmoke;
            txtStockMax.BorderColor = System.Drawing.Color.MediumSlateBlue;
            txtStockMax.BorderFocusColor = System.Drawing.Color.HotPink;
            txtStockMax.BorderRadius = 0;
            txtStockMax.BorderSize = 2;
            txtStockMax.DataBindings.Add("Texts", this.bsDatosAlmacenes, "StockMaximo", true);
            txtStockMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtStockMax.FontFocused = null;
            txtStockMax.FontLostFocused = null;
            txtStockMax.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtStockMax.FRColorFocus = System.Drawing.Color.Black;
            txtStockMax.FRColorLosFocus = System.Drawing.Color.Black;
            txtStockMax.Location = new System.Drawing.Point(10, 21);
            txtStockMax.Margin = new System.Windows.Forms.Padding(4);
            txtStockMax.MaxLenghtText = 15;
            txtStockMax.Multiline = false;
            txtStockMax.Name = "txtStockMax";
            txtStockMax.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            txtStockMax.PasswordChar = false;
            txtStockMax.PlaceholderColor = System.Drawing.Color.DarkGray;
            txtStockMax.PlaceholderText = "0,00";
            txtStockMax.SelectAllFocus = true;
            txtStockMax.Size = new System.Drawing.Size(250, 35);
            txtStockMax.TabIndex = 0;
            txtStockMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtStockMax.Texts = "";
            txtStockMax.UnderlinedStyle = true;
            txtStockMax.KeyUp += RJTXT_KeyUp;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.DimGray;
            label1.Location = new System.Drawing.Point(12, 228);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(270, 50);
            label1.TabIndex = 3;
            label1.Text = "Los valores se graban en el almacén seleccionado en la lista al pulsar Grabar.";
            // 
            // frmArticulosEditar
            // 
            ClientSize = new System.Drawing.Size(1100, 720);
            Name = "frmArticulosEditar";
            Text = "frmArticulosEditar";
            Resize += frmArticulosEditar_Resize;
            panelLista.ResumeLayout(false);
            panelLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.bsDatos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosAlmacenes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosVentas).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosCompras).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosCompuestos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDatosCompuestosTotales).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            Tab.ResumeLayout(false);
            Datos.ResumeLayout(false);
            Datos.PerformLayout();
            groupBox32.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox14.ResumeLayout(false);
            groupBox33.ResumeLayout(false);
            groupBox22.ResumeLayout(false);
            groupBox39.ResumeLayout(false);
            groupBox21.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox20.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox23.ResumeLayout(false);
            groupBox24.ResumeLayout(false);
            groupBox34.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox18.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox17.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Image).EndInit();
            Logistica.ResumeLayout(false);
            Logistica.PerformLayout();
            groupBox35.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            groupBox36.ResumeLayout(false);
            groupBox36.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox19.ResumeLayout(false);
            Albaranes.ResumeLayout(false);
            groupBox30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgVentas).EndInit();
            Entradas.ResumeLayout(false);
            groupBox29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgCompras).EndInit();
            tabCompuestos.ResumeLayout(false);
            tabCompuestos.PerformLayout();
            groupBox31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgCompuestos).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox26.ResumeLayout(false);
            groupBox27.ResumeLayout(false);
            Observaciones.ResumeLayout(false);
            Observaciones.PerformLayout();
            groupBox28.ResumeLayout(false);
            groupBox25.ResumeLayout(false);
            groupBox37.ResumeLayout(false);
            Stocks.ResumeLayout(false);
            Stocks.PerformLayout();
            groupBox38.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtgDatos).EndInit();
            grpStockMin.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            groupBox15.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
    }
}
