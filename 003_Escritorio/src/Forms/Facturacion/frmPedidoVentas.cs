using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Cache;
using DataServer.Entities;
using DataServer.Models;
using DLL_Plantillas.Objects;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// The sales orders of the current fiscal year (all its periods) in the user's delegation.
    /// Below them, the lines of the selected order with the units still to serve; "Servir" ships
    /// part of the selected line into a new delivery note through frmPedidoVentasServirEditarLinea.
    /// </summary>
    public class frmPedidoVentas : frmMaestroLista
    {
        private static readonly string[] ColumnasLineas = { "CodeArticulo", "Descripcion", "nCantidad", "nPrecio", "nPorcDto", "nPendiente" };

        protected DataGridView dtgLineas;
        protected BindingSource bsLineas;

        public frmPedidoVentas()
        {
            setTitulo("Pedidos de ventas");
            this.bsLineas = new BindingSource();
            this.dtgLineas = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                DataSource = this.bsLineas,
                Dock = DockStyle.Bottom,
                Height = 220,
                MultiSelect = false,
                Name = "dtgLineas",
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            this.dtgLineas.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn columna in this.dtgLineas.Columns)
                    columna.Visible = ColumnasLineas.Contains(columna.DataPropertyName);
            };
            this.Controls.Add(this.dtgLineas);
            this.bsDatos.CurrentChanged += (s, e) => CargarLineas();
            AgregarBoton("Servir", btnServir_Click);
        }

        protected override DataTable CargarDatos()
        {
            string cEjercicio = UserLoginCache.DefaultEjercicio;
            return new TFacturasModel("PEDI-V").Select_Lista_RegistrosView(int.Parse(cEjercicio), 1, 12, cEjercicio + "-01-01", cEjercicio + "-12-31", "", "");
        }

        protected override string[] Columnas => new[] { "Fecha Emisión", "Num_Doc", "Destinatario", "DNI o CIF", "Base_Imp", "Iva", "Total", "Fecha Entrega", "Servido" };

        /// <summary>The lines of the selected order, each with nPendiente, the units still to serve.</summary>
        private void CargarLineas()
        {
            DataRowView pedido = FilaActual;
            this.bsLineas.DataSource = pedido == null ? null : new TFacturasModel("PEDI-V").Select_Lista_RegistrosLineas(pedido["DocId"].ToString(), true);
        }

        /// <summary>
        /// Opens the serve dialog on the selected line; on OK the quantity it returns goes, on the
        /// date it returns, into a new delivery note made from the order.
        /// </summary>
        private void btnServir_Click(object sender, EventArgs e)
        {
            DataRowView pedido = FilaActual;
            DataRowView linea = this.bsLineas.Current as DataRowView;
            if (pedido == null || linea == null)
                return;
            long docId = Convert.ToInt64(pedido["DocId"]);
            long lineaId = Convert.ToInt64(linea["Id"]);
            using (var frm = new frmPedidoVentasServirEditarLinea("Servir línea de pedido"))
            {
                frm.oUnidadesPdtes = Convert.ToDecimal(linea["nPendiente"]);
                frm.oTercero = pedido["IdTercero"].ToString();
                frm.nPorcDtoLinea = Convert.ToDecimal(pedido["nPorcDtoLinea"]);
                frm.Visualizar(lineaId, Convert.ToBoolean(pedido["LRecargo"]), "Modificar");
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                var envio = new REL_PEDIV_ALBAV_ENVIOS
                {
                    DocId_PEDI = docId,
                    DateEnvio = frm.returnFechaEnvio,
                    CodeEstadosEnvio = "",
                    NameDestinatario = pedido["Destinatario"].ToString(),
                    DNI_CIFDestinatario = pedido["DNI o CIF"].ToString(),
                    CreateUser = UserLoginCache.UserName,
                };
                new TFacturasModel("PEDI-V").ServirPedidoClienteParcial(true, 0, docId, lineaId, frm.returnCantidadEnviar, frm.returnFechaEnvio, envio);
            }
            Recargar();
            // Read again here: Recargar need not move the current row (an emptied list has none).
            CargarLineas();
        }
    }
}
