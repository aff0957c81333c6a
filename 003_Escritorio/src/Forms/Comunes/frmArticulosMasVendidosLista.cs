using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Comunes
{
    /// <summary>
    /// The articles sold most in the last twelve months in the session's delegation.
    /// </summary>
    public class frmArticulosMasVendidosLista : frmMaestroLista
    {
        public string _Titulo { set => setTitulo(value); }

        public frmArticulosMasVendidosLista()
        {
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;
        }

        protected override DataTable CargarDatos()
        {
            return new TArticulosModel().Select_Lista_RegistrosView_MasVendidos12M(UserLoginCache.DefaultDelegacion);
        }
    }
}
