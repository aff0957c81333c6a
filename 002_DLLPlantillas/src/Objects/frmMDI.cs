/*
 * Builds a borderless main window with a dark left menu column, a white header showing company,
 * branch and session user, a bottom clock bar, and a central area that holds a pop-up user panel.
 * Both constructors run InitializeComponent first, because IniciarEntorno sizes controls it
 * creates, taking the pop-up and menu widths from ConfigEntorno. Load and Shown then record the
 * starting menu height and width that the two getters return. Header text comes from
 * UserLoginCache only when PonerDatos is called, and ComprimirMenu collapses or expands the left
 * column depending on the cached app code and profile.
 */
using DLL_Plantillas.Clases;
using System;
using System.Windows.Forms;
using System.Drawing;
using Common.Cache;
using DLL_Plantillas.Properties;
using FontAwesome.Sharp;

namespace DLL_Plantillas.Objects
{
    public class frmMDI : Form
    {
        /// <summary>
        /// Flag ORed into the window class style in CreateParams.
        /// </summary>
        const int dp = 0x00020000;
        /// <summary>
        /// Set in Load and read through getAlturaInicialMenu; it is 0 until Load runs.
        /// </summary>
        int _alturaInicialMenu;
        /// <summary>
        /// Copied from ConfigEntorno.AnchuraMenu in Shown, so getAnchuraInicialMenu returns 0
        /// before the form is shown.
        /// </summary>
        int _anchuraInicialMenu;
        /// <summary>
        /// Size that Shown gives pLogin, replacing the configured size that IniciarEntorno set
        /// earlier.
        /// </summary>
        int _pLogin = 250;
        int _pLoginHeight = 260;

        private System.ComponentModel.IContainer components;
        private Button btnMaximizar;
        private Button btnMinimizar;
        private Button btnClose;
        public Panel panelPrincipal;
        private Button btnLogin;
        private Label lblUsuario;
        private Label lblHora;
        private System.Windows.Forms.Timer tmFechaHora;
        private ToolTip toolTip1;
        private Panel pContenedorMenu;
        public Button btnChangeEmpresa;
        public Button btnChangeRol;
        public Button btnChangeUser;
        public Panel pCentral;
        public Panel panelLeft;
        public Button btnCambiarDelegacion;
        private Panel pLogin;
        public Button btnCloseSession;
        public Button btnDeclaracionResponsable;
        private Panel panelDown;
        private FlowLayoutPanel FlowDralera;
        private PictureBox logo;
        private Label lblNameApp;
        private Panel pCabecera;
        private Label label3;
        private IconButton btnMenu;
        public FlowLayoutPanel panelMenu;
        public Label lblEmpresa;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panelRight;
        private TableLayoutPanel GridCabecera;
        private FlowLayoutPanel flowLayoutSesion;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel LayoutEmpresa;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private Label label8;
        public Label lblNameDelegacion;

