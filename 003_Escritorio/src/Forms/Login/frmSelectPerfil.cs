using Common.Cache;
using DataServer.Models;
using Escritorio.Clases;
using System.Data;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// Chooses which of the user's roles the session works under.
    /// </summary>
    public class frmSelectPerfil : frmSeleccionar
    {
        public frmSelectPerfil() : base("Seleccione el perfil", "Name")
        {
        }

        protected override DataTable CargarDatos()
        {
            return new RolesModel().Select_Registro_View(UserLoginCache.IdUser);
        }

        protected override void Elegir(DataRowView fila)
        {
            UserLoginCache.UserCodPerfil = fila["Id"].ToString();
            UserLoginCache.UserPerfil = fila["Name"].ToString();
            new AppForm().obtenerMDI()?.PonerDatos();
        }
    }
}
