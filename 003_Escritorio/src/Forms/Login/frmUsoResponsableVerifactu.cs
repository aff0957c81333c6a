using Common.Cache;
using DLL_Plantillas.Objects;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// Shows where the Verifactu responsible-use declaration is published (the page the
    /// urlDeclacionVerifactu setting names) and opens it on request.
    /// </summary>
    public class frmUsoResponsableVerifactu : frmMaestroEditar
    {
        private LinkLabel lnkDeclaracion;

        public frmUsoResponsableVerifactu(string cTitulo)
        {
            lnkDeclaracion = new LinkLabel
            {
                // Placed and sized to its text: under Mono a LinkLabel docked to fill and centred
                // draws its text outside its bounds.
                AutoSize = true,
                Location = new Point(30, 80),
                Font = new Font("Segoe UI", 11F),
                Name = "lnkDeclaracion",
                Text = "Declaración responsable del sistema de facturación:\n" + UserLoginCache.urlDeclacionVerifactu,
            };
            lnkDeclaracion.LinkArea = new LinkArea(lnkDeclaracion.Text.IndexOf('\n') + 1, UserLoginCache.urlDeclacionVerifactu.Length);
            lnkDeclaracion.LinkClicked += (s, e) => Process.Start(UserLoginCache.urlDeclacionVerifactu);
            panelLista.Controls.Add(lnkDeclaracion);
            ClientSize = new Size(640, 240);
            StartPosition = FormStartPosition.CenterScreen;
            setTitulo(cTitulo);
        }
    }
}
