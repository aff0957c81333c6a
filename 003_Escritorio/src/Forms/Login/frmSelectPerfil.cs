using Common.Cache;
using DataServer.Models;
using Escritorio.Clases;
using System;
using System.Data;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// Chooses which of the user's roles the session works under.
    /// </summary>
    public class frmSelectPerfil : frmSeleccionar
    {
        public frmSelectPerfil() : base("Seleccione el perfil", "Rol")
        {
        }

        protected override DataTable CargarDatos()
        {
            // The view lists every role with whether the user has it; only the user's are offered.
            DataTable roles = new RolesModel().Select_Registro_View(UserLoginCache.IdUser);
            DataTable asignados = roles.Clone();
            foreach (DataRow fila in roles.Rows)
                if (Convert.ToBoolean(fila["Asignado"]))
                    asignados.ImportRow(fila);
            return asignados;
        }

        protected override void Elegir(DataRowView fila)
        {
            UserLoginCache.UserCodPerfil = fila["Id"].ToString();
            UserLoginCache.UserPerfil = fila["Rol"].ToString();
            new AppForm().obtenerMDI()?.PonerDatos();
        }
    }
}
