using DataServer.Models;
using DLL_Plantillas.Objects;
using System.Data;

namespace Escritorio.Forms.Maestros
{
    /// <summary>
    /// The third parties of one type, with an Extracto button showing the selected one's
    /// statement as a dialog over the list.
    /// </summary>
    public class frmTercerosLista : frmMaestroLista
    {
        private readonly string oTipoTercero;
        private readonly string oModoExtracto;

        protected frmTercerosLista(string cTitulo, string eTipoTercero, string eModoExtracto)
        {
            oTipoTercero = eTipoTercero;
            oModoExtracto = eModoExtracto;
            setTitulo(cTitulo);
            AgregarBoton("Extracto", (s, e) => Extracto());
        }

        private void Extracto()
        {
            if (FilaActual == null)
                return;
            using (var frm = new frmExtractoTercero())
            {
                frm._CodeTercero = FilaActual["Id"].ToString();
                frm._NameTercero = FilaActual["Nombre"].ToString();
                // Shown once the dialog has loaded, so the grid keeps the layout the statement gives
                // its columns.
                frm.Load += (s, e) => frm.Visualizar(oModoExtracto);
                frm.ShowDialog();
            }
        }

        protected override DataTable CargarDatos()
        {
            return new TTerceroModel(oTipoTercero).Select_Lista_RegistrosView(lInforme);
        }

        protected override string[] Columnas => new[] { "DNI/CIF", "Nombre", "Poblacion", "Telefono", "Movil", "Email", "Cta. Contable" };
    }
}