        /// <summary>
        /// ClassStyle is read when the window class is registered, so the extra bit takes effect
        /// when the handle is first created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= dp;
                return cp;
            }
        }
        public frmMDI()
        {
            InitializeComponent();
            IniciarEntorno();
        }
        public frmMDI(string cTitulo)
        {
            InitializeComponent();
            setTitulo(cTitulo);
            IniciarEntorno();
        }

        private void imgLogo_Click(object sender, EventArgs e)
        {
            Formulary.OpenwebDesarrolloAplicaciones();
        }

        /// <summary>
        /// The starting menu height is the branding strip height plus the menu's top padding, for
        /// example 160 with the designer height and no padding.
        /// </summary>
        private void frmMaestroLista_Load(object sender, EventArgs e)
        {
            EnlaceRejillas.Seguir(this);
            _alturaInicialMenu = FlowDralera.Height + panelMenu.Padding.Top;
        }

        /// <summary>
        /// Wired to the header and to most of its labels, so pressing on any of them lets the user
        /// drag the borderless form.
        /// </summary>
        private void pCabecera_MouseDown(object sender, MouseEventArgs e)
        {
            MoveObject.MoveForm(this);
        }

        /// <summary>
        /// Handles both the form's Paint and panelPrincipal's Paint, so each repaint re-enables the
        /// clock timer.
        /// </summary>
        private void panelPrincipal_Paint(object sender, PaintEventArgs e)
        {
            EvitarParpadeos();
        }

        private void pMenu_MouseEnter(object sender, EventArgs e)
        {

        }

        private void frmMDI_ResizeEnd(object sender, EventArgs e)
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;

        }

        private void tmFechaHora_Tick(object sender, EventArgs e)
        {
            // The long date is followed by a 24-hour time, and the timer refreshes the text on
            // every tick.
            lblHora.Text = $"{DateTime.Now.ToLongDateString()}  {DateTime.Now.ToString("HH:mm:ss")}";
        }

        private void frmMDI_Shown(object sender, EventArgs e)
        {
            pLogin.Width = _pLogin;
            pLogin.Height = _pLoginHeight;
            _anchuraInicialMenu = ConfigEntorno.AnchuraMenu;
        }

        /// <summary>
        /// Recenters the form on every size change, including the change made by the maximize
        /// button.
        /// </summary>
        private void frmMDI_Resize(object sender, EventArgs e)
        {
            DoubleBuffered = true;
            CenterToScreen();
        }

        private void pCentral_MouseEnter(object sender, EventArgs e)
        {
            // Mono raises this also when the pointer moves into pLogin, which must then stay open.
            if (pCentral.GetChildAtPoint(pCentral.PointToClient(MousePosition)) == pLogin)
                return;
            // Moving from the header into the work area closes the user panel that hovering
            // btnLogin opened.
            pLogin.Visible = false;
        }
        private void btnMinimizar_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CerrarApp();
        }

        /// <summary>
        /// The Tag holds the current mode, and the designer starts it as "Maximizado", so the first
        /// click takes the restore branch.
        /// </summary>
        private void btnMaximizar_Click(object sender, EventArgs e)
        {

            if (btnMaximizar.Tag.ToString() == "Normal")
            {
                WindowState = FormWindowState.Maximized;
                btnMaximizar.Tag = "Maximizado";
                btnMaximizar.Image = Resources.Normal;
            }
            else
            {
                // Size is read before leaving the maximized state, so the restored window is 80%
                // of the maximized one; for example, 1491x584 becomes 1192x467.
                int iAnchurapantalla = this.Width, iAlturaPantalla = Height;
                WindowState = FormWindowState.Normal;
                iAnchurapantalla = (int)(iAnchurapantalla * 0.8);
                iAlturaPantalla = (int)(iAlturaPantalla * 0.8);
                this.Width = iAnchurapantalla;
                this.Height = iAlturaPantalla;
                StartPosition = FormStartPosition.CenterScreen;
                btnMaximizar.Image = Resources.maximize2;
                btnMaximizar.Tag = "Normal";
            }
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            MostrarLoginUser();
        }

        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            MostrarLoginUser();
        }

        public void ComprimirMenu()
        {
            // ES-DEMO with profile Super toggles the menu, and any other app code also toggles it.
            // ES-DEMO with any other profile always collapses the menu.
            if((UserLoginCache.AppCode == "ES-DEMO") && (UserLoginCache.UserPerfil == "Super"))
            {
                // Only the exact full width counts as expanded; any other width makes this call
                // expand the menu.
                if (panelLeft.Size.Width == ConfigEntorno.AnchuraMenu)
                {
                    pContenedorMenu.Visible = false;
                    panelLeft.Width = ConfigEntorno.AnchuraMenuMin;
                }
                else
                {
                    pContenedorMenu.Visible = true;
                    panelLeft.Width = ConfigEntorno.AnchuraMenu;
                }
            }
            else if(UserLoginCache.AppCode != "ES-DEMO")
            {
                if (panelLeft.Size.Width == ConfigEntorno.AnchuraMenu)
                {
                    pContenedorMenu.Visible = false;
                    panelLeft.Width = ConfigEntorno.AnchuraMenuMin;
                }
                else
                {
                    pContenedorMenu.Visible = true;
                    panelLeft.Width = ConfigEntorno.AnchuraMenu;
                }
            }
            else
            {
                pContenedorMenu.Visible = false;
                panelLeft.Width = ConfigEntorno.AnchuraMenuMin;
            }
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            ComprimirMenu();
        }



        public void CerrarApp()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            // The app exits only on Yes; otherwise the form stays open. Esc also reaches this
            // method, because btnClose is the CancelButton.
            if (GenMessageBox.MensajeQuestion("Atención Cerrar Aplicación,", "¿Está seguro de cerrar la Aplicación de Gestión?") == DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
            }
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
        }

        void EvitarParpadeos()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            tmFechaHora.Enabled = true;
        }

        public void PonerDatos()
        {
            lblUsuario.Text = $"[{UserLoginCache.UserPerfil}] {UserLoginCache.UserName} {UserLoginCache.UserApellidos}";
            // Demo sessions prefix the company name with "[DEMO] ".
            lblEmpresa.Text = UserLoginCache.AppDemo ? "[DEMO] " : "";
            lblEmpresa.Text += UserLoginCache.NombreEmpresa;
            // Renders as "[code-name]" built from the default delegation fields.
            lblNameDelegacion.Text = $"[{UserLoginCache.DefaultDelegacion}-{UserLoginCache.DefaultDelegacionName}]";

        }

        void OcultarPanelesMenu()
        {
            pLogin.Visible = false;
        }

        public int getAlturaInicialMenu()
        {
            return _alturaInicialMenu;
        }
        public int getAnchuraInicialMenu()
        {
            return _anchuraInicialMenu;
        }

        public void setTitulo(string eTitulo)
        {

        }
        void MostrarLoginUser()
        {
            // Places the panel relative to the header layout. With the designer sizes the result
            // is 8 + 42 + 63 + 479 + 10 + 490 − 250 = 842.
            pLogin.Left = btnLogin.Left + btnLogin.Width + LayoutEmpresa.Left + flowLayoutSesion.Width + 10 + LayoutEmpresa.Width - pLogin.Width;
            // Brings the panel in front of other children of pCentral so that it is not hidden
            // behind them.
            pLogin.BringToFront();
            pLogin.Visible = true;

        }

        public void PerderFoco(bool eFoco)
        {

        }

        /// <summary>
        /// Must run after InitializeComponent, because every control it sizes is created there.
        /// </summary>
        public void IniciarEntorno()
        {

            pLogin.Width = ConfigEntorno.AnchuraSubMenuUsuario;
            pLogin.Height = ConfigEntorno.AlturaSubMenuUsuario;

            panelLeft.Width = ConfigEntorno.AnchuraMenu;
            panelMenu.Width = ConfigEntorno.AnchuraMenu;

            EvitarParpadeos();
        }

        private void lblNameApp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns the timer and the tooltip, so disposing it also disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are nested, with the left panel, header, footer,
        /// right strip and central area docked inside panelPrincipal. The user buttons stack from
        /// the top of pLogin, and the form starts maximized with the maximize Tag set to
        /// "Maximizado".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDI));
            this.panelPrincipal = new Panel();
            this.pCentral = new Panel();
            this.pLogin = new Panel();
            this.btnCloseSession = new Button();
            this.btnDeclaracionResponsable = new Button();
            this.btnCambiarDelegacion = new Button();
            this.btnChangeEmpresa = new Button();
            this.btnChangeRol = new Button();
            this.btnChangeUser = new Button();
            this.panelRight = new Panel();
            this.pCabecera = new Panel();
            this.GridCabecera = new TableLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btnClose = new Button();
            this.btnMaximizar = new Button();
            this.btnMinimizar = new Button();
            this.btnLogin = new Button();
            this.flowLayoutSesion = new FlowLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblUsuario = new Label();
            this.label1 = new Label();
            this.lblEmpresa = new Label();
            this.label3 = new Label();
            this.btnMenu = new IconButton();
            this.panelDown = new Panel();
            this.lblHora = new Label();
            this.panelLeft = new Panel();
            this.pContenedorMenu = new Panel();
            this.panelMenu = new FlowLayoutPanel();
            this.FlowDralera = new FlowLayoutPanel();
            this.logo = new PictureBox();
            this.lblNameApp = new Label();
            this.tmFechaHora = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.LayoutEmpresa = new TableLayoutPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.lblNameDelegacion = new Label();
            this.label8 = new Label();
            this.panelPrincipal.SuspendLayout();
            this.pCentral.SuspendLayout();
            this.pLogin.SuspendLayout();
            this.pCabecera.SuspendLayout();
            this.GridCabecera.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutSesion.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelDown.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.pContenedorMenu.SuspendLayout();
            this.FlowDralera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.LayoutEmpresa.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = Color.DimGray;
            this.panelPrincipal.Controls.Add(this.pCentral);
            this.panelPrincipal.Controls.Add(this.panelRight);
            this.panelPrincipal.Controls.Add(this.pCabecera);
            this.panelPrincipal.Controls.Add(this.panelDown);
            this.panelPrincipal.Controls.Add(this.panelLeft);
            this.panelPrincipal.Dock = DockStyle.Fill;
            this.panelPrincipal.Location = new Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new Size(1491, 584);
            this.panelPrincipal.TabIndex = 0;
            this.panelPrincipal.Paint += new PaintEventHandler(this.panelPrincipal_Paint);
            // 
            // pCentral
            // 
            this.pCentral.BackColor = Color.FromArgb(245, 247, 246);
            this.pCentral.Controls.Add(this.pLogin);
            this.pCentral.Dock = DockStyle.Fill;
            this.pCentral.Location = new Point(250, 76);
            this.pCentral.Margin = new Padding(0);
            this.pCentral.Name = "pCentral";
            this.pCentral.Size = new Size(1226, 465);
            this.pCentral.TabIndex = 13;
            this.pCentral.MouseEnter += new EventHandler(this.pCentral_MouseEnter);
            // 
            // pLogin
            // 
            this.pLogin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pLogin.BackColor = Color.FromArgb(1, 28, 47);
            this.pLogin.BorderStyle = BorderStyle.FixedSingle;
            this.pLogin.Controls.Add(this.btnCloseSession);
            this.pLogin.Controls.Add(this.btnDeclaracionResponsable);
            this.pLogin.Controls.Add(this.btnCambiarDelegacion);
            this.pLogin.Controls.Add(this.btnChangeEmpresa);
            this.pLogin.Controls.Add(this.btnChangeRol);
            this.pLogin.Controls.Add(this.btnChangeUser);
            this.pLogin.Location = new Point(844, 0);
            this.pLogin.Name = "pLogin";
            this.pLogin.Size = new Size(250, 260);
            this.pLogin.TabIndex = 7;
            this.pLogin.Visible = false;
            // 
            // btnCloseSession
            // 
            this.btnCloseSession.Cursor = Cursors.Hand;
            this.btnCloseSession.Dock = DockStyle.Top;
            this.btnCloseSession.FlatAppearance.BorderSize = 0;
            this.btnCloseSession.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnCloseSession.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnCloseSession.FlatStyle = FlatStyle.Flat;
            this.btnCloseSession.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseSession.ForeColor = Color.White;
            this.btnCloseSession.Location = new Point(0, 200);
            this.btnCloseSession.Name = "btnCloseSession";
            this.btnCloseSession.Size = new Size(248, 40);
            this.btnCloseSession.TabIndex = 10;
            this.btnCloseSession.Text = "Cerrar Sesión";
            this.btnCloseSession.TextAlign = ContentAlignment.MiddleRight;
            this.btnCloseSession.UseVisualStyleBackColor = true;
            // 
            // btnDeclaracionResponsable
            // 
            this.btnDeclaracionResponsable.Cursor = Cursors.Hand;
            this.btnDeclaracionResponsable.Dock = DockStyle.Top;
            this.btnDeclaracionResponsable.FlatAppearance.BorderSize = 0;
            this.btnDeclaracionResponsable.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnDeclaracionResponsable.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnDeclaracionResponsable.FlatStyle = FlatStyle.Flat;
            this.btnDeclaracionResponsable.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDeclaracionResponsable.ForeColor = Color.White;
            this.btnDeclaracionResponsable.Location = new Point(0, 160);
            this.btnDeclaracionResponsable.Name = "btnDeclaracionResponsable";
            this.btnDeclaracionResponsable.Size = new Size(248, 40);
            this.btnDeclaracionResponsable.TabIndex = 9;
            this.btnDeclaracionResponsable.Text = "Declaraciòn Responsable";
            this.btnDeclaracionResponsable.TextAlign = ContentAlignment.MiddleRight;
            this.btnDeclaracionResponsable.UseVisualStyleBackColor = true;
            // 
            // btnCambiarDelegacion
            // 
            this.btnCambiarDelegacion.Cursor = Cursors.Hand;
            this.btnCambiarDelegacion.Dock = DockStyle.Top;
            this.btnCambiarDelegacion.FlatAppearance.BorderSize = 0;
            this.btnCambiarDelegacion.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnCambiarDelegacion.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnCambiarDelegacion.FlatStyle = FlatStyle.Flat;
            this.btnCambiarDelegacion.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCambiarDelegacion.ForeColor = Color.White;
            this.btnCambiarDelegacion.Location = new Point(0, 120);
            this.btnCambiarDelegacion.Name = "btnCambiarDelegacion";
            this.btnCambiarDelegacion.Size = new Size(248, 40);
            this.btnCambiarDelegacion.TabIndex = 8;
            this.btnCambiarDelegacion.Text = "Cambiar Delegación";
            this.btnCambiarDelegacion.TextAlign = ContentAlignment.MiddleRight;
            this.btnCambiarDelegacion.UseVisualStyleBackColor = true;
            // 
            // btnChangeEmpresa
            // 
            this.btnChangeEmpresa.Cursor = Cursors.Hand;
            this.btnChangeEmpresa.Dock = DockStyle.Top;
            this.btnChangeEmpresa.FlatAppearance.BorderSize = 0;
            this.btnChangeEmpresa.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnChangeEmpresa.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnChangeEmpresa.FlatStyle = FlatStyle.Flat;
            this.btnChangeEmpresa.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeEmpresa.ForeColor = Color.White;
            this.btnChangeEmpresa.Location = new Point(0, 80);
            this.btnChangeEmpresa.Name = "btnChangeEmpresa";
            this.btnChangeEmpresa.Size = new Size(248, 40);
            this.btnChangeEmpresa.TabIndex = 6;
            this.btnChangeEmpresa.Text = "Cambiar Empresa";
            this.btnChangeEmpresa.TextAlign = ContentAlignment.MiddleRight;
            this.btnChangeEmpresa.UseVisualStyleBackColor = true;
            // 
            // btnChangeRol
            // 
            this.btnChangeRol.Cursor = Cursors.Hand;
            this.btnChangeRol.Dock = DockStyle.Top;
            this.btnChangeRol.FlatAppearance.BorderSize = 0;
            this.btnChangeRol.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnChangeRol.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnChangeRol.FlatStyle = FlatStyle.Flat;
            this.btnChangeRol.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeRol.ForeColor = Color.White;
            this.btnChangeRol.Location = new Point(0, 40);
            this.btnChangeRol.Name = "btnChangeRol";
            this.btnChangeRol.Size = new Size(248, 40);
            this.btnChangeRol.TabIndex = 5;
            this.btnChangeRol.Text = "Cambiar Perfil";
            this.btnChangeRol.TextAlign = ContentAlignment.MiddleRight;
            this.btnChangeRol.UseVisualStyleBackColor = true;
            // 
            // btnChangeUser
            // 
            this.btnChangeUser.Cursor = Cursors.Hand;
            this.btnChangeUser.Dock = DockStyle.Top;
            this.btnChangeUser.FlatAppearance.BorderSize = 0;
            this.btnChangeUser.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnChangeUser.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnChangeUser.FlatStyle = FlatStyle.Flat;
            this.btnChangeUser.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeUser.ForeColor = Color.White;
            this.btnChangeUser.Location = new Point(0, 0);
            this.btnChangeUser.Name = "btnChangeUser";
            this.btnChangeUser.Size = new Size(248, 40);
            this.btnChangeUser.TabIndex = 4;
            this.btnChangeUser.Text = "Cambiar Usuario";
            this.btnChangeUser.TextAlign = ContentAlignment.MiddleRight;
            this.btnChangeUser.UseVisualStyleBackColor = true;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = Color.FromArgb(245, 247, 246);
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Location = new Point(1476, 76);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(15, 465);
            this.panelRight.TabIndex = 17;
            // 
            // pCabecera
            // 
            this.pCabecera.BackColor = Color.White;
            this.pCabecera.Controls.Add(this.GridCabecera);
            this.pCabecera.Dock = DockStyle.Top;
            this.pCabecera.Location = new Point(250, 0);
            this.pCabecera.Name = "pCabecera";
            this.pCabecera.Size = new Size(1241, 76);
            this.pCabecera.TabIndex = 16;
            this.pCabecera.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // GridCabecera
            // 
            this.GridCabecera.ColumnCount = 4;
            this.GridCabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.GridCabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.GridCabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 485F));
            this.GridCabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.GridCabecera.Controls.Add(this.LayoutEmpresa, 1, 0);
            this.GridCabecera.Controls.Add(this.flowLayoutPanel2, 3, 0);
            this.GridCabecera.Controls.Add(this.flowLayoutSesion, 2, 0);
            this.GridCabecera.Controls.Add(this.btnMenu, 0, 0);
            this.GridCabecera.Dock = DockStyle.Fill;
            this.GridCabecera.Location = new Point(0, 0);
            this.GridCabecera.Name = "GridCabecera";
            this.GridCabecera.RowCount = 1;
            this.GridCabecera.RowStyles.Add(new RowStyle());
            this.GridCabecera.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.GridCabecera.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.GridCabecera.Size = new Size(1241, 76);
            this.GridCabecera.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnClose);
            this.flowLayoutPanel2.Controls.Add(this.btnMaximizar);
            this.flowLayoutPanel2.Controls.Add(this.btnMinimizar);
            this.flowLayoutPanel2.Controls.Add(this.btnLogin);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new Point(1044, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(194, 76);
            this.flowLayoutPanel2.TabIndex = 18;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Right;
            this.btnClose.BackColor = Color.FromArgb(1, 28, 47);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = Resources.Close;
            this.btnClose.Location = new Point(137, 15);
            this.btnClose.Margin = new Padding(1, 15, 15, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(42, 44);
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnMaximizar
            // 
            this.btnMaximizar.Anchor = AnchorStyles.Right;
            this.btnMaximizar.BackColor = Color.FromArgb(1, 28, 47);
            this.btnMaximizar.Cursor = Cursors.Hand;
            this.btnMaximizar.FlatAppearance.BorderSize = 0;
            this.btnMaximizar.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnMaximizar.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnMaximizar.FlatStyle = FlatStyle.Flat;
            this.btnMaximizar.Image = Resources.maximize2;
            this.btnMaximizar.Location = new Point(94, 15);
            this.btnMaximizar.Margin = new Padding(1, 15, 0, 4);
            this.btnMaximizar.Name = "btnMaximizar";
            this.btnMaximizar.Size = new Size(42, 44);
            this.btnMaximizar.TabIndex = 9;
            this.btnMaximizar.Tag = "Maximizado";
            this.btnMaximizar.UseVisualStyleBackColor = false;
            this.btnMaximizar.Click += new EventHandler(this.btnMaximizar_Click);
            // 
            // btnMinimizar
            // 
            this.btnMinimizar.Anchor = AnchorStyles.Right;
            this.btnMinimizar.BackColor = Color.FromArgb(1, 28, 47);
            this.btnMinimizar.Cursor = Cursors.Hand;
            this.btnMinimizar.FlatAppearance.BorderSize = 0;
            this.btnMinimizar.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnMinimizar.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnMinimizar.FlatStyle = FlatStyle.Flat;
            this.btnMinimizar.Image = Resources.Minimize;
            this.btnMinimizar.Location = new Point(51, 15);
            this.btnMinimizar.Margin = new Padding(1, 15, 0, 4);
            this.btnMinimizar.Name = "btnMinimizar";
            this.btnMinimizar.Size = new Size(42, 44);
            this.btnMinimizar.TabIndex = 7;
            this.btnMinimizar.UseVisualStyleBackColor = false;
            this.btnMinimizar.Click += new EventHandler(this.btnMinimizar_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Anchor = AnchorStyles.Right;
            this.btnLogin.BackColor = Color.FromArgb(1, 28, 47);
            this.btnLogin.Cursor = Cursors.Hand;
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            this.btnLogin.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            this.btnLogin.FlatStyle = FlatStyle.Flat;
            this.btnLogin.Image = Resources.icono_user;
            this.btnLogin.Location = new Point(8, 15);
            this.btnLogin.Margin = new Padding(1, 15, 0, 4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(42, 44);
            this.btnLogin.TabIndex = 17;
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnLogin.MouseEnter += new EventHandler(this.btnLogin_MouseEnter);
            // 
            // flowLayoutSesion
            // 
            this.flowLayoutSesion.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutSesion.Dock = DockStyle.Fill;
            this.flowLayoutSesion.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutSesion.Location = new Point(559, 3);
            this.flowLayoutSesion.Name = "flowLayoutSesion";
            this.flowLayoutSesion.RightToLeft = RightToLeft.Yes;
            this.flowLayoutSesion.Size = new Size(479, 76);
            this.flowLayoutSesion.TabIndex = 19;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblUsuario, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Location = new Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(476, 72);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // lblUsuario
            // 
            this.lblUsuario.BackColor = Color.Transparent;
            this.lblUsuario.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.ForeColor = Color.Black;
            this.lblUsuario.Location = new Point(32, 36);
            this.lblUsuario.Margin = new Padding(4, 0, 0, 0);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.RightToLeft = RightToLeft.No;
            this.lblUsuario.Size = new Size(440, 26);
            this.lblUsuario.TabIndex = 16;
            this.lblUsuario.Text = "[Admnistrador] Usuario Demo Ejemplo";
            this.lblUsuario.TextAlign = ContentAlignment.MiddleRight;
            this.lblUsuario.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            this.lblUsuario.MouseEnter += new EventHandler(this.pMenu_MouseEnter);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(148, 160, 172);
            this.label1.Location = new Point(335, 10);
            this.label1.Margin = new Padding(4, 10, 10, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(137, 22);
            this.label1.TabIndex = 17;
            this.label1.Text = "SESION ACTIVA";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label1.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.BackColor = Color.Transparent;
            this.lblEmpresa.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresa.ForeColor = Color.FromArgb(148, 160, 172);
            this.lblEmpresa.Location = new Point(0, 10);
            this.lblEmpresa.Margin = new Padding(0, 10, 0, 0);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new Size(133, 25);
            this.lblEmpresa.TabIndex = 12;
            this.lblEmpresa.Text = "Empresa S.A.";
            this.lblEmpresa.TextAlign = ContentAlignment.MiddleLeft;
            this.lblEmpresa.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(1, 28, 47);
            this.label3.Location = new Point(133, 10);
            this.label3.Margin = new Padding(0, 10, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(168, 25);
            this.label3.TabIndex = 13;
            this.label3.Text = "/ Panel de Control";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = Color.White;
            this.btnMenu.Cursor = Cursors.Hand;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatAppearance.MouseDownBackColor = Color.White;
            this.btnMenu.FlatAppearance.MouseOverBackColor = Color.White;
            this.btnMenu.FlatStyle = FlatStyle.Flat;
            this.btnMenu.ForeColor = Color.FromArgb(1, 28, 47);
            this.btnMenu.IconChar = IconChar.Bars;
            this.btnMenu.IconColor = Color.FromArgb(148, 160, 172);
            this.btnMenu.IconFont = IconFont.Regular;
            this.btnMenu.IconSize = 32;
            this.btnMenu.Location = new Point(15, 3);
            this.btnMenu.Margin = new Padding(15, 3, 3, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Padding = new Padding(5);
            this.btnMenu.Size = new Size(40, 70);
            this.btnMenu.TabIndex = 11;
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new EventHandler(this.btnMenu_Click);
            // 
            // panelDown
            // 
            this.panelDown.BackColor = Color.White;
            this.panelDown.Controls.Add(this.lblHora);
            this.panelDown.Dock = DockStyle.Bottom;
            this.panelDown.Location = new Point(250, 541);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new Size(1241, 43);
            this.panelDown.TabIndex = 15;
            // 
            // lblHora
            // 
            this.lblHora.Dock = DockStyle.Right;
            this.lblHora.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.ForeColor = Color.FromArgb(1, 28, 47);
            this.lblHora.Location = new Point(4, 0);
            this.lblHora.Margin = new Padding(4, 0, 4, 0);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new Size(1237, 43);
            this.lblHora.TabIndex = 11;
            this.lblHora.Text = "21:49:45";
            this.lblHora.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = Color.FromArgb(1, 28, 47);
            this.panelLeft.Controls.Add(this.pContenedorMenu);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(250, 584);
            this.panelLeft.TabIndex = 11;
            // 
            // pContenedorMenu
            // 
            this.pContenedorMenu.BackColor = Color.Transparent;
            this.pContenedorMenu.Controls.Add(this.panelMenu);
            this.pContenedorMenu.Controls.Add(this.FlowDralera);
            this.pContenedorMenu.Dock = DockStyle.Fill;
            this.pContenedorMenu.Location = new Point(0, 0);
            this.pContenedorMenu.Name = "pContenedorMenu";
            this.pContenedorMenu.Size = new Size(250, 584);
            this.pContenedorMenu.TabIndex = 12;
            // 
            // panelMenu
            // 
            this.panelMenu.Dock = DockStyle.Fill;
            this.panelMenu.Location = new Point(0, 160);
            this.panelMenu.Margin = new Padding(0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new Size(250, 424);
            this.panelMenu.TabIndex = 17;
            // 
            // FlowDralera
            // 
            this.FlowDralera.Controls.Add(this.logo);
            this.FlowDralera.Controls.Add(this.lblNameApp);
            this.FlowDralera.Dock = DockStyle.Top;
            this.FlowDralera.FlowDirection = FlowDirection.TopDown;
            this.FlowDralera.Location = new Point(0, 0);
            this.FlowDralera.Name = "FlowDralera";
            this.FlowDralera.Size = new Size(250, 160);
            this.FlowDralera.TabIndex = 12;
            // 
            // logo
            // 
            this.logo.Image = Resources.logotipo1;
            this.logo.Location = new Point(65, 10);
            this.logo.Margin = new Padding(65, 10, 3, 3);
            this.logo.Name = "logo";
            this.logo.Size = new Size(122, 66);
            this.logo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // lblNameApp
            // 
            this.lblNameApp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNameApp.ForeColor = Color.White;
            this.lblNameApp.Location = new Point(3, 89);
            this.lblNameApp.Margin = new Padding(3, 10, 3, 0);
            this.lblNameApp.Name = "lblNameApp";
            this.lblNameApp.Size = new Size(225, 34);
            this.lblNameApp.TabIndex = 1;
            this.lblNameApp.Text = "ERP DRALERA";
            this.lblNameApp.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNameApp.Click += new EventHandler(this.lblNameApp_Click);
            // 
            // tmFechaHora
            // 
            this.tmFechaHora.Enabled = true;
            this.tmFechaHora.Tick += new EventHandler(this.tmFechaHora_Tick);
            // 
            // LayoutEmpresa
            // 
            this.LayoutEmpresa.ColumnCount = 1;
            this.LayoutEmpresa.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.LayoutEmpresa.Controls.Add(this.flowLayoutPanel4, 0, 1);
            this.LayoutEmpresa.Controls.Add(this.flowLayoutPanel3, 0, 0);
            this.LayoutEmpresa.Dock = DockStyle.Fill;
            this.LayoutEmpresa.Location = new Point(63, 3);
            this.LayoutEmpresa.Name = "LayoutEmpresa";
            this.LayoutEmpresa.RowCount = 2;
            this.LayoutEmpresa.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.LayoutEmpresa.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.LayoutEmpresa.Size = new Size(490, 76);
            this.LayoutEmpresa.TabIndex = 8;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblEmpresa);
            this.flowLayoutPanel3.Controls.Add(this.label3);
            this.flowLayoutPanel3.Dock = DockStyle.Fill;
            this.flowLayoutPanel3.Location = new Point(0, 0);
            this.flowLayoutPanel3.Margin = new Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(490, 33);
            this.flowLayoutPanel3.TabIndex = 15;
            this.flowLayoutPanel3.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.label8);
            this.flowLayoutPanel4.Controls.Add(this.lblNameDelegacion);
            this.flowLayoutPanel4.Dock = DockStyle.Fill;
            this.flowLayoutPanel4.Location = new Point(0, 33);
            this.flowLayoutPanel4.Margin = new Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(490, 43);
            this.flowLayoutPanel4.TabIndex = 18;
            this.flowLayoutPanel4.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // lblNameDelegacion
            // 
            this.lblNameDelegacion.AutoSize = true;
            this.lblNameDelegacion.BackColor = Color.Transparent;
            this.lblNameDelegacion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNameDelegacion.ForeColor = Color.FromArgb(148, 160, 172);
            this.lblNameDelegacion.Location = new Point(116, 5);
            this.lblNameDelegacion.Margin = new Padding(0, 5, 0, 0);
            this.lblNameDelegacion.Name = "lblNameDelegacion";
            this.lblNameDelegacion.Size = new Size(227, 25);
            this.lblNameDelegacion.TabIndex = 12;
            this.lblNameDelegacion.Text = "001 Delegación Principal";
            this.lblNameDelegacion.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNameDelegacion.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.FromArgb(1, 28, 47);
            this.label8.Location = new Point(0, 5);
            this.label8.Margin = new Padding(0, 5, 0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(116, 25);
            this.label8.TabIndex = 13;
            this.label8.Text = "Delegación:";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.MouseDown += new MouseEventHandler(this.pCabecera_MouseDown);
            // 
            // frmMDI
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1491, 584);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMDI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmMaestroLista";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmMaestroLista_Load);
            this.Shown += new EventHandler(this.frmMDI_Shown);
            this.ResizeEnd += new EventHandler(this.frmMDI_ResizeEnd);
            this.Paint += new PaintEventHandler(this.panelPrincipal_Paint);
            this.Resize += new EventHandler(this.frmMDI_Resize);
            this.panelPrincipal.ResumeLayout(false);
            this.pCentral.ResumeLayout(false);
            this.pLogin.ResumeLayout(false);
            this.pCabecera.ResumeLayout(false);
            this.GridCabecera.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutSesion.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelDown.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.pContenedorMenu.ResumeLayout(false);
            this.FlowDralera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.LayoutEmpresa.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
