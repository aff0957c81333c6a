using Common.Cache;
using DataServer.Models;
using Escritorio.Clases;
using Escritorio.Forms.MDI;
using System.Data;

namespace Escritorio.Forms.Login
{
    /// <summary>
    /// Chooses the company to work with: its settings are loaded into the session and the
    /// dashboard opens (or, when it is already open, shows the new company).
    /// </summary>
    public class frmSelectEmpresa : frmSeleccionar
    {
        public frmSelectEmpresa() : base("Seleccione la empresa", "Name")
        {
        }

        protected override DataTable CargarDatos()
        {
            return new BussinessModel().Select_Lista_Registros();
        }

        protected override void Elegir(DataRowView fila)
        {
            UserLoginCache.codEmpresa = fila["Id"].ToString();
            UserLoginCache.NombreEmpresa = fila["Name"].ToString();
            new BussinessModel().CargarValoresApp(UserLoginCache.codEmpresa);

            frmPrincipal oMDI = new AppForm().obtenerMDI();
            if (oMDI == null)
                new frmPrincipal().Show();
            else
                oMDI.PonerDatos();
        }
    }
}
