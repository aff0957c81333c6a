/*
 * A menu dialog for article reports: each of its four report buttons calls EventosBotones with a
 * TipoBoton value, and that method picks the report. Two choices open a modal child form, and the
 * other two open nothing. Every choice ends by closing this dialog. The listing report reads its
 * rows from oModel at the moment the button is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
 
using DLL_Plantillas.Objects;
using Escritorio.Clases;
using Escritorio.Comunes;
using Escritorio.Forms.Maestros;
using Escritorio.Forms.MDI;
using Escritorio.Forms.Comunes;
using DataServer.Enums;
using DataServer.Models;

namespace Escritorio.Forms.Login
{
    public partial class frmImpArticulos : frmOpciones
    {
        #region Variables
        AppForm app = new AppForm();
        /// <summary>
        /// Supplies the DataTable that the Imprimir case hands to frmInformes.
        /// </summary>
        TArticulosModel oModel = new TArticulosModel();

        private Color buttonAceptarColor;
        private Color buttonAceptarColorDown;
        private Color buttonAceptarColorOver;

        private Color buttonCancelarColor;
        private Color buttonCancelarColorDown;
        private Color buttonCancelarColorOver;

        private frmPrincipal oMDI;
        #endregion

        #region Propiedades
        public System.Data.DataTable _dt { get; set; }
        #endregion

        #region Constructores
        public frmImpArticulos()
        {
            // 
            // Required for Windows Form Designer support
            // 
            InitializeComponent();
            // Resolved once, when the form is built.
            oMDI = app.obtenerMDI();
            this.setTitulo("Infomres Articulos");
        }

        private void panelPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region Eventos - MouseOver - MouseLeave - MouseDown - Click
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnListado_Click(object sender, EventArgs e)
        {
            // The Listado button maps to TipoBoton.Imprimir, so the case for it in EventosBotones
            // is Imprimir, not a listing value.
            EventosBotones(TipoBoton.Imprimir);
        }

        private void btnBajoMinimos_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.BajoMinimos);
        }

        private void btnInventario_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.Inventario);
        }

        private void btnMasVendidos_Click(object sender, EventArgs e)
        {
            EventosBotones(TipoBoton.ArticulosMasVendidos);
        }

        private void btnminimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Actualizar - Modificar - Nuevo
        /// <summary>
        /// Each case ends with Close. Where a child form is shown, ShowDialog blocks until the
        /// child is closed. The using block then disposes the child, and only after that does this
        /// menu close.
        /// </summary>
        private void EventosBotones(TipoBoton eBoton)
        {
            switch (eBoton)
            {
                case TipoBoton.ArticulosMasVendidos:
                    // The 12-month window comes only from the title text set here. Nothing else in
                    // this method limits the period.
                    using (frmArticulosMasVendidosLista frm = new frmArticulosMasVendidosLista())
                    {
                        frm._Titulo = "Ariticulos Más vendidos ultimos 12 meses";
                        frm.ShowDialog();
                    }
                    this.Close();
                    break;

                case TipoBoton.Inventario:
                    this.Close();
                    break;

                case TipoBoton.BajoMinimos:
                    this.Close();
                    break;

                case TipoBoton.Imprimir:
                    using (frmInformes frm = new frmInformes())
                    {
                        // The rows are loaded before ShowDialog, so frmInformes already has its
                        // data when it opens.
                        frm.dt = oModel.Select_Lista_RegistrosView(true);
                        // The document code and the report type are both "ARTICULOS". With
                        // _Facturacion set to false, frmInformes receives a non-billing report.
                        frm._TipoDocCode = "ARTICULOS";
                        frm._TipoInforme = "ARTICULOS";
                        frm._Facturacion = false;
                        frm.setTitulo("Imprimir ARTICULOS");

                        frm.ShowDialog();
                    }
                    this.Close();
                    break;

                case TipoBoton.Cancelar:
                    this.Close();
                    break;

            }
        }
        #endregion

        #region Mensaje Error - Mensaje
        private void msgError(string eMsgError)
        {
            // An empty string shows no dialog. Any other value, null included, passes this check
            // and goes to frmMsgError.
            if (eMsgError != "")
            {
                frmMsgError frm = new frmMsgError();
                frm.setMensaje(eMsgError);
                frm.ShowDialog();
            }
        }
        #endregion


    }
}
