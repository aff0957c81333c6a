/*
 * Serves as the application's main dashboard window, inheriting the frmMDI base and filling its
 * central panel with KPI cards, a recent-movements grid and five link menus. The Shown handler
 * drives start-up in order: it prepares the base environment, builds the dynamic side menu, rounds
 * the panels and checks that the current year's fiscal exercise exists, offering to create it. It
 * then opens any pending automatic-invoice dialog, loads the KPIs and wires link hover colours.
 * Every menu link goes through EventosBotones to AbrirFormulario, which embeds one instance per
 * form type inside pCentral. The designer timer reloads the KPIs every second, and both resize
 * events re-centre the central tables.
 */
using DLL_Plantillas.Clases;
using DataServer;
using DataServer.Enums;
using DataServer.Models;
using Escritorio.Clases;
using Escritorio.Forms.Facturacion;
using Escritorio.Forms.Login;
using Escritorio.Forms.Maestros;
using FontAwesome.Sharp;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace Escritorio.Forms.MDI
{
    public partial class frmPrincipal : DLL_Plantillas.Objects.frmMDI
    {
        /// <summary>
        /// ComprimirMenu runs only after InitializeComponent has created the designer controls. The
        /// Shown handler calls it a second time, once the dynamic menu has been generated.
        /// </summary>
        public frmPrincipal()
        {
        
            InitializeComponent();
            this.ComprimirMenu();
       

        }


        /// <summary>
        /// Evento para abrir la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPrincipal_Shown(object sender, EventArgs e)
        {
            // IniciarEntorno is the first step of start-up, so it runs before the menu is
            // generated or any data is read.
            this.IniciarEntorno();

           
            // The generator is bound to panelMenu here but is only used further down, after the
            // panels are rounded and PonerDatos has run.
            GenerateMenus menus = new GenerateMenus(this.panelMenu);

            // FirstOrDefault gives null when no company-selection window is open, in which case
            // nothing is closed.
            var foundForm = System.Windows.Forms.Application.OpenForms.OfType<frmSelectEmpresa>().FirstOrDefault();
            if (foundForm != null)
            {
                foundForm.Close();
            }

            //Redondear etiqueta
            panelEtiqueta1.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelEtiqueta1.Width, panelEtiqueta1.Height, 15, 15));
            // Each region is built from the panel's size at this moment with a 15-pixel corner
            // radius starting at (1,1). The resize handlers further down do not rebuild these
            // regions.
            panelEtiqueta2.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelEtiqueta2.Width, panelEtiqueta2.Height, 15, 15));
            panelEtiqueta3.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelEtiqueta3.Width, panelEtiqueta3.Height, 15, 15));
            panelEtiqueta4.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelEtiqueta4.Width, panelEtiqueta4.Height, 15, 15));

            //Redondeamos datos panel principal
            panelResumen.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelResumen.Width, panelResumen.Height, 15, 15));

            //Redondeamos menus ventas,compras,informes, procesos y maestros
            panelMenuVentas.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelMenuVentas.Width, panelMenuVentas.Height, 15, 15));
            panelMenuCompras.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelMenuCompras.Width, panelMenuCompras.Height, 15, 15));
            panelMenuInformes.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelMenuInformes.Width, panelMenuInformes.Height, 15, 15));
            panelMenuProcesos.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelMenuProcesos.Width, panelMenuProcesos.Height, 15, 15));
            panelMenuMaestros.Region = Region.FromHrgn(RoundObject.RegionRound(1, 1, panelMenuMaestros.Width, panelMenuMaestros.Height, 15, 15));
            // PonerDatos runs before GenerateMenuDynamic, so the base form's data is already in
            // place when the menu is built.
            this.PonerDatos();

          

            // The menu is generated against this form, using the initial height and width that the
            // base form reports.
            menus.GenerateMenuDynamic(this, this.getAlturaInicialMenu(), this.getAnchuraInicialMenu());
            this.ComprimirMenu();

            DateTime now = DateTime.Now;
            // "yy" keeps only the last two digits of the year, and that short form is the key used
            // for the lookup and for GenerateEjercicio. The prompts and the default setting use
            // the four-digit "yyyy" form.
            string year = now.ToString("yy");
            TEjercicioModel Ejercicio = new TEjercicioModel();
            // The creation dialog is offered only when no exercise row exists for the two-digit
            // year.
            if (Ejercicio.Select_Id_Registro(year).Rows.Count == 0)
            {
                // Each step in this chain requires the user to answer Yes. A No at either prompt
                // ends the check without changing anything else.
                if(GenMessageBox.MensajeQuestion($"Ejercicio '{now.ToString("yyyy")}' No existe",$"¿Desea Crear este ejercicio?")==DialogResult.Yes)
                {
                    // When GenerateEjercicio returns false, the default-exercise prompt is skipped
                    // and no message is shown.
                    if(Ejercicio.GenerateEjercicio(year, now.ToString("yyyy")))
                    {
                        if (GenMessageBox.MensajeQuestion($"Ejercicio '{now.ToString("yyyy")}' creado",$"¿Desea establecer como predeterminado este ejercicio?") == DialogResult.Yes)
                        {
                            // The confirmation message appears only when SetDefaultEjercicio
                            // reports success.
                            if(new TConfigAppModel().SetDefaultEjercicio(now.ToString("yyyy")))
                            {
                                GenMessageBox.MensajeInfo($"Ejercicio '{now.ToString("yyyy")}' ", $"Ejercicio {now.ToString("yyyy")} se ha establecido como ejercicio predeterminado.");
                            }
                            // The cached default exercise is updated whenever the user answered
                            // Yes, whatever SetDefaultEjercicio returned.
                            Common.Cache.UserLoginCache.DefaultEjercicio = now.ToString("yyyy");
                        }
                    }
                }
            }

            // If any automatically generated invoicing is listed, the modal dialog opens here.
            // Because it blocks, the KPI load and the hover wiring below wait until the dialog is
            // closed.
            if(new TFacturasModel("ALBA-V").Select_Lista_FacturacionAutomatica_Generada().Rows.Count>0)
            {
                EventosBotones(TipoBarra.FacturacionGenerada);
            }

            // This is the first KPI load. After it, timer1 repeats the load on every tick.
            recargarKPI();

            // Every LinkLabel in the five menu panels gets the generic hover handlers.
            // linkPresuVentas also keeps its own designer-wired handlers, and both sets apply the
            // same colours.
            AsignarEventosRecursivo(this.panelMenuVentas);
            AsignarEventosRecursivo(this.panelMenuCompras);
            AsignarEventosRecursivo(this.panelMenuInformes);
            AsignarEventosRecursivo(this.panelMenuProcesos);
            AsignarEventosRecursivo(this.panelMenuMaestros);
        }


        /// <summary>
        /// Walks the control tree depth-first and attaches the hover handlers to each LinkLabel it
        /// finds, at any nesting depth. C# event subscription adds duplicates, so calling this
        /// twice on the same panel makes each handler run twice per event.
        /// </summary>
        private void AsignarEventosRecursivo(Control contenedorPadre)
        {
            foreach (Control ctrl in contenedorPadre.Controls)
            {
                // Verificamos si es LinkLabel
                if (ctrl is LinkLabel)
                {
                    ctrl.MouseEnter += Control_MouseEnter_Generico;
                    ctrl.MouseLeave += Control_MouseLeave_Generico;
                }

                // Si el control puede contener otros controles, se llama recursivamente
                if (ctrl.HasChildren)
                {
                    AsignarEventosRecursivo(ctrl);
                }
            }
        }

        /// <summary>
        /// Comprobar que evento ha sido
        /// </summary>
        /// <param name="eBoton"></param>
        private void EventosBotones(TipoBarra eBoton)
        {
            // Most cases embed a form in pCentral through AbrirFormulario. FacturacionGenerada
            // opens a modal dialog instead, and Salir closes this window. A TipoBarra value
            // without a case does nothing.
            switch (eBoton)
            {
                case TipoBarra.PresupuestoVentas:
                    AbrirFormulario<frmPresupuestoVentas>("");
                    break;
                case TipoBarra.PedidoVentas:
                    AbrirFormulario<frmPedidoVentas>("");
                    break;
                case TipoBarra.FacturasVentas:
                    AbrirFormulario<frmFacturasVentas>("");
                    break;
                case TipoBarra.FacturasCompras:
                    AbrirFormulario<frmFacturasCompras>("");
                    break;
                case TipoBarra.AlbaranesCompras:
                    AbrirFormulario<frmAlbaranCompras>("");
                    break;
                case TipoBarra.AlbaranesVentas:
                    AbrirFormulario<frmAlbaranVentas>("");
                    break;
                case TipoBarra.CobrosPagos:
                    AbrirFormulario<frmDeudasLista>("");
                    break;
                case TipoBarra.Categorias:
                    AbrirFormulario<frmCatProfesionalLista>("");
                    break;
                case TipoBarra.Empleados:
                    AbrirFormulario<frmTrabajadoresLista>("");
                    break;
                case TipoBarra.Nominas:
                    AbrirFormulario<frmNominasLista>("");
                    break;
                case TipoBarra.SegSocial:
                    AbrirFormulario<frmSeguridadSocialLista>("");
                    break;
                case TipoBarra.InformeFrasEmitidas:
                    AbrirFormulario<frmListFacturasEmitidas>("");
                    break;
                case TipoBarra.InformeFrasRecibidas:
                    AbrirFormulario<frmListFacturasRecibidas>("");
                    break;
                case TipoBarra.InformeAlbaranesEmitidos:
                    AbrirFormulario<frmListAlbaranesEmitidos>("");
                    break;
                case TipoBarra.Informe347:
                    AbrirFormulario<frmList347>("");
                    break;
                case TipoBarra.InformeEntradas:
                    AbrirFormulario<frmListEntradas>("");
                    break;
                case TipoBarra.Almacenes:
                    AbrirFormulario<frmAlmacenLista>("");
                    break;
                case TipoBarra.Articulos:
                    AbrirFormulario<frmArticulosLista>("");
                    break;
                case TipoBarra.Familias:
                    AbrirFormulario<frmFamiliasVentasLista>("");
                    break;
                case TipoBarra.FormasPago:
                    AbrirFormulario<frmFPagoLista>("");
                    break;
                case TipoBarra.TipoIva:
                    AbrirFormulario<frmTIvaLista>("");
                    break;
                case TipoBarra.Clientes:
                    AbrirFormulario<frmClientesLista>("");
                    break;
                case TipoBarra.Proveedores:
                    AbrirFormulario<frmProveedoresLista>("");
                    break;
                case TipoBarra.Transportes:
                    AbrirFormulario<frmTransportesLista>("");
                    break;
                case TipoBarra.EstadosEnvios:
                    AbrirFormulario<frmTipoEstadoEnvioLista>("");
                    break;
                case TipoBarra.InformeRendimiento:
                    AbrirFormulario<frmInfomresRendimiento>("");
                    break;
                case TipoBarra.Facturar:
                    AbrirFormulario<frmFacturacion>("");
                    break;
                case TipoBarra.FacturacionGenerada:
                    // This dialog is not embedded in pCentral. It is shown modally and disposed by
                    // the using block once it closes.
                    using (frmFacturaonAutomaticaGenerada facturasGeneradas = new frmFacturaonAutomaticaGenerada())
                    {
                        facturasGeneradas.ShowDialog();
                    }
                    break;
                case TipoBarra.Salir:
                    // Closing the main window is the only action here; any further shutdown
                    // handling belongs to the form's closing events.
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Evento para salir de la aplicación y cerrar sesión
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeUser_Click(object sender, EventArgs e)
        {
            // The submenu panels are always hidden. The window is hidden and logged out only when
            // an frmLogin instance is still open; otherwise the click ends here.
            ocultarPaneles();
            var foundForm = System.Windows.Forms.Application.OpenForms.OfType<frmLogin>().FirstOrDefault();
            if (foundForm != null)
            {
                this.Hide();
                // The string "LogOut" is passed straight to the login form's LogOut method.
                foundForm.LogOut("LogOut");

            }
        }

        /// <summary>
        /// Evento para cerrar este formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseSession_Click(object sender, EventArgs e)
        {
            ocultarPaneles();

            // CerrarApp is a base-form method; this handler only hides the panels before calling
            // it.
            this.CerrarApp();
        }

        /// <summary>
        /// Evento para cambiar e empresa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeEmpresa_Click(object sender, EventArgs e)
        {
            ocultarPaneles();

            // Show is modeless and returns at once, so the PonerDatos call below runs before the
            // user has chosen anything in the new window.
            frmSelectEmpresa frm = new frmSelectEmpresa();

            frm.Show();
            this.PonerDatos();
        }

        /// <summary>
        /// Evento para cambiar de perfil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeRol_Click(object sender, EventArgs e)
        {
            ocultarPaneles();
            // Same modeless pattern as the company change: the selector opens and PonerDatos runs
            // immediately afterwards.
            frmSelectPerfil frm = new frmSelectPerfil();

            frm.Show();
            this.PonerDatos();
        }



        /// <summary>
        /// Evento para abrir ventanas del menú principal
        /// </summary>
        /// <param name="cad"></param>
        public void AbrirFormulario<MiForm>(string cad = "") where MiForm : Form, new()
        {
            Form formulario;

            // Looks for an existing form of this type among pCentral's direct children, so each
            // form type is embedded at most once while it stays in pCentral.
            formulario = pCentral.Controls.OfType<MiForm>().FirstOrDefault();

            if (formulario == null)
            {
                formulario = new MiForm();

                // WinForms refuses to add a top-level form to another control's Controls
                // collection, so TopLevel must be false before the Add call below.
                formulario.TopLevel = false;
                formulario.FormBorderStyle = FormBorderStyle.None;
                formulario.Dock = DockStyle.Fill;
                pCentral.Controls.Add(formulario);
                // pCentral.Tag is set only when a form is created, not when an existing one is
                // brought to the front.
                pCentral.Tag = formulario;
                formulario.Show();
                formulario.BringToFront();

                // CloseForms has an empty body, so closing an embedded form triggers no further
                // action from this window.
                formulario.FormClosed += CloseForms;

            }
            else
            {
                // An existing instance is only raised to the front. It is not re-created or shown
                // again, so it keeps whatever state it had.
                formulario.BringToFront();
            }
        }

        /// <summary>
        /// Subscribed by AbrirFormulario to each newly embedded form; its body is empty.
        /// </summary>
        private void CloseForms(object sender, FormClosedEventArgs e)
        {
        }

        public void MDIEventoMenu_Click(object sender, EventArgs e)
        {
            //Evento menus entrada
            IconButton di = new IconButton();

            // The sender is cast to IconButton, so this handler expects to be attached only to
            // IconButton controls.
            di = (IconButton)sender;

            // Buttons whose Tag is an empty string are ignored.
            if (di.Tag.ToString() != "")
            {
                var tagValue = di.Tag.ToString();
                // The menu row is found by the button's Name. The code continues only when exactly
                // one row matches; zero or several matches do nothing.
                DataTable dt = new MenusModel().Select_MenuName_Registro(di.Name);
                if (dt.Rows.Count == 1)
                {
                    // The MenuAction text selects the form to open. Only two values are handled,
                    // and any other value is ignored.
                    string name = dt.Rows[0]["MenuAction"].ToString();

                    switch (name)
                    {
                        case "frmRolesLista":
                            this.AbrirFormulario<Escritorio.Forms.Identities.frmRolesLista>("");
                            break;
                        case "frmEmpresasLista":
                            this.AbrirFormulario<frmBussinessLista>("");
                            break;

                    }
                }

            }
        }

        private void pCentral_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Handles mouse entry into pCentral.
        /// </summary>
        private void pCentral_MouseEnter(object sender, EventArgs e)
        {
            // Mono raises this also when the pointer moves into a submenu panel inside pCentral,
            // which must then stay open.
            if (pCentral.GetChildAtPoint(pCentral.PointToClient(MousePosition)) is FlowLayoutPanel)
                return;
            // Reached when the pointer is not over a FlowLayoutPanel child; it then hides every
            // such panel.
            ocultarPaneles();
        }

        /// <summary>
        /// Affects only FlowLayoutPanel controls that are direct children of pCentral. An empty
        /// name hides all of them, while a given name hides only the panel with that exact name.
        /// This method never makes a panel visible.
        /// </summary>
        public void ocultarPaneles(string name = "")
        {
            foreach (Control cnt in pCentral.Controls)
            {
                if (cnt is FlowLayoutPanel)
                {
                    if (name != "")
                    {
                        if (cnt.Name == name)
                        {
                            cnt.Visible = false;
                        }
                    }
                    else
                    {
                        cnt.Visible = false;
                    }
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Reuses the close-session handler, so this button hides the panels and calls
            // CerrarApp.
            btnCloseSession_Click(sender, e);
        }

        /// <summary>
        /// Botón para abrir el formulario para cambiar de delegación
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCambiarDelegacion_Click(object sender, EventArgs e)
        {

            // Same modeless pattern as the other selectors: PonerDatos runs as soon as the
            // delegation window has been shown.
            ocultarPaneles();

            frmSelectDelegacion frm = new frmSelectDelegacion();
            frm.Show();
            this.PonerDatos();

        }

        /// <summary>
        /// Función para abrir el formulario para la declaración de uso responsable.
        /// </summary>
        private void OpenUseResponsability()
        {
            // Se crea la instancia.
            using (frmUsoResponsableVerifactu frm = new frmUsoResponsableVerifactu("Uso Responsable Verifactu"))
            {
                // Se cambia el título.
                frm.setTitulo("Uso Responsable Verifactu");
                // El formulario se abre de forma modal.
                frm.ShowDialog();
            }
        }

        #region BOTONES_RESPONSABILIDAD

        /// <summary>
        /// Evento para abrir la declaración de uso responsable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeclaracionResponsable_Click(object sender, EventArgs e)
        {
            // The declaration window is modal, so the main window is blocked until it closes.
            OpenUseResponsability();
        }
        #endregion
        /// <summary>
        /// The designer wires this empty handler to panelLinea2's Paint event.
        /// </summary>
        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }
        #region EventosKPI
        /// <summary>
        /// Each of the four card handlers highlights its own card and resets the other three. The
        /// hovered card gets a (0,188,188) value, a black bold title and a (0,188,188) bottom line;
        /// the others get black values, grey regular titles and (6,82,88) lines. No MouseLeave
        /// handler exists, so the highlight stays until another card is entered.
        /// </summary>
        private void panelEtiqueta1_MouseEnter(object sender, EventArgs e)
        {
            LABEL01.ForeColor = Color.FromArgb(0, 188, 188);
            LABEL02.ForeColor = Color.Black;
            LABEL03.ForeColor = Color.Black;
            LABEL04.ForeColor = Color.Black;

            LABELETI1.ForeColor = Color.Black;
            LABELETI2.ForeColor = Color.Gray;
            LABELETI3.ForeColor = Color.Gray;
            LABELETI4.ForeColor = Color.Gray;

            // new Font(existing, style) keeps the family and size and changes only the style. A
            // new Font object is created on every hover.
            LABELETI1.Font = new Font(LABELETI1.Font, FontStyle.Bold);
            LABELETI2.Font = new Font(LABELETI2.Font, FontStyle.Regular);
            LABELETI3.Font = new Font(LABELETI3.Font, FontStyle.Regular);
            LABELETI4.Font = new Font(LABELETI4.Font, FontStyle.Regular);


            panelLinea1.BackColor = Color.FromArgb(0, 188, 188);
            panelLinea2.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea3.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea4.BackColor = Color.FromArgb(6, 82, 88);
        }

        private void panelEtiqueta2_MouseEnter(object sender, EventArgs e)
        {
            LABEL01.ForeColor = Color.Black;
            LABEL02.ForeColor = Color.FromArgb(0, 188, 188);
            LABEL03.ForeColor = Color.Black;
            LABEL04.ForeColor = Color.Black;

            LABELETI1.ForeColor = Color.Gray;
            LABELETI2.ForeColor = Color.Black;
            LABELETI3.ForeColor = Color.Gray;
            LABELETI4.ForeColor = Color.Gray;

            LABELETI1.Font = new Font(LABELETI1.Font, FontStyle.Regular);
            LABELETI2.Font = new Font(LABELETI2.Font, FontStyle.Bold);
            LABELETI3.Font = new Font(LABELETI3.Font, FontStyle.Regular);
            LABELETI4.Font = new Font(LABELETI4.Font, FontStyle.Regular);


            panelLinea1.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea2.BackColor = Color.FromArgb(0, 188, 188);
            panelLinea3.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea4.BackColor = Color.FromArgb(6, 82, 88);
        }

        private void panelEtiqueta3_MouseEnter(object sender, EventArgs e)
        {
            LABEL01.ForeColor = Color.Black;
            LABEL02.ForeColor = Color.Black;
            LABEL03.ForeColor = Color.FromArgb(0, 188, 188);
            LABEL04.ForeColor = Color.Black;

            LABELETI1.ForeColor = Color.Gray;
            LABELETI2.ForeColor = Color.Gray;
            LABELETI3.ForeColor = Color.Black;
            LABELETI4.ForeColor = Color.Gray;

            LABELETI1.Font = new Font(LABELETI1.Font, FontStyle.Regular);
            LABELETI2.Font = new Font(LABELETI2.Font, FontStyle.Regular);
            LABELETI3.Font = new Font(LABELETI3.Font, FontStyle.Bold);
            LABELETI4.Font = new Font(LABELETI4.Font, FontStyle.Regular);


            panelLinea1.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea2.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea3.BackColor = Color.FromArgb(0, 188, 188);
            panelLinea4.BackColor = Color.FromArgb(6, 82, 88);
        }

        private void panelEtiqueta4_MouseEnter(object sender, EventArgs e)
        {
            LABEL01.ForeColor = Color.Black;
            LABEL02.ForeColor = Color.Black;
            LABEL03.ForeColor = Color.Black;
            LABEL04.ForeColor = Color.FromArgb(0, 188, 188);

            LABELETI1.ForeColor = Color.Gray;
            LABELETI2.ForeColor = Color.Gray;
            LABELETI3.ForeColor = Color.Gray;
            LABELETI4.ForeColor = Color.Black;

            LABELETI1.Font = new Font(LABELETI1.Font, FontStyle.Regular);
            LABELETI2.Font = new Font(LABELETI2.Font, FontStyle.Regular);
            LABELETI3.Font = new Font(LABELETI3.Font, FontStyle.Regular);
            LABELETI4.Font = new Font(LABELETI4.Font, FontStyle.Bold);


            panelLinea1.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea2.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea3.BackColor = Color.FromArgb(6, 82, 88);
            panelLinea4.BackColor = Color.FromArgb(0, 188, 188);
        }

        private void recargarKPI()
        {
            // The "FACT-V" model supplies both the KPI row and the recent-movements table.
            var dt = new TFacturasModel("FACT-V");
            DateTime today = DateTime.Now;
            // Today's date is passed as yyyy-MM-dd, so the query string has ten characters in the
            // form year-month-day.
            DataTable kpiVentas = dt.Select_KPI_VENTAS(today.ToString("yyyy-MM-dd"));
            // When the query returns no rows, the four labels keep their previous values instead
            // of being cleared.
            if (kpiVentas.Rows.Count > 0)
            {
                // With DataViewRowState.OriginalRows, the view exposes the original version of
                // unchanged and deleted rows.
                DataView wView = new DataView(kpiVentas, null, "", DataViewRowState.OriginalRows);
                bsKPI.DataSource = wView;
                // Only row 0 is read. Column 0 becomes the sales figure, and an empty value shows
                // "0.00 €" instead.
                LABEL01.Text = String.IsNullOrEmpty(kpiVentas.Rows[0][0].ToString()) ? "0.00 €" : kpiVentas.Rows[0][0].ToString();
                // Columns are read by position: 2 goes to the second card, 5 to the third and 4 to
                // the fourth, so the result's column order must not change.
                LABEL02.Text = kpiVentas.Rows[0][2].ToString();
                LABEL03.Text = kpiVentas.Rows[0][5].ToString();
                LABEL04.Text = kpiVentas.Rows[0][4].ToString();

            }
            DataTable Datos = dt.Select_UltimosMovimientos();
            bsdatos.DataSource = Datos;
            dtgDatos.DataSource = bsdatos;
            // This overrides the designer's AutoGenerateColumns = false, so the grid builds its
            // columns from the DataTable on every reload.
            dtgDatos.AutoGenerateColumns = true;
            //Ajustar las columnas si la tabla tiene una fila como mínimo
            if (Datos.Rows.Count > 0)
            {
                // The query must return at least six columns in this order whenever it has rows.
                // Columns 0, 1, 2, 4 and 5 get fixed widths totalling 110+150+180+160+160 = 760
                // pixels, while column 3 keeps the grid's Fill mode and takes the remaining width.
                dtgDatos.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dtgDatos.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtgDatos.Columns[0].Width = 110;
                dtgDatos.Columns[0].HeaderText = "FECHA";

                dtgDatos.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dtgDatos.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtgDatos.Columns[1].Width = 150;
                dtgDatos.Columns[1].HeaderText = "REFERENCIA";

                dtgDatos.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dtgDatos.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtgDatos.Columns[2].Width = 180;
                dtgDatos.Columns[2].HeaderText = "TIPO";

                dtgDatos.Columns[3].HeaderText = "CONCEPTO / CLIENTE";

                dtgDatos.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dtgDatos.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dtgDatos.Columns[4].Width = 160;
                dtgDatos.Columns[4].HeaderText = "ESTADO";

                dtgDatos.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Only the amount column is right-aligned; all the others are aligned middle-left.
                dtgDatos.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dtgDatos.Columns[5].Width = 160;
                dtgDatos.Columns[5].HeaderText = "IMPORTE";
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer enables timer1 with a 1000 ms interval, so both queries run again about
            // once a second.
            recargarKPI();
        }

        private void dtgDatos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dtgDatos.Columns[e.ColumnIndex].Name == "Importe" && e.RowIndex >= 0)
            {
                // Cambiar el color del texto del Amount
                e.CellStyle.ForeColor = Color.FromArgb(1, 28, 47);
                e.CellStyle.Font = new Font(dtgDatos.DefaultCellStyle.Font, FontStyle.Bold);
            }
            else if (dtgDatos.Columns[e.ColumnIndex].Name == "REFERENCIA" && e.RowIndex >= 0)
            {
                // Cambiar el color del texto de la referencia
                e.CellStyle.ForeColor = Color.FromArgb(1, 28, 47);
                e.CellStyle.Font = new Font(dtgDatos.DefaultCellStyle.Font, FontStyle.Bold);
            }
            else
            {
                // Every other cell is also bold but grey, so all cells are bold and only the
                // colour differs.
                e.CellStyle.Font = new Font(dtgDatos.DefaultCellStyle.Font, FontStyle.Bold);
                e.CellStyle.ForeColor = Color.Gray;
            }

            // A white background is set for every cell, which overrides the alternating-row colour
            // from the designer.
            e.CellStyle.BackColor = Color.White;

        }
        #endregion

        /// <summary>
        /// Reads the bounds of the primary screen, not of the screen that shows this window. The
        /// result is also written to the console.
        /// </summary>
        private ResolucionPantalla obtenerResolucion()
        {


            // Obtener las dimensiones y otros detalles de la pantalla principal
            Screen primaryScreen = Screen.PrimaryScreen;

            // Ancho de la pantalla
            ResolucionPantalla resolucion = new ResolucionPantalla();
            resolucion.Ancho = primaryScreen.Bounds.Width;

            // Alto de la pantalla
            resolucion.Alto = primaryScreen.Bounds.Height;

            // Monitor primario (nombre del dispositivo)
            resolucion.Monitor = primaryScreen.DeviceName;

            // Mostrar los detalles (puedes eliminarlo o usarlo según tus necesidades)
            Console.WriteLine($"Resolución: {resolucion.Ancho}x{resolucion.Alto}, Monitor: {resolucion.Monitor}");

            return resolucion;
        }
        ////Ajustar tamaño pantalla principal
        public void ActualizarPantallaPrincipal()
        {
            var resolucion = new ResolucionPantalla();
                var pant=obtenerResolucion();
               
            //Comprobar resolución
            int resultado;
        // When pCentral is exactly 1351 or 1101 pixels wide, the tables keep their width and are
        // only re-centred. For example, 1351 wide with a 1110-wide table gives (1351-1110)/2 =
        // 120.
        if(pCentral.Width==1351 || pCentral.Width==1101)
            {
                resultado=(pCentral.Width - TableContenedorCentral.Width) / 2;
                if(resultado < 0)
                {
                    // A negative offset, which happens when the table is wider than pCentral, is
                    // replaced by a 5-pixel margin.
                    resultado = 5;
                }
                TableContenedorCentral.Left = resultado;
                tableLayoutMenuCentral.Left = resultado;
                tableLayoutResumen.Left = resultado;
            }
            else
            {
                // Otherwise the width is set to 80% using integer division. At the designer width
                // of 1465 this gives 1172, and the left offset is (1465-1172)/2 = 146.
                int wAnchoTablaCentral = (pCentral.Width * 80) / 100;
                if(panelLeft.Width == 0)
                {
                    // When panelLeft is collapsed to zero width, the tables lose another 200
                    // pixels: 1172 becomes 972, and the offset becomes (1465-972)/2 = 246.
                    wAnchoTablaCentral -= 200;
                }
                // Only the KPI table and the summary table are resized; tableLayoutMenuCentral
                // keeps its width and is only moved.
                TableContenedorCentral.Width = wAnchoTablaCentral;
                tableLayoutResumen.Width = wAnchoTablaCentral;
                int wResultado = (pCentral.Size.Width - TableContenedorCentral.Size.Width) / 2;
                if (wResultado < 0)
                {
                    wResultado = 5;
                }
                TableContenedorCentral.Left = wResultado;
                tableLayoutMenuCentral.Left = wResultado;
                tableLayoutResumen.Left = wResultado;
            }
        }

        /// <summary>
        /// Cuando se maximize la ventana,redimensionar 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            // Resizing the form re-runs the layout, so the centring tracks window maximise and
            // restore.
            ActualizarPantallaPrincipal();

        }

        private void pCentral_Resize(object sender, EventArgs e)
        {
            // Resizing pCentral re-runs the layout as well, for example when the side menu changes
            // the space available.
            ActualizarPantallaPrincipal();
        }
        private void linkGeneFactVentas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // "Generar Facturación" embeds the invoicing form through the Facturar case.
            EventosBotones(TipoBarra.Facturar);
        }

        private void linkTesoreria_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.CobrosPagos);
        }

        private void linkAutoFacturacion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // AutoFacturación opens the same modal generated-invoicing dialog that the start-up
            // check can open, not an embedded form.
            EventosBotones(TipoBarra.FacturacionGenerada);
        }

        private void linkInfVentas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Ventas report link maps to the issued-invoices list, and Compras below maps to
            // the received-invoices list.
            EventosBotones(TipoBarra.InformeFrasEmitidas);
        }

        private void linkInfCompras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.InformeFrasRecibidas);
        }

        private void linkInf347_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Informe347);
        }

        private void linkInfRendimiento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.InformeRendimiento);
        }

        private void linkPresuVentas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.PresupuestoVentas);
        }

        private void linkPedidosVentas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.PedidoVentas);
        }

        private void linkAlbaVentas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.AlbaranesVentas);
        }

        private void linkFactuVentas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.FacturasVentas);
        }

        private void linkAlbaCompras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.AlbaranesCompras);
        }

        private void linkFactuCompras_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.FacturasCompras);
        }

        private void linkAlmacenes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Almacenes);
        }

        private void linkArticulos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Articulos);
        }

        private void linkFamilias_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Familias);
        }

        private void linkClientes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Clientes);
        }

        private void linkProveedores_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Proveedores);
        }

        private void linkFPago_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.FormasPago);
        }

        private void linkTransportes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.Transportes);
        }

        private void linkTipoIva_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventosBotones(TipoBarra.TipoIva);
        }

        private void linkPresuVentas_MouseEnter(object sender, EventArgs e)
        {
            // Uses the same hover colour that Control_MouseEnter_Generico also applies to this
            // link.
            linkPresuVentas.LinkColor = Color.FromArgb(0, 188, 188);
        }

        private void linkPresuVentas_MouseLeave(object sender, EventArgs e)
        {
            // Sets the link to pure blue (0,0,255), not to any colour it had before the hover.
            linkPresuVentas.LinkColor = Color.FromArgb(0, 0, 255);
        }

        // 1) Evento genérico para "entrar" con el mouse
        private void Control_MouseEnter_Generico(object sender, EventArgs e)
        {
            // sender podría ser "cualquier" control
            Control ctrl = (Control)sender;

            // Si es un LinkLabel, actuamos como antes
            if (ctrl is LinkLabel link)
            {
                // LinkLabels are recoloured through LinkColor, because ForeColor does not change
                // how the link text is drawn.
                link.LinkColor = Color.FromArgb(0, 188, 188);
            }
            else
            {
                // Cambiar el color de fuente p.ej.
                ctrl.ForeColor = Color.FromArgb(0, 0, 255);
            }
        }

        // 2) Evento genérico para "salir" con el mouse
        private void Control_MouseLeave_Generico(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to Control instances, which holds for
            // AsignarEventosRecursivo.
            Control ctrl = (Control)sender;

            if (ctrl is LinkLabel link)
            {
                // Restores pure blue for links. Any other control type subscribed to this handler
                // goes back to the system ControlText colour.
                link.LinkColor = Color.FromArgb(0, 0, 255);
            }
            else
            {
                // Restaurar color de fuente por defecto
                ctrl.ForeColor = System.Drawing.SystemColors.ControlText;
            }
        }
    }
}
