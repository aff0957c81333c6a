namespace Escritorio.Forms.MDI
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new FontAwesome.Sharp.IconButton();
            this.TableContenedorCentral = new System.Windows.Forms.TableLayoutPanel();
            this.panelEtiqueta3 = new System.Windows.Forms.Panel();
            this.panelLinea3 = new System.Windows.Forms.Panel();
            this.LABEL03 = new System.Windows.Forms.Label();
            this.LABELETI3 = new System.Windows.Forms.Label();
            this.panelEtiqueta2 = new System.Windows.Forms.Panel();
            this.panelLinea2 = new System.Windows.Forms.Panel();
            this.LABEL02 = new System.Windows.Forms.Label();
            this.LABELETI2 = new System.Windows.Forms.Label();
            this.panelEtiqueta1 = new System.Windows.Forms.Panel();
            this.LABELETI1 = new System.Windows.Forms.Label();
            this.panelLinea1 = new System.Windows.Forms.Panel();
            this.LABEL01 = new System.Windows.Forms.Label();
            this.panelEtiqueta4 = new System.Windows.Forms.Panel();
            this.panelLinea4 = new System.Windows.Forms.Panel();
            this.LABEL04 = new System.Windows.Forms.Label();
            this.LABELETI4 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bsdatos = new System.Windows.Forms.BindingSource(this.components);
            this.bsKPI = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutMenuCentral = new System.Windows.Forms.TableLayoutPanel();
            this.panelMenuMaestros = new System.Windows.Forms.Panel();
            this.linkFamilias = new System.Windows.Forms.LinkLabel();
            this.linkProveedores = new System.Windows.Forms.LinkLabel();
            this.linkClientes = new System.Windows.Forms.LinkLabel();
            this.linkAlmacenes = new System.Windows.Forms.LinkLabel();
            this.linkArticulos = new System.Windows.Forms.LinkLabel();
            this.linkTipoIva = new System.Windows.Forms.LinkLabel();
            this.linkTransportes = new System.Windows.Forms.LinkLabel();
            this.linkFPago = new System.Windows.Forms.LinkLabel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelMenuProcesos = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.linkAutoFacturacion = new System.Windows.Forms.LinkLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.linkTesoreria = new System.Windows.Forms.LinkLabel();
            this.panelMenuInformes = new System.Windows.Forms.Panel();
            this.linkInfRendimiento = new System.Windows.Forms.LinkLabel();
            this.linkInf347 = new System.Windows.Forms.LinkLabel();
            this.label28 = new System.Windows.Forms.Label();
            this.linkInfCompras = new System.Windows.Forms.LinkLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linkInfVentas = new System.Windows.Forms.LinkLabel();
            this.panelMenuCompras = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.linkFactuCompras = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkAlbaCompras = new System.Windows.Forms.LinkLabel();
            this.panelMenuVentas = new System.Windows.Forms.Panel();
            this.linkGeneFactVentas = new System.Windows.Forms.LinkLabel();
            this.linkFactuVentas = new System.Windows.Forms.LinkLabel();
            this.linkAlbaVentas = new System.Windows.Forms.LinkLabel();
            this.linkPedidosVentas = new System.Windows.Forms.LinkLabel();
            this.label26 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.linkPresuVentas = new System.Windows.Forms.LinkLabel();
            this.tableLayoutResumen = new System.Windows.Forms.TableLayoutPanel();
            this.panelResumen = new System.Windows.Forms.Panel();
            this.dtgDatos = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelPrincipal.SuspendLayout();
            this.pCentral.SuspendLayout();
            this.TableContenedorCentral.SuspendLayout();
            this.panelEtiqueta3.SuspendLayout();
            this.panelEtiqueta2.SuspendLayout();
            this.panelEtiqueta1.SuspendLayout();
            this.panelEtiqueta4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsdatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKPI)).BeginInit();
            this.tableLayoutMenuCentral.SuspendLayout();
            this.panelMenuMaestros.SuspendLayout();
            this.panelMenuProcesos.SuspendLayout();
            this.panelMenuInformes.SuspendLayout();
            this.panelMenuCompras.SuspendLayout();
            this.panelMenuVentas.SuspendLayout();
            this.tableLayoutResumen.SuspendLayout();
            this.panelResumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatos)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Size = new System.Drawing.Size(1730, 785);
            // 
            // btnChangeEmpresa
            // 
            this.btnChangeEmpresa.FlatAppearance.BorderSize = 0;
            this.btnChangeEmpresa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnChangeEmpresa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnChangeEmpresa.Click += new System.EventHandler(this.btnChangeEmpresa_Click);
            // 
            // btnChangeRol
            // 
            this.btnChangeRol.FlatAppearance.BorderSize = 0;
            this.btnChangeRol.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnChangeRol.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnChangeRol.Click += new System.EventHandler(this.btnChangeRol_Click);
            // 
            // btnChangeUser
            // 
            this.btnChangeUser.FlatAppearance.BorderSize = 0;
            this.btnChangeUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnChangeUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnChangeUser.Click += new System.EventHandler(this.btnChangeUser_Click);
            // 
            // pCentral
            // 
            this.pCentral.Controls.Add(this.tableLayoutResumen);
            this.pCentral.Controls.Add(this.tableLayoutMenuCentral);
            this.pCentral.Controls.Add(this.TableContenedorCentral);
            this.pCentral.Controls.Add(this.btnExit);
            this.pCentral.Size = new System.Drawing.Size(1465, 666);
            this.pCentral.Paint += new System.Windows.Forms.PaintEventHandler(this.pCentral_Paint);
            this.pCentral.MouseEnter += new System.EventHandler(this.pCentral_MouseEnter);
            this.pCentral.Resize += new System.EventHandler(this.pCentral_Resize);
            this.pCentral.Controls.SetChildIndex(this.btnExit, 0);
            this.pCentral.Controls.SetChildIndex(this.TableContenedorCentral, 0);
            this.pCentral.Controls.SetChildIndex(this.tableLayoutMenuCentral, 0);
            this.pCentral.Controls.SetChildIndex(this.tableLayoutResumen, 0);
            // 
            // panelLeft
            // 
            this.panelLeft.Size = new System.Drawing.Size(250, 785);
            // 
            // btnCambiarDelegacion
            // 
            this.btnCambiarDelegacion.FlatAppearance.BorderSize = 0;
            this.btnCambiarDelegacion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnCambiarDelegacion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnCambiarDelegacion.Click += new System.EventHandler(this.btnCambiarDelegacion_Click);
            // 
            // btnCloseSession
            // 
            this.btnCloseSession.FlatAppearance.BorderSize = 0;
            this.btnCloseSession.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnCloseSession.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnCloseSession.Click += new System.EventHandler(this.btnCloseSession_Click);
            // 
            // btnDeclaracionResponsable
            // 
            this.btnDeclaracionResponsable.FlatAppearance.BorderSize = 0;
            this.btnDeclaracionResponsable.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnDeclaracionResponsable.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnDeclaracionResponsable.Click += new System.EventHandler(this.btnDeclaracionResponsable_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(1, 28, 47);
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.IconChar = FontAwesome.Sharp.IconChar.RightFromBracket;
            this.btnExit.IconColor = System.Drawing.Color.White;
            this.btnExit.IconFont = FontAwesome.Sharp.IconFont.Regular;
            this.btnExit.IconSize = 32;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(1409, 9);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(46, 52);
            this.btnExit.TabIndex = 15;
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseCompatibleTextRendering = true;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // TableContenedorCentral
            // 
            this.TableContenedorCentral.BackColor = System.Drawing.Color.FromArgb(245, 247, 246);
            this.TableContenedorCentral.ColumnCount = 4;
            this.TableContenedorCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableContenedorCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableContenedorCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableContenedorCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableContenedorCentral.Controls.Add(this.panelEtiqueta3, 2, 1);
            this.TableContenedorCentral.Controls.Add(this.panelEtiqueta2, 1, 1);
            this.TableContenedorCentral.Controls.Add(this.panelEtiqueta1, 0, 1);
            this.TableContenedorCentral.Controls.Add(this.panelEtiqueta4, 3, 1);
            this.TableContenedorCentral.Controls.Add(this.label4, 0, 0);
            this.TableContenedorCentral.Location = new System.Drawing.Point(0, 0);
            this.TableContenedorCentral.Margin = new System.Windows.Forms.Padding(0);
            this.TableContenedorCentral.Name = "TableContenedorCentral";
            this.TableContenedorCentral.RowCount = 2;
            this.TableContenedorCentral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableContenedorCentral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.TableContenedorCentral.Size = new System.Drawing.Size(1110, 173);
            this.TableContenedorCentral.TabIndex = 53;
            // 
            // panelEtiqueta3
            // 
            this.panelEtiqueta3.BackColor = System.Drawing.Color.White;
            this.panelEtiqueta3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEtiqueta3.Controls.Add(this.panelLinea3);
            this.panelEtiqueta3.Controls.Add(this.LABEL03);
            this.panelEtiqueta3.Controls.Add(this.LABELETI3);
            this.panelEtiqueta3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEtiqueta3.Location = new System.Drawing.Point(564, 45);
            this.panelEtiqueta3.Margin = new System.Windows.Forms.Padding(10);
            this.panelEtiqueta3.Name = "panelEtiqueta3";
            this.panelEtiqueta3.Size = new System.Drawing.Size(257, 120);
            this.panelEtiqueta3.TabIndex = 6;
            this.panelEtiqueta3.MouseEnter += new System.EventHandler(this.panelEtiqueta3_MouseEnter);
            // 
            // panelLinea3
            // 
            this.panelLinea3.BackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.panelLinea3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLinea3.Location = new System.Drawing.Point(0, 113);
            this.panelLinea3.Name = "panelLinea3";
            this.panelLinea3.Size = new System.Drawing.Size(255, 5);
            this.panelLinea3.TabIndex = 2;
            // 
            // LABEL03
            // 
            this.LABEL03.AutoSize = true;
            this.LABEL03.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL03.ForeColor = System.Drawing.Color.Black;
            this.LABEL03.Location = new System.Drawing.Point(15, 45);
            this.LABEL03.Name = "LABEL03";
            this.LABEL03.Size = new System.Drawing.Size(46, 54);
            this.LABEL03.TabIndex = 3;
            this.LABEL03.Text = "5";
            // 
            // LABELETI3
            // 
            this.LABELETI3.AutoSize = true;
            this.LABELETI3.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABELETI3.ForeColor = System.Drawing.Color.Gray;
            this.LABELETI3.Location = new System.Drawing.Point(15, 15);
            this.LABELETI3.Name = "LABELETI3";
            this.LABELETI3.Size = new System.Drawing.Size(155, 23);
            this.LABELETI3.TabIndex = 2;
            this.LABELETI3.Text = "NUEVOS CLIENTES";
            // 
            // panelEtiqueta2
            // 
            this.panelEtiqueta2.BackColor = System.Drawing.Color.White;
            this.panelEtiqueta2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEtiqueta2.Controls.Add(this.panelLinea2);
            this.panelEtiqueta2.Controls.Add(this.LABEL02);
            this.panelEtiqueta2.Controls.Add(this.LABELETI2);
            this.panelEtiqueta2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEtiqueta2.Location = new System.Drawing.Point(287, 45);
            this.panelEtiqueta2.Margin = new System.Windows.Forms.Padding(10);
            this.panelEtiqueta2.Name = "panelEtiqueta2";
            this.panelEtiqueta2.Size = new System.Drawing.Size(257, 120);
            this.panelEtiqueta2.TabIndex = 5;
            this.panelEtiqueta2.MouseEnter += new System.EventHandler(this.panelEtiqueta2_MouseEnter);
            // 
            // panelLinea2
            // 
            this.panelLinea2.BackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.panelLinea2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLinea2.Location = new System.Drawing.Point(0, 113);
            this.panelLinea2.Name = "panelLinea2";
            this.panelLinea2.Size = new System.Drawing.Size(255, 5);
            this.panelLinea2.TabIndex = 2;
            this.panelLinea2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // LABEL02
            // 
            this.LABEL02.AutoSize = true;
            this.LABEL02.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL02.ForeColor = System.Drawing.Color.Black;
            this.LABEL02.Location = new System.Drawing.Point(15, 45);
            this.LABEL02.Name = "LABEL02";
            this.LABEL02.Size = new System.Drawing.Size(69, 54);
            this.LABEL02.TabIndex = 3;
            this.LABEL02.Text = "14";
            // 
            // LABELETI2
            // 
            this.LABELETI2.AutoSize = true;
            this.LABELETI2.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABELETI2.ForeColor = System.Drawing.Color.Gray;
            this.LABELETI2.Location = new System.Drawing.Point(15, 15);
            this.LABELETI2.Name = "LABELETI2";
            this.LABELETI2.Size = new System.Drawing.Size(193, 23);
            this.LABELETI2.TabIndex = 2;
            this.LABELETI2.Text = "FACTURAS PENDIENTES";
            // 
            // panelEtiqueta1
            // 
            this.panelEtiqueta1.BackColor = System.Drawing.Color.White;
            this.panelEtiqueta1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEtiqueta1.Controls.Add(this.LABELETI1);
            this.panelEtiqueta1.Controls.Add(this.panelLinea1);
            this.panelEtiqueta1.Controls.Add(this.LABEL01);
            this.panelEtiqueta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEtiqueta1.Location = new System.Drawing.Point(10, 45);
            this.panelEtiqueta1.Margin = new System.Windows.Forms.Padding(10);
            this.panelEtiqueta1.Name = "panelEtiqueta1";
            this.panelEtiqueta1.Size = new System.Drawing.Size(257, 120);
            this.panelEtiqueta1.TabIndex = 4;
            this.panelEtiqueta1.MouseEnter += new System.EventHandler(this.panelEtiqueta1_MouseEnter);
            // 
            // LABELETI1
            // 
            this.LABELETI1.AutoSize = true;
            this.LABELETI1.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABELETI1.ForeColor = System.Drawing.Color.Gray;
            this.LABELETI1.Location = new System.Drawing.Point(18, 19);
            this.LABELETI1.Name = "LABELETI1";
            this.LABELETI1.Size = new System.Drawing.Size(110, 23);
            this.LABELETI1.TabIndex = 4;
            this.LABELETI1.Text = "VENTAS HOY";
            // 
            // panelLinea1
            // 
            this.panelLinea1.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panelLinea1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLinea1.Location = new System.Drawing.Point(0, 113);
            this.panelLinea1.Name = "panelLinea1";
            this.panelLinea1.Size = new System.Drawing.Size(255, 5);
            this.panelLinea1.TabIndex = 2;
            // 
            // LABEL01
            // 
            this.LABEL01.AutoSize = true;
            this.LABEL01.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL01.ForeColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.LABEL01.Location = new System.Drawing.Point(14, 53);
            this.LABEL01.Name = "LABEL01";
            this.LABEL01.Size = new System.Drawing.Size(217, 54);
            this.LABEL01.TabIndex = 3;
            this.LABEL01.Text = "1.450,00 €";
            // 
            // panelEtiqueta4
            // 
            this.panelEtiqueta4.BackColor = System.Drawing.Color.White;
            this.panelEtiqueta4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEtiqueta4.Controls.Add(this.panelLinea4);
            this.panelEtiqueta4.Controls.Add(this.LABEL04);
            this.panelEtiqueta4.Controls.Add(this.LABELETI4);
            this.panelEtiqueta4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEtiqueta4.Location = new System.Drawing.Point(841, 45);
            this.panelEtiqueta4.Margin = new System.Windows.Forms.Padding(10);
            this.panelEtiqueta4.Name = "panelEtiqueta4";
            this.panelEtiqueta4.Size = new System.Drawing.Size(259, 120);
            this.panelEtiqueta4.TabIndex = 7;
            this.panelEtiqueta4.MouseEnter += new System.EventHandler(this.panelEtiqueta4_MouseEnter);
            // 
            // panelLinea4
            // 
            this.panelLinea4.BackColor = System.Drawing.Color.FromArgb(6, 82, 88);
            this.panelLinea4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLinea4.Location = new System.Drawing.Point(0, 113);
            this.panelLinea4.Name = "panelLinea4";
            this.panelLinea4.Size = new System.Drawing.Size(257, 5);
            this.panelLinea4.TabIndex = 2;
            // 
            // LABEL04
            // 
            this.LABEL04.AutoSize = true;
            this.LABEL04.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABEL04.ForeColor = System.Drawing.Color.Black;
            this.LABEL04.Location = new System.Drawing.Point(20, 51);
            this.LABEL04.Name = "LABEL04";
            this.LABEL04.Size = new System.Drawing.Size(115, 54);
            this.LABEL04.TabIndex = 3;
            this.LABEL04.Text = "1842";
            // 
            // LABELETI4
            // 
            this.LABELETI4.AutoSize = true;
            this.LABELETI4.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LABELETI4.ForeColor = System.Drawing.Color.Gray;
            this.LABELETI4.Location = new System.Drawing.Point(20, 14);
            this.LABELETI4.Name = "LABELETI4";
            this.LABELETI4.Size = new System.Drawing.Size(152, 23);
            this.LABELETI4.TabIndex = 2;
            this.LABELETI4.Text = "ARTICULOS STOCK";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.TableContenedorCentral.SetColumnSpan(this.label4, 4);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1110, 35);
            this.label4.TabIndex = 9;
            this.label4.Text = "RESUMEN ACTIVIDAD";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "VENTAS HOY";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tableLayoutMenuCentral
            // 
            this.tableLayoutMenuCentral.ColumnCount = 5;
            this.tableLayoutMenuCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            this.tableLayoutMenuCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutMenuCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutMenuCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutMenuCentral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 317F));
            this.tableLayoutMenuCentral.Controls.Add(this.panelMenuMaestros, 4, 0);
            this.tableLayoutMenuCentral.Controls.Add(this.panelMenuProcesos, 3, 0);
            this.tableLayoutMenuCentral.Controls.Add(this.panelMenuInformes, 2, 0);
            this.tableLayoutMenuCentral.Controls.Add(this.panelMenuCompras, 1, 0);
            this.tableLayoutMenuCentral.Controls.Add(this.panelMenuVentas, 0, 0);
            this.tableLayoutMenuCentral.Location = new System.Drawing.Point(15, 431);
            this.tableLayoutMenuCentral.Name = "tableLayoutMenuCentral";
            this.tableLayoutMenuCentral.Padding = new System.Windows.Forms.Padding(5);
            this.tableLayoutMenuCentral.RowCount = 1;
            this.tableLayoutMenuCentral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutMenuCentral.Size = new System.Drawing.Size(1110, 261);
            this.tableLayoutMenuCentral.TabIndex = 59;
            // 
            // panelMenuMaestros
            // 
            this.panelMenuMaestros.BackColor = System.Drawing.Color.White;
            this.panelMenuMaestros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenuMaestros.Controls.Add(this.linkFamilias);
            this.panelMenuMaestros.Controls.Add(this.linkProveedores);
            this.panelMenuMaestros.Controls.Add(this.linkClientes);
            this.panelMenuMaestros.Controls.Add(this.linkAlmacenes);
            this.panelMenuMaestros.Controls.Add(this.linkArticulos);
            this.panelMenuMaestros.Controls.Add(this.linkTipoIva);
            this.panelMenuMaestros.Controls.Add(this.linkTransportes);
            this.panelMenuMaestros.Controls.Add(this.linkFPago);
            this.panelMenuMaestros.Controls.Add(this.label30);
            this.panelMenuMaestros.Controls.Add(this.panel8);
            this.panelMenuMaestros.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMenuMaestros.Location = new System.Drawing.Point(760, 15);
            this.panelMenuMaestros.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelMenuMaestros.Name = "panelMenuMaestros";
            this.panelMenuMaestros.Size = new System.Drawing.Size(315, 189);
            this.panelMenuMaestros.TabIndex = 59;
            // 
            // linkFamilias
            // 
            this.linkFamilias.AutoSize = true;
            this.linkFamilias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFamilias.Location = new System.Drawing.Point(3, 96);
            this.linkFamilias.Name = "linkFamilias";
            this.linkFamilias.Size = new System.Drawing.Size(84, 25);
            this.linkFamilias.TabIndex = 43;
            this.linkFamilias.TabStop = true;
            this.linkFamilias.Text = "Familias";
            this.linkFamilias.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFamilias_LinkClicked);
            // 
            // linkProveedores
            // 
            this.linkProveedores.AutoSize = true;
            this.linkProveedores.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkProveedores.Location = new System.Drawing.Point(3, 149);
            this.linkProveedores.Name = "linkProveedores";
            this.linkProveedores.Size = new System.Drawing.Size(123, 25);
            this.linkProveedores.TabIndex = 39;
            this.linkProveedores.TabStop = true;
            this.linkProveedores.Text = "Proveedores";
            this.linkProveedores.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkProveedores_LinkClicked);
            // 
            // linkClientes
            // 
            this.linkClientes.AutoSize = true;
            this.linkClientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkClientes.Location = new System.Drawing.Point(3, 122);
            this.linkClientes.Name = "linkClientes";
            this.linkClientes.Size = new System.Drawing.Size(83, 25);
            this.linkClientes.TabIndex = 38;
            this.linkClientes.TabStop = true;
            this.linkClientes.Text = "Clientes";
            this.linkClientes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClientes_LinkClicked);
            // 
            // linkAlmacenes
            // 
            this.linkAlmacenes.AutoSize = true;
            this.linkAlmacenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAlmacenes.Location = new System.Drawing.Point(3, 38);
            this.linkAlmacenes.Name = "linkAlmacenes";
            this.linkAlmacenes.Size = new System.Drawing.Size(110, 25);
            this.linkAlmacenes.TabIndex = 35;
            this.linkAlmacenes.TabStop = true;
            this.linkAlmacenes.Text = "Almacenes";
            this.linkAlmacenes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAlmacenes_LinkClicked);
            // 
            // linkArticulos
            // 
            this.linkArticulos.AutoSize = true;
            this.linkArticulos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkArticulos.Location = new System.Drawing.Point(3, 65);
            this.linkArticulos.Name = "linkArticulos";
            this.linkArticulos.Size = new System.Drawing.Size(87, 25);
            this.linkArticulos.TabIndex = 36;
            this.linkArticulos.TabStop = true;
            this.linkArticulos.Text = "Articulos";
            this.linkArticulos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkArticulos_LinkClicked);
            // 
            // linkTipoIva
            // 
            this.linkTipoIva.AutoSize = true;
            this.linkTipoIva.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkTipoIva.Location = new System.Drawing.Point(153, 96);
            this.linkTipoIva.Name = "linkTipoIva";
            this.linkTipoIva.Size = new System.Drawing.Size(119, 25);
            this.linkTipoIva.TabIndex = 42;
            this.linkTipoIva.TabStop = true;
            this.linkTipoIva.Text = "Tipos de Iva";
            this.linkTipoIva.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTipoIva_LinkClicked);
            // 
            // linkTransportes
            // 
            this.linkTransportes.AutoSize = true;
            this.linkTransportes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkTransportes.Location = new System.Drawing.Point(153, 70);
            this.linkTransportes.Name = "linkTransportes";
            this.linkTransportes.Size = new System.Drawing.Size(117, 25);
            this.linkTransportes.TabIndex = 41;
            this.linkTransportes.TabStop = true;
            this.linkTransportes.Text = "Transportes";
            this.linkTransportes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTransportes_LinkClicked);
            // 
            // linkFPago
            // 
            this.linkFPago.AutoSize = true;
            this.linkFPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFPago.Location = new System.Drawing.Point(153, 40);
            this.linkFPago.Name = "linkFPago";
            this.linkFPago.Size = new System.Drawing.Size(129, 25);
            this.linkFPago.TabIndex = 40;
            this.linkFPago.TabStop = true;
            this.linkFPago.Text = "Formas Pago";
            this.linkFPago.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFPago_LinkClicked);
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Gray;
            this.label30.Location = new System.Drawing.Point(6, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(182, 30);
            this.label30.TabIndex = 4;
            this.label30.Text = "MAESTROS";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 182);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(313, 5);
            this.panel8.TabIndex = 2;
            // 
            // panelMenuProcesos
            // 
            this.panelMenuProcesos.BackColor = System.Drawing.Color.White;
            this.panelMenuProcesos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenuProcesos.Controls.Add(this.label29);
            this.panelMenuProcesos.Controls.Add(this.linkAutoFacturacion);
            this.panelMenuProcesos.Controls.Add(this.panel6);
            this.panelMenuProcesos.Controls.Add(this.linkTesoreria);
            this.panelMenuProcesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMenuProcesos.Location = new System.Drawing.Point(560, 15);
            this.panelMenuProcesos.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelMenuProcesos.Name = "panelMenuProcesos";
            this.panelMenuProcesos.Size = new System.Drawing.Size(177, 188);
            this.panelMenuProcesos.TabIndex = 58;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Gray;
            this.label29.Location = new System.Drawing.Point(4, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(125, 30);
            this.label29.TabIndex = 4;
            this.label29.Text = "PROCESOS";
            // 
            // linkAutoFacturacion
            // 
            this.linkAutoFacturacion.AutoSize = true;
            this.linkAutoFacturacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAutoFacturacion.Location = new System.Drawing.Point(4, 68);
            this.linkAutoFacturacion.Name = "linkAutoFacturacion";
            this.linkAutoFacturacion.Size = new System.Drawing.Size(155, 25);
            this.linkAutoFacturacion.TabIndex = 38;
            this.linkAutoFacturacion.TabStop = true;
            this.linkAutoFacturacion.Text = "AutoFacturación";
            this.linkAutoFacturacion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAutoFacturacion_LinkClicked);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 181);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(175, 5);
            this.panel6.TabIndex = 2;
            // 
            // linkTesoreria
            // 
            this.linkTesoreria.AutoSize = true;
            this.linkTesoreria.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkTesoreria.Location = new System.Drawing.Point(4, 38);
            this.linkTesoreria.Name = "linkTesoreria";
            this.linkTesoreria.Size = new System.Drawing.Size(95, 25);
            this.linkTesoreria.TabIndex = 37;
            this.linkTesoreria.TabStop = true;
            this.linkTesoreria.Text = "Tesoreria";
            this.linkTesoreria.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTesoreria_LinkClicked);
            // 
            // panelMenuInformes
            // 
            this.panelMenuInformes.BackColor = System.Drawing.Color.White;
            this.panelMenuInformes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenuInformes.Controls.Add(this.linkInfRendimiento);
            this.panelMenuInformes.Controls.Add(this.linkInf347);
            this.panelMenuInformes.Controls.Add(this.label28);
            this.panelMenuInformes.Controls.Add(this.linkInfCompras);
            this.panelMenuInformes.Controls.Add(this.panel4);
            this.panelMenuInformes.Controls.Add(this.linkInfVentas);
            this.panelMenuInformes.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMenuInformes.Location = new System.Drawing.Point(400, 15);
            this.panelMenuInformes.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelMenuInformes.Name = "panelMenuInformes";
            this.panelMenuInformes.Size = new System.Drawing.Size(136, 187);
            this.panelMenuInformes.TabIndex = 57;
            // 
            // linkInfRendimiento
            // 
            this.linkInfRendimiento.AutoSize = true;
            this.linkInfRendimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkInfRendimiento.Location = new System.Drawing.Point(6, 120);
            this.linkInfRendimiento.Name = "linkInfRendimiento";
            this.linkInfRendimiento.Size = new System.Drawing.Size(120, 25);
            this.linkInfRendimiento.TabIndex = 40;
            this.linkInfRendimiento.TabStop = true;
            this.linkInfRendimiento.Text = "Rendimiento";
            this.linkInfRendimiento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInfRendimiento_LinkClicked);
            // 
            // linkInf347
            // 
            this.linkInf347.AutoSize = true;
            this.linkInf347.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkInf347.Location = new System.Drawing.Point(6, 94);
            this.linkInf347.Name = "linkInf347";
            this.linkInf347.Size = new System.Drawing.Size(45, 25);
            this.linkInf347.TabIndex = 39;
            this.linkInf347.TabStop = true;
            this.linkInf347.Text = "347";
            this.linkInf347.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInf347_LinkClicked);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Gray;
            this.label28.Location = new System.Drawing.Point(6, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(125, 30);
            this.label28.TabIndex = 4;
            this.label28.Text = "INFORMES";
            // 
            // linkInfCompras
            // 
            this.linkInfCompras.AutoSize = true;
            this.linkInfCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkInfCompras.Location = new System.Drawing.Point(6, 68);
            this.linkInfCompras.Name = "linkInfCompras";
            this.linkInfCompras.Size = new System.Drawing.Size(92, 25);
            this.linkInfCompras.TabIndex = 38;
            this.linkInfCompras.TabStop = true;
            this.linkInfCompras.Text = "Compras";
            this.linkInfCompras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInfCompras_LinkClicked);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 180);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(134, 5);
            this.panel4.TabIndex = 2;
            // 
            // linkInfVentas
            // 
            this.linkInfVentas.AutoSize = true;
            this.linkInfVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkInfVentas.Location = new System.Drawing.Point(6, 38);
            this.linkInfVentas.Name = "linkInfVentas";
            this.linkInfVentas.Size = new System.Drawing.Size(74, 25);
            this.linkInfVentas.TabIndex = 37;
            this.linkInfVentas.TabStop = true;
            this.linkInfVentas.Text = "Ventas";
            this.linkInfVentas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInfVentas_LinkClicked);
            // 
            // panelMenuCompras
            // 
            this.panelMenuCompras.BackColor = System.Drawing.Color.White;
            this.panelMenuCompras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenuCompras.Controls.Add(this.label27);
            this.panelMenuCompras.Controls.Add(this.linkFactuCompras);
            this.panelMenuCompras.Controls.Add(this.panel1);
            this.panelMenuCompras.Controls.Add(this.linkAlbaCompras);
            this.panelMenuCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMenuCompras.Location = new System.Drawing.Point(240, 15);
            this.panelMenuCompras.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelMenuCompras.Name = "panelMenuCompras";
            this.panelMenuCompras.Size = new System.Drawing.Size(138, 188);
            this.panelMenuCompras.TabIndex = 56;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Gray;
            this.label27.Location = new System.Drawing.Point(8, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(125, 30);
            this.label27.TabIndex = 4;
            this.label27.Text = "COMPRAS";
            // 
            // linkFactuCompras
            // 
            this.linkFactuCompras.AutoSize = true;
            this.linkFactuCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFactuCompras.Location = new System.Drawing.Point(5, 69);
            this.linkFactuCompras.Name = "linkFactuCompras";
            this.linkFactuCompras.Size = new System.Drawing.Size(88, 25);
            this.linkFactuCompras.TabIndex = 38;
            this.linkFactuCompras.TabStop = true;
            this.linkFactuCompras.Text = "Facturas";
            this.linkFactuCompras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFactuCompras_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 5);
            this.panel1.TabIndex = 2;
            // 
            // linkAlbaCompras
            // 
            this.linkAlbaCompras.AutoSize = true;
            this.linkAlbaCompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAlbaCompras.Location = new System.Drawing.Point(5, 39);
            this.linkAlbaCompras.Name = "linkAlbaCompras";
            this.linkAlbaCompras.Size = new System.Drawing.Size(101, 25);
            this.linkAlbaCompras.TabIndex = 37;
            this.linkAlbaCompras.TabStop = true;
            this.linkAlbaCompras.Text = "Albaranes";
            this.linkAlbaCompras.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAlbaCompras_LinkClicked);
            // 
            // panelMenuVentas
            // 
            this.panelMenuVentas.BackColor = System.Drawing.Color.White;
            this.panelMenuVentas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMenuVentas.Controls.Add(this.linkGeneFactVentas);
            this.panelMenuVentas.Controls.Add(this.linkFactuVentas);
            this.panelMenuVentas.Controls.Add(this.linkAlbaVentas);
            this.panelMenuVentas.Controls.Add(this.linkPedidosVentas);
            this.panelMenuVentas.Controls.Add(this.label26);
            this.panelMenuVentas.Controls.Add(this.panel5);
            this.panelMenuVentas.Controls.Add(this.linkPresuVentas);
            this.panelMenuVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelMenuVentas.Location = new System.Drawing.Point(15, 15);
            this.panelMenuVentas.Margin = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.panelMenuVentas.Name = "panelMenuVentas";
            this.panelMenuVentas.Size = new System.Drawing.Size(203, 189);
            this.panelMenuVentas.TabIndex = 55;
            // 
            // linkGeneFactVentas
            // 
            this.linkGeneFactVentas.AutoSize = true;
            this.linkGeneFactVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkGeneFactVentas.Location = new System.Drawing.Point(6, 149);
            this.linkGeneFactVentas.Name = "linkGeneFactVentas";
            this.linkGeneFactVentas.Size = new System.Drawing.Size(190, 25);
            this.linkGeneFactVentas.TabIndex = 39;
            this.linkGeneFactVentas.TabStop = true;
            this.linkGeneFactVentas.Text = "Generar Facturación";
            this.linkGeneFactVentas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkGeneFactVentas_LinkClicked);
            // 
            // linkFactuVentas
            // 
            this.linkFactuVentas.AutoSize = true;
            this.linkFactuVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFactuVentas.Location = new System.Drawing.Point(6, 122);
            this.linkFactuVentas.Name = "linkFactuVentas";
            this.linkFactuVentas.Size = new System.Drawing.Size(88, 25);
            this.linkFactuVentas.TabIndex = 38;
            this.linkFactuVentas.TabStop = true;
            this.linkFactuVentas.Text = "Facturas";
            this.linkFactuVentas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFactuVentas_LinkClicked);
            // 
            // linkAlbaVentas
            // 
            this.linkAlbaVentas.AutoSize = true;
            this.linkAlbaVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAlbaVentas.Location = new System.Drawing.Point(6, 92);
            this.linkAlbaVentas.Name = "linkAlbaVentas";
            this.linkAlbaVentas.Size = new System.Drawing.Size(101, 25);
            this.linkAlbaVentas.TabIndex = 37;
            this.linkAlbaVentas.TabStop = true;
            this.linkAlbaVentas.Text = "Albaranes";
            this.linkAlbaVentas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAlbaVentas_LinkClicked);
            // 
            // linkPedidosVentas
            // 
            this.linkPedidosVentas.AutoSize = true;
            this.linkPedidosVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPedidosVentas.Location = new System.Drawing.Point(6, 65);
            this.linkPedidosVentas.Name = "linkPedidosVentas";
            this.linkPedidosVentas.Size = new System.Drawing.Size(83, 25);
            this.linkPedidosVentas.TabIndex = 36;
            this.linkPedidosVentas.TabStop = true;
            this.linkPedidosVentas.Text = "Pedidos";
            this.linkPedidosVentas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPedidosVentas_LinkClicked);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Gray;
            this.label26.Location = new System.Drawing.Point(6, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(182, 30);
            this.label26.TabIndex = 4;
            this.label26.Text = "VENTAS";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 182);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(201, 5);
            this.panel5.TabIndex = 2;
            // 
            // linkPresuVentas
            // 
            this.linkPresuVentas.AutoSize = true;
            this.linkPresuVentas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPresuVentas.Location = new System.Drawing.Point(6, 38);
            this.linkPresuVentas.Name = "linkPresuVentas";
            this.linkPresuVentas.Size = new System.Drawing.Size(132, 25);
            this.linkPresuVentas.TabIndex = 35;
            this.linkPresuVentas.TabStop = true;
            this.linkPresuVentas.Text = "Presupuestos";
            this.linkPresuVentas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPresuVentas_LinkClicked);
            this.linkPresuVentas.MouseEnter += new System.EventHandler(this.linkPresuVentas_MouseEnter);
            this.linkPresuVentas.MouseLeave += new System.EventHandler(this.linkPresuVentas_MouseLeave);
            // 
            // tableLayoutResumen
            // 
            this.tableLayoutResumen.BackColor = System.Drawing.Color.FromArgb(245, 247, 246);
            this.tableLayoutResumen.ColumnCount = 1;
            this.tableLayoutResumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutResumen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutResumen.Controls.Add(this.panelResumen, 0, 0);
            this.tableLayoutResumen.Location = new System.Drawing.Point(0, 172);
            this.tableLayoutResumen.Name = "tableLayoutResumen";
            this.tableLayoutResumen.RowCount = 1;
            this.tableLayoutResumen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutResumen.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutResumen.Size = new System.Drawing.Size(1110, 262);
            this.tableLayoutResumen.TabIndex = 63;
            // 
            // panelResumen
            // 
            this.panelResumen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelResumen.BackColor = System.Drawing.Color.Gray;
            this.panelResumen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelResumen.Controls.Add(this.dtgDatos);
            this.panelResumen.Controls.Add(this.panel3);
            this.panelResumen.Controls.Add(this.panel2);
            this.panelResumen.Location = new System.Drawing.Point(10, 10);
            this.panelResumen.Margin = new System.Windows.Forms.Padding(10);
            this.panelResumen.Name = "panelResumen";
            this.panelResumen.Size = new System.Drawing.Size(1090, 242);
            this.panelResumen.TabIndex = 63;
            // 
            // dtgDatos
            // 
            this.dtgDatos.AllowUserToAddRows = false;
            this.dtgDatos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dtgDatos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDatos.AutoGenerateColumns = false;
            this.dtgDatos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgDatos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dtgDatos.BackgroundColor = System.Drawing.Color.FromArgb(245, 247, 246);
            this.dtgDatos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dtgDatos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(248, 249, 254);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(248, 249, 254);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDatos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDatos.ColumnHeadersHeight = 29;
            this.dtgDatos.DataSource = this.bsdatos;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(51, 62, 80);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDatos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDatos.EnableHeadersVisualStyles = false;
            this.dtgDatos.GridColor = System.Drawing.Color.Gainsboro;
            this.dtgDatos.Location = new System.Drawing.Point(0, 40);
            this.dtgDatos.Margin = new System.Windows.Forms.Padding(0);
            this.dtgDatos.Name = "dtgDatos";
            this.dtgDatos.ReadOnly = true;
            this.dtgDatos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDatos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgDatos.RowHeadersWidth = 30;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dtgDatos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgDatos.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dtgDatos.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dtgDatos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.dtgDatos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dtgDatos.RowTemplate.DividerHeight = 1;
            this.dtgDatos.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgDatos.Size = new System.Drawing.Size(1088, 195);
            this.dtgDatos.TabIndex = 4;
            this.dtgDatos.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(1, 28, 47);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1088, 40);
            this.panel3.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(209, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "ULTIMOS MOVIMIENTOS";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0, 188, 188);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 235);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1088, 5);
            this.panel2.TabIndex = 2;
            // 
            // frmPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(1730, 785);
            this.Name = "frmPrincipal";
            this.Text = "frmPrincipal";
            this.Shown += new System.EventHandler(this.frmPrincipal_Shown);
            this.Resize += new System.EventHandler(this.frmPrincipal_Resize);
            this.panelPrincipal.ResumeLayout(false);
            this.pCentral.ResumeLayout(false);
            this.TableContenedorCentral.ResumeLayout(false);
            this.TableContenedorCentral.PerformLayout();
            this.panelEtiqueta3.ResumeLayout(false);
            this.panelEtiqueta3.PerformLayout();
            this.panelEtiqueta2.ResumeLayout(false);
            this.panelEtiqueta2.PerformLayout();
            this.panelEtiqueta1.ResumeLayout(false);
            this.panelEtiqueta1.PerformLayout();
            this.panelEtiqueta4.ResumeLayout(false);
            this.panelEtiqueta4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsdatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKPI)).EndInit();
            this.tableLayoutMenuCentral.ResumeLayout(false);
            this.panelMenuMaestros.ResumeLayout(false);
            this.panelMenuMaestros.PerformLayout();
            this.panelMenuProcesos.ResumeLayout(false);
            this.panelMenuProcesos.PerformLayout();
            this.panelMenuInformes.ResumeLayout(false);
            this.panelMenuInformes.PerformLayout();
            this.panelMenuCompras.ResumeLayout(false);
            this.panelMenuCompras.PerformLayout();
            this.panelMenuVentas.ResumeLayout(false);
            this.panelMenuVentas.PerformLayout();
            this.tableLayoutResumen.ResumeLayout(false);
            this.panelResumen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDatos)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public FontAwesome.Sharp.IconButton btnExit;
        private System.Windows.Forms.Panel panelEtiqueta4;
        private System.Windows.Forms.Panel panelLinea4;
        private System.Windows.Forms.Label LABEL04;
        private System.Windows.Forms.Label LABELETI4;
        private System.Windows.Forms.Panel panelEtiqueta3;
        private System.Windows.Forms.Label LABEL03;
        private System.Windows.Forms.Label LABELETI3;
        private System.Windows.Forms.Panel panelEtiqueta2;
        private System.Windows.Forms.Panel panelLinea2;
        private System.Windows.Forms.Label LABEL02;
        private System.Windows.Forms.Label LABELETI2;
        private System.Windows.Forms.Panel panelEtiqueta1;
        private System.Windows.Forms.Panel panelLinea1;
        private System.Windows.Forms.Label LABEL01;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LABELETI1;
        private System.Windows.Forms.BindingSource bsKPI;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.BindingSource bsdatos;
        public System.Windows.Forms.TableLayoutPanel TableContenedorCentral;
        public System.Windows.Forms.Panel panelLinea3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMenuCentral;
        private System.Windows.Forms.Panel panelMenuProcesos;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.LinkLabel linkAutoFacturacion;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel linkTesoreria;
        private System.Windows.Forms.Panel panelMenuInformes;
        private System.Windows.Forms.LinkLabel linkInfRendimiento;
        private System.Windows.Forms.LinkLabel linkInf347;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.LinkLabel linkInfCompras;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel linkInfVentas;
        private System.Windows.Forms.Panel panelMenuCompras;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.LinkLabel linkFactuCompras;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkAlbaCompras;
        private System.Windows.Forms.Panel panelMenuVentas;
        private System.Windows.Forms.LinkLabel linkGeneFactVentas;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.LinkLabel linkFactuVentas;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.LinkLabel linkAlbaVentas;
        private System.Windows.Forms.LinkLabel linkPresuVentas;
        private System.Windows.Forms.LinkLabel linkPedidosVentas;
        private System.Windows.Forms.Panel panelMenuMaestros;
        private System.Windows.Forms.LinkLabel linkFamilias;
        private System.Windows.Forms.LinkLabel linkTipoIva;
        private System.Windows.Forms.LinkLabel linkTransportes;
        private System.Windows.Forms.LinkLabel linkFPago;
        private System.Windows.Forms.LinkLabel linkProveedores;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.LinkLabel linkClientes;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.LinkLabel linkAlmacenes;
        private System.Windows.Forms.LinkLabel linkArticulos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutResumen;
        private System.Windows.Forms.Panel panelResumen;
        public System.Windows.Forms.DataGridView dtgDatos;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
    }
}
