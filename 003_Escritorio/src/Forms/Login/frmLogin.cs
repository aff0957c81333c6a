/*
 * Serves as the startup login form. Entrar hashes the typed password with Seguridad.Encriptar and
 * looks through all users from UserModel for one with a matching name and an equal PasswordHash.
 * On a match it fills UserLoginCache with the user and the first assigned role, hides itself and
 * opens frmSelectEmpresa. LogOut closes the main windows, clears the session and shows the login
 * again.
 */
using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Clases;
using Escritorio.Clases;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// The program's main form. It checks the user name and password against AspNetUsers
    /// (the password compared by its Seguridad.Encriptar hash), fills the session and opens the
    /// company selector. It stays hidden while the session lasts, and LogOut shows it again.
    /// </summary>
    public class frmLogin : Form
    {
        private Label lblTitulo;
        private Label lblUsuario;
        private Label lblPassword;
        private Label lblMensaje;
        private TextBox txtUsuario;
        private TextBox txtPassword;
        private Button btnEntrar;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.lblUsuario = new Label();
            this.lblPassword = new Label();
            this.lblMensaje = new Label();
            this.txtUsuario = new TextBox();
            this.txtPassword = new TextBox();
            this.btnEntrar = new Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = ConfigEntorno.BackColorPanelLeft;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            this.lblTitulo.ForeColor = Color.White;
            this.lblTitulo.Height = 50;
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Acceso";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new Point(30, 75);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new Size(100, 23);
            this.lblUsuario.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new Point(140, 72);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new Size(220, 23);
            this.txtUsuario.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(30, 115);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(100, 23);
            this.lblPassword.Text = "Contraseña";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(140, 112);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 23);
            this.txtPassword.TabIndex = 1;
            // 
            // lblMensaje
            // 
            this.lblMensaje.ForeColor = Color.Firebrick;
            this.lblMensaje.Location = new Point(30, 150);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(330, 23);
            // 
            // btnEntrar
            // 
            this.btnEntrar.FlatStyle = FlatStyle.Flat;
            this.btnEntrar.Location = new Point(240, 180);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new Size(120, 34);
            this.btnEntrar.TabIndex = 2;
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.Click += new EventHandler(this.btnEntrar_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnEntrar;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 230);
            this.Controls.Add(this.btnEntrar);
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Acceso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            string cPassword = Seguridad.Encriptar(txtPassword.Text);
            // The typed name is trimmed but the password is not. The name matches ignoring case,
            // the hash must match exactly, and the first row that meets both wins.
            DataRow usuario = new UserModel().Select_Lista_Registros().AsEnumerable()
                .FirstOrDefault(r => string.Equals(r["UserName"].ToString(), txtUsuario.Text.Trim(), StringComparison.OrdinalIgnoreCase)
                                     && r["PasswordHash"].ToString() == cPassword);
            if (usuario == null)
            {
                lblMensaje.Text = "Usuario o contraseña incorrectos.";
                return;
            }
            lblMensaje.Text = "";
            txtPassword.Text = "";

            UserLoginCache.IdUser = usuario["Id"].ToString();
            UserLoginCache.UserName = usuario["UserName"].ToString();
            // The two surnames are joined with a space and trimmed, so a missing second surname
            // leaves no trailing space.
            UserLoginCache.UserApellidos = $"{usuario["SurName1"]} {usuario["SurName2"]}".Trim();
            UserLoginCache.UserMail = usuario["Email"].ToString();
            // The session starts under the user's first role; frmSelectPerfil changes it.
            DataRow perfil = new RolesModel().Select_Registro_View(UserLoginCache.IdUser).AsEnumerable().FirstOrDefault(r => Convert.ToBoolean(r["Asignado"]));
            // perfil is null when no role is assigned, and then both profile fields become null.
            UserLoginCache.UserCodPerfil = perfil?["Id"].ToString();
            UserLoginCache.UserPerfil = perfil?["Rol"].ToString();

            this.Hide();
            var frm = new frmSelectEmpresa();
            // Closing the selector without choosing a company comes back to the login.
            frm.FormClosed += (s, ev) => { if (new AppForm().obtenerMDI() == null) this.Show(); };
            frm.Show();
        }

        /// <summary>Ends the session and shows the login again for a new one.</summary>
        public void LogOut(string cMotivo)
        {
            // ToList copies the forms first, because closing a form removes it from
            // Application.OpenForms while that collection is being walked.
            foreach (var mdi in Application.OpenForms.OfType<Escritorio.Forms.MDI.frmPrincipal>().ToList())
                mdi.Close();
            UserLoginCache.IdUser = null;
            UserLoginCache.UserName = null;
            UserLoginCache.UserPerfil = null;
            UserLoginCache.codEmpresa = null;
            UserLoginCache.NombreEmpresa = null;
            txtUsuario.Text = "";
            txtPassword.Text = "";
            this.Show();
            txtUsuario.Focus();
        }
    }
}
