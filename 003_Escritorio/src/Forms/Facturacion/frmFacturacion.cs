using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.Cache;
using DataServer.Models;
using DLL_Plantillas.Clases;
using DLL_Plantillas.Objects;

namespace Escritorio.Forms.Facturacion
{
    /// <summary>
    /// Invoicing: per customer, the delivery notes of the user's delegation not yet invoiced.
    /// Below them, the selected customer's notes, all selected on loading; "Facturar" makes one
    /// invoice of the selected notes, dated and typed as chosen. The type is the business posting
    /// group (a sales row of TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO) the invoice is stored with;
    /// "Factura simplificada" makes it a simplified invoice.
    /// </summary>
    public class frmFacturacion : frmMaestroLista
    {
        private static readonly string[] ColumnasAlbaranes = { "Fecha Alb", "Num Alb", "DNI o CIF", "Destinatario", "Base Imp", "Iva", "Total" };

        protected DataGridView dtgAlbaranes;
        protected BindingSource bsAlbaranes;
        protected DateTimePicker dtpFechaFactura;
        protected ComboBox cboTipoFactura;
        protected CheckBox chkFacturaSimplificada;

        public frmFacturacion()
        {
            setTitulo("Facturación de albaranes");
            this.bsAlbaranes = new BindingSource();
            this.dtgAlbaranes = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                DataSource = this.bsAlbaranes,
                Dock = DockStyle.Bottom,
                Height = 260,
                MultiSelect = true,
                Name = "dtgAlbaranes",
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            this.dtgAlbaranes.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn columna in this.dtgAlbaranes.Columns)
                    columna.Visible = ColumnasAlbaranes.Contains(columna.DataPropertyName);
            };
            this.Controls.Add(this.dtgAlbaranes);

            this.dtpFechaFactura = new DateTimePicker { Format = DateTimePickerFormat.Short, Name = "dtpFechaFactura", Width = 120 };
            this.cboTipoFactura = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboTipoFactura", Width = 260 };
            this.cboTipoFactura.DataSource = new TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICOModel().CargarComboVentas();
            this.cboTipoFactura.ValueMember = "Value";
            this.cboTipoFactura.DisplayMember = "Display";
            this.panelBotones.Controls.Add(new Label { AutoSize = true, Text = "Fecha factura", Margin = new Padding(3, 10, 3, 3) });
            this.panelBotones.Controls.Add(this.dtpFechaFactura);
            this.panelBotones.Controls.Add(new Label { AutoSize = true, Text = "Tipo", Margin = new Padding(3, 10, 3, 3) });
            this.panelBotones.Controls.Add(this.cboTipoFactura);
            this.chkFacturaSimplificada = new CheckBox { AutoSize = true, Name = "chkFacturaSimplificada", Text = "Factura simplificada", Margin = new Padding(3, 8, 3, 3) };
            this.panelBotones.Controls.Add(this.chkFacturaSimplificada);
            AgregarBoton("Facturar", btnFacturar_Click);
            this.bsDatos.CurrentChanged += (s, e) => CargarAlbaranes();
        }

        protected override DataTable CargarDatos()
        {
            return new TFacturasModel("ALBA-V").Select_Lista_RegistrosView_Facturacion(UserLoginCache.DefaultDelegacion);
        }

        protected override string[] Columnas => new[] { "Destinatario", "DNI o CIF", "Base Imp", "Iva", "Total" };

        /// <summary>The notes of the selected customer still to invoice.</summary>
        private void CargarAlbaranes()
        {
            DataRowView cliente = FilaActual;
            this.bsAlbaranes.DataSource = cliente == null ? null : new TFacturasModel("ALBA-V").Select_Lista_RegistrosView_Facturacion_Detalle(UserLoginCache.DefaultDelegacion, cliente["IdTercero"].ToString());
            this.dtgAlbaranes.SelectAll();
        }

        /// <summary>
        /// One invoice of the selected notes: a single note goes by its DocId, several through a
        /// table of their DocIds. A simplified invoice is refused above LimiteFraSimplificada.
        /// </summary>
        private void btnFacturar_Click(object sender, EventArgs e)
        {
            long[] docIds = this.dtgAlbaranes.SelectedRows.Cast<DataGridViewRow>()
                                .Select(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["DocId"])).OrderBy(d => d).ToArray();
            if (docIds.Length == 0)
            {
                GenMessageBox.MensajeError("Facturar Albaranes", "No es posible facturar. Debe al menos seleccionar un albarán.");
                return;
            }
            bool simplificada = this.chkFacturaSimplificada.Checked;
            if (simplificada && this.dtgAlbaranes.SelectedRows.Cast<DataGridViewRow>()
                    .Sum(r => decimal.Parse(((DataRowView)r.DataBoundItem)["Total"].ToString().Replace("€", ""))) > UserLoginCache.LimiteFraSimplificada)
            {
                GenMessageBox.MensajeError("Facturar Albaranes", "No es posible hacer una factura simplificada de más de " + UserLoginCache.LimiteFraSimplificada.ToString("N2") + " €.");
                return;
            }
            string tipo = this.cboTipoFactura.SelectedValue?.ToString() ?? "";
            var model = new TFacturasModel("ALBA-V");
            if (docIds.Length == 1)
            {
                model.FacturarAlbaranCliente(docIds[0], null, this.dtpFechaFactura.Value, tipo, simplificada);
            }
            else
            {
                var dt = new DataTable();
                dt.Columns.Add("DocId", typeof(long));
                foreach (long docId in docIds)
                    dt.Rows.Add(docId);
                model.FacturarAlbaranCliente(0, dt, this.dtpFechaFactura.Value, tipo, simplificada);
            }
            Recargar();
            // Read again here: Recargar need not move the current row (an emptied list has none).
            CargarAlbaranes();
        }
    }
}
