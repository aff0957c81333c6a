/*
 * Lists every article from the articles model in a centered 900 by 500 dialog and lets the user
 * pick one. Aceptar and a grid double click share one handler: it does nothing when there is no
 * current row, and otherwise stores that row's Codigo and sets DialogResult to OK, which closes
 * the modal dialog. Cancelar closes without setting the code.
 */
using DataServer.Models;
using DLL_Plantillas.Objects;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// Picks an article: Aceptar (or a double click) closes with OK and returnCodeArticulo holding
    /// the chosen article's code.
    /// </summary>
    public class frmArticulosListaCaptar : frmMaestroLista
    {
        public string returnCodeArticulo { get; private set; }

        public frmArticulosListaCaptar()
        {
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;
            AgregarBoton("Aceptar", (s, e) => Aceptar());
            AgregarBoton("Cancelar", (s, e) => Close());
            dtgDatos.DoubleClick += (s, e) => Aceptar();
        }

        protected override DataTable CargarDatos()
        {
            return new TArticulosModel().Select_Lista_RegistrosView();
        }

        private void Aceptar()
        {
            if (FilaActual == null)
                return;
            returnCodeArticulo = FilaActual["Codigo"].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
