/*
 * Lists delegations through the base selection form and, once a row is chosen, saves its Code and
 * Name to UserLoginCache and calls PonerDatos on the window obtenerMDI returns.
 */
using Common.Cache;
using DataServer.Models;
using Escritorio.Clases;
using System.Data;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// Chooses the delegation the session's documents are made in.
    /// </summary>
    public class frmSelectDelegacion : frmSeleccionar
    {
        public frmSelectDelegacion() : base("Seleccione la delegación", "Name")
        {
        }

        protected override DataTable CargarDatos()
        {
            return new TDelegacionModel().Select_Lista_RegistrosView();
        }

        protected override void Elegir(DataRowView fila)
        {
            UserLoginCache.DefaultDelegacion = fila["Code"].ToString();
            UserLoginCache.DefaultDelegacionName = fila["Name"].ToString();
            // Skipped when obtenerMDI returns null, so a delegation can be chosen before that
            // window exists.
            new AppForm().obtenerMDI()?.PonerDatos();
        }
    }
}
