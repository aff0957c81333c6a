using Common.Cache;
using DataServer.Models;
using Escritorio.Forms.MDI;
using Escritorio.Forms.Maestros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Escritorio.Clases
{
    /// <summary>
    /// Opens the program's screens for the dashboard's menus, by the form name a Menu row's
    /// MenuAction holds.
    /// </summary>
    public class AppForm
    {
        private Dictionary<string, Type> formularios = new Dictionary<string, Type>();

        /// <summary>The open dashboard, or null when none is open.</summary>
        public frmPrincipal obtenerMDI()
        {
            return Application.OpenForms.OfType<frmPrincipal>().FirstOrDefault();
        }

        /// <summary>Collects the program's forms that open with no arguments, by class name.</summary>
        public void GetFormNames()
        {
            formularios = typeof(AppForm).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .ToDictionary(t => t.Name);
        }

        /// <summary>
        /// A specific menu entry opens its screen with the code below, as a dialog titled with the
        /// menu's description; any other opens the form named menuAction inside the dashboard. A name
        /// that matches no form opens nothing.
        /// </summary>
        public void OpenForm(string buttonName, string menuAction, bool menuSpecific)
        {
            if (menuSpecific)
            {
                switch (menuAction)
                {
                    case "frmConfigAppEditar":
                        using (var frm = new frmConfigAppEditar(new MenusModel().Select_MenuName_Registro(buttonName).Rows[0]["MenuDescription"].ToString()))
                        {
                            frm.Visualizar(UserLoginCache.codEmpresa, "Modificar");
                            frm.ShowDialog();
                        }
                        break;
                }
                return;
            }
            if (formularios.TryGetValue(menuAction, out Type tipo))
            {
                typeof(frmPrincipal).GetMethod(nameof(frmPrincipal.AbrirFormulario))
                    .MakeGenericMethod(tipo)
                    .Invoke(obtenerMDI(), new object[] { "" });
            }
        }
    }
}
