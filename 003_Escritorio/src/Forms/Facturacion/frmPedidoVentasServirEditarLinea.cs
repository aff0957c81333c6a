/*
 * Dialog for serving part of a sales order line. It loads the line into dtDatos, binds it to the
 * form through bsDatos, recomputes discount, VAT, surcharge and total, and returns the quantity to
 * ship and the ship date to the caller. A caller builds it with a title, sets oUnidadesPdtes (and
 * oTercero if needed), then calls Visualizar or Anadir before showing it. The oEjecutarEventos
 * flag stays off while data is loaded or an article is filled in, so the change handlers do not
 * recalculate on half-loaded values. Grabar checks the quantity, stores returnCantidadEnviar and
 * returnFechaEnvio, sets DialogResult to OK and disposes the form.
 */
using DLL_Plantillas.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomControls.RJControls;
using DataServer.Enums;
using DataServer.Models;
using DLL_Plantillas;
using DLL_Plantillas.Objects;
using Escritorio.Clases;
using Escritorio.Forms.Maestros;
using Escritorio.Properties;
using FontAwesome.Sharp;

namespace Escritorio.Forms.Facturacion
{
	public class frmPedidoVentasServirEditarLinea : frmMaestroEditar
	{
		/// <summary>
		/// Source of line rows: Visualizar reads an existing line through it and Anadir asks it for
		/// a new row.
		/// </summary>
		private TFacturasModel oModule = new TFacturasModel("PEDI-V");

		private TIvaModel oTIvaModel = new TIvaModel();

		private TArticulosModel oTArticulosModel = new TArticulosModel();

		private bool oBloquearTextBox;

		/// <summary>
		/// Mode string from IniciarFormulario; only "Añadir", "Modificar" and "Consulta" change the
		/// save button.
		/// </summary>
		private string oMODO_FORMULARIO;

		/// <summary>
		/// Gate for Calcular, txtCodigo_TextBoxChanged and cboIva_SelectedIndexChanged; it is false
		/// during loading and while an article's data is copied into the controls.
		/// </summary>
		private bool oEjecutarEventos;

		/// <summary>
		/// Discount percent that Anadir writes into txtPorcDto before it requests the new row.
		/// </summary>
		public decimal nPorcDtoLinea { get; set; } = 0m;

        /// <summary>
        /// Upper bound for the quantity to serve, checked in OpcionesBotones. At its default of 0,
        /// any positive quantity is rejected.
        /// </summary>
        public decimal oUnidadesPdtes { get; set; } = 0m;

        /// <summary>
        /// Set only when Grabar passes validation. The caller reads it after the dialog returns OK.
        /// </summary>
        public decimal returnCantidadEnviar { get; set; } = 0m;

        public DateTime returnFechaEnvio { get; set; }

        /// <summary>
        /// Passed to both article lookups together with the article code.
        /// </summary>
        public string oTercero { get; set; } = "";
		/// <summary>
		/// When false, IniciarIVA never loads a surcharge rate, so nPorcRec stays 0.
		/// </summary>
		protected bool oLRecargo { get; set; }

		/// <summary>
		/// Working amounts that Calcular combines. The Label texts below mirror them, formatted to
		/// two decimals.
		/// </summary>
		protected decimal nCantidad { get; set; }

		protected decimal nPrecio { get; set; }

		protected decimal nPorcDto { get; set; }

		protected decimal nImpDto { get; set; }

		protected decimal nSubtotal { get; set; }

		protected decimal nPorcIva { get; set; }

		protected decimal nPorcRec { get; set; }

		protected decimal nImpIva { get; set; }

		protected decimal nImpRec { get; set; }

		protected decimal nTotal { get; set; }

		protected DataSet Masterds = new DataSet();

		protected DataTable dtDatos;

		protected DataTable dtIva;

		protected DataTable dtArticulos;

		protected long oID;

        /// <summary>
        /// Only valid after Visualizar or Anadir has filled dtDatos. Before that, dtDatos is null
        /// and reading this throws.
        /// </summary>
        public DataRow oDrDatos => dtDatos.Rows[0];

		private IContainer components;

		internal ToolTip ToolTip1;

		public BindingSource bsDatos;

		private IconButton btnCancelar;

		private IconButton btnSave;

		private GroupBox groupBox1;

		private PictureBox btnBuscarArti;

		private RJTextBox txtCodigo;

		private ComboBox cboProyectos;

		private GroupBox groupBox2;

		private GroupBox groupBox3;

		private RJTextBox txtDescripcion;

		private GroupBox groupBox5;

		private RJTextBox txtPrecio;

		private GroupBox groupBox4;

		private RJTextBox txtCantidad;

		private GroupBox groupBox7;

		private GroupBox groupBox6;

		private RJTextBox txtPorcDto;

		private GroupBox groupBox8;

		private GroupBox groupBox9;

		private ComboBox cboAlmacenes;

		private GroupBox groupBox10;

		private ComboBox cboIva;

		private GroupBox groupBox13;

		private GroupBox groupBox12;

		private GroupBox groupBox11;

		private GroupBox groupBox15;

		private GroupBox groupBox14;

		private Label txtTotal;

		private GroupBox groupBox16;

		private RJTextBox rjTextBox1;

		private Label txtCuotaRec;

		private Label txtCuotaIva;

		private Label txtSubtotal;

		private Label txtCuotaDto;

		private Label txtPorcRec;

		private Label txtPorcIva;

		private GroupBox groupBox17;

		private RJTextBox rjTextBox2;

		private GroupBox groupBox18;

		private Label txtPrecioMedioCoste;

		private GroupBox groupBox19;

		private Label txtPrecioUltimaCompra;

		private GroupBox groupBox20;

		private GroupBox groupBox21;

		private RJTextBox txtnCantidadEnviar;

		private GroupBox groupBox23;

		private GroupBox groupBox22;

		private DateTimePicker txtFechaEnvio;

        /// <summary>
        /// InitializeComponent must run before setTitulo so the inherited controls exist.
        /// </summary>
        public frmPedidoVentasServirEditarLinea(string cTitulo)
		{
			InitializeComponent();
			setTitulo(cTitulo);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			OpcionesBotones(TipoBoton.Grabar);
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Needs dtDatos already loaded. A DataTable can belong to only one DataSet, so this adds
		/// each loaded table once and then points bsDatos at it, which fills every bound control.
		/// </summary>
		private void FinInicio()
		{
			dtIva = oTIvaModel.Select_Lista_Registros();
			dtArticulos = oTArticulosModel.Select_Lista_Registros();
			Masterds.Tables.Add(dtDatos);
			bsDatos.DataSource = dtDatos;
		}

		/// <summary>
		/// The combos are filled before FinInicio binds the data, so each bound SelectedValue can
		/// find its item. A mode string outside the three cases leaves btnSave as it was.
		/// </summary>
		public void IniciarFormulario(string eModo)
		{
			oMODO_FORMULARIO = eModo;
			cargar_comboAlmacen(cboAlmacenes);
			cargar_comboProyecto(cboProyectos);
			cargar_comboIva(cboIva);
			switch (oMODO_FORMULARIO)
			{
			case "Añadir":
				btnSave.Enabled = true;
				break;
			case "Modificar":
				btnSave.Enabled = true;
				break;
			case "Consulta":
				btnSave.Enabled = false;
				break;
			}
		}

		/// <summary>
		/// The order matters: the row is read, then bound with events off, then the amounts are
		/// reparsed from the row. Each column is read with decimal.Parse, so an empty value throws
		/// FormatException.
		/// </summary>
		public void Visualizar(long eId, bool lRecargo, string eModo)
		{
			oEjecutarEventos = false;
			oLRecargo = lRecargo;
			IniciarFormulario(eModo);
			oID = eId;
			dtDatos = oModule.Select_Id_RegistroLinea(oID);
			FinInicio();
			oEjecutarEventos = true;
			nCantidad = decimal.Parse(dtDatos.Rows[0]["nCantidad"].ToString());
			nPrecio = decimal.Parse(dtDatos.Rows[0]["nPrecio"].ToString());
			nPorcDto = decimal.Parse(dtDatos.Rows[0]["nPorcDto"].ToString());
			nPorcIva = decimal.Parse(dtDatos.Rows[0]["nPorcIva"].ToString());
			nPorcRec = decimal.Parse(dtDatos.Rows[0]["nPorcRec"].ToString());
        }

		/// <summary>
		/// The discount text is written and then parsed back with the same culture, so the value
		/// sent to Select_NewRow_RegistroLinea equals nPorcDtoLinea.
		/// </summary>
		public void Anadir(long eId, bool lRecargo, string eModo)
		{
			oEjecutarEventos = false;
			oLRecargo = lRecargo;
			IniciarFormulario(eModo);
			txtPorcDto.Text = nPorcDtoLinea.ToString();
			oID = eId;
			dtDatos = oModule.Select_NewRow_RegistroLinea(oID, decimal.Parse(txtPorcDto.Text));
			oBloquearTextBox = true;
			FinInicio();
			oEjecutarEventos = true;
			txtCodigo.Focus();
		}

		private bool funValidar()
		{
			return true;
		}

		public string FiltrosparaConsultas()
		{
			return "";
		}

		private void cargar_comboAlmacen(ComboBox cb)
		{
			asignarDT(cb, new TAlmacenModel().CargarCombo());
		}

		private void cargar_comboProyecto(ComboBox cb)
		{
			asignarDT(cb, new TProyectosModel("").CargarCombo());
		}

		private void cargar_comboIva(ComboBox cb)
		{
			asignarDT(cb, new TIvaModel().CargarCombo());
		}

		/// <summary>
		/// The DataTable from CargarCombo must have columns named Value and Display.
		/// </summary>
		private void asignarDT(ComboBox cb, DataTable dt)
		{
			cb.DataSource = dt;
			cb.ValueMember = "Value";
			cb.DisplayMember = "Display";
		}

		/// <summary>
		/// Example: quantity 10, price 20, discount 5 gives a discount of 10*20*5/100 = 10 and a
		/// subtotal of 190. VAT at 21 adds 39.90 and surcharge at 5.2 adds 9.88, for a total of
		/// 239.78. Empty percent labels keep their previous field values.
		/// </summary>
		private void Calcular()
		{
			if (oEjecutarEventos)
			{
				if (!string.IsNullOrEmpty(txtPorcIva.Text))
				{
					nPorcIva = decimal.Parse(txtPorcIva.Text);
				}

				if (!string.IsNullOrEmpty(txtPorcRec.Text))
				{
					nPorcRec = decimal.Parse(txtPorcRec.Text);
				}

				if (!string.IsNullOrEmpty(txtPorcDto.Texts))
				{
					nPorcDto = decimal.Parse(txtPorcDto.Texts);
				}

				nImpDto = nCantidad * nPrecio * nPorcDto / 100m;
				txtCuotaDto.Text = nImpDto.ToString("0.00");
				nSubtotal = nCantidad * nPrecio - nImpDto;
				txtSubtotal.Text = nSubtotal.ToString("0.00");
				nImpIva = nSubtotal * nPorcIva / 100m;
				txtCuotaIva.Text = nImpIva.ToString("0.00");
				nImpRec = nSubtotal * nPorcRec / 100m;
				txtCuotaRec.Text = nImpRec.ToString("0.00");
				nTotal = nSubtotal + nImpIva + nImpRec;
				txtTotal.Text = nTotal.ToString("0.00");
			}
		}

		/// <summary>
		/// Grabar needs a numeric quantity no greater than oUnidadesPdtes. Example: with 5 pending,
		/// "6" is rejected and "5" is accepted. After OK the form is disposed, but the return
		/// properties can still be read. Salir disposes without setting DialogResult.
		/// </summary>
		public void OpcionesBotones(TipoBoton eBoton)
		{
			switch (eBoton)
			{
			case TipoBoton.Grabar:
					if (string.IsNullOrEmpty(txtnCantidadEnviar.Texts) || !decimal.TryParse(txtnCantidadEnviar.Texts, out _))
					{
						GenMessageBox.MensajeError("Servir Pedido Parcial ERROR", "Debe indicar un valor valido para enviar(Debe ser menor o igual que la unidad pendiente por enviar de esta Linea de Pedido). Muchas gracias.");
						return;
					}

					// The shipped quantity may equal the pending units but not exceed them. The
					// Texts value is parsed with the current culture; text that is not a number
					// was already rejected above with a message.
					if (oUnidadesPdtes < decimal.Parse(txtnCantidadEnviar.Texts))
					{
						GenMessageBox.MensajeError("Servir Pedido Parcial ERROR", "No es posible enviar una cantidad superior a las Pendientes por enviar, introduzca un valor valido. Muchas gracias.");
						return;
					}
					returnCantidadEnviar = decimal.Parse(txtnCantidadEnviar.Texts);
					returnFechaEnvio = txtFechaEnvio.Value;
					base.DialogResult = DialogResult.OK;
					Dispose();
					break;
			case TipoBoton.Salir:
				Dispose();
				break;
			}
		}

		/// <summary>
		/// Rebuilds the window region on each resize so the rounded outline follows the new Width
		/// and Height.
		/// </summary>
		private void frmPedidoVentasServirEditarLinea_Resize(object sender, EventArgs e)
		{
			base.Region = Region.FromHrgn(RoundObject.RegionRound(2, 3, base.Width, base.Height, 15, 15));
		}

		private void panelLista_Paint(object sender, PaintEventArgs e)
		{
		}

		private void flatFindText1_Click(object sender, EventArgs e)
		{
			MessageBox.Show("ffff");
		}

		private void txtCodigo_ButtonClick(object sender, EventArgs e)
		{
		}

		private void cboIba2_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// An empty label is set to "0,00" first so decimal.Parse never receives an empty string.
		/// </summary>
		private void txtPorcIva_TextBoxChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtPorcIva.Text))
			{
				txtPorcIva.Text = "0,00";
			}

			nPorcIva = decimal.Parse(txtPorcIva.Text);
			Calcular();
		}

		private void txtPorcRec_TextBoxChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtPorcRec.Text))
			{
				txtPorcRec.Text = "0,00";
			}

			nPorcIva = decimal.Parse(txtPorcRec.Text);
			Calcular();
		}

		private void txtPorcDto_TextBoxChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtPorcDto.Text))
			{
				txtPorcDto.Text = "0,00";
			}

			nPorcDto = decimal.Parse(txtPorcDto.Text);
			Calcular();
		}

		/// <summary>
		/// Exact code lookup. Only a single match fills the controls. With events off, the nested
		/// change handlers still update nCantidad, nPrecio and nPorcDto, but Calcular and the VAT
		/// combo handler return at once.
		/// </summary>
		private void txtCodigo_TextBoxChanged(object sender, EventArgs e)
		{
			if (!oEjecutarEventos || string.IsNullOrEmpty(txtCodigo.Texts))
			{
				return;
			}

			DataTable dataTable = oTArticulosModel.Select_Id_Registro(txtCodigo.Texts, oTercero, true);
			if (dataTable.Rows.Count == 1)
			{
				oEjecutarEventos = false;
				txtCantidad.Texts = "1";
				txtDescripcion.Texts = dataTable.Rows[0]["Name"].ToString();
				txtPrecio.Texts = decimal.Parse(dataTable.Rows[0]["nPrecio"].ToString()).ToString("0.00");
				txtPorcDto.Texts = decimal.Parse(dataTable.Rows[0]["DtoLinea"].ToString()).ToString("0.00");
				txtPrecioUltimaCompra.Text = decimal.Parse(dataTable.Rows[0]["UltimoCoste"].ToString()).ToString("0.00");
				txtPrecioMedioCoste.Text = decimal.Parse(dataTable.Rows[0]["PrecioCosteMedio"].ToString()).ToString("0.00");
				IniciarIVA(dataTable.Rows[0]["CodeIva"].ToString());
				cboIva.SelectedValue = dataTable.Rows[0]["CodeIva"].ToString();
				oEjecutarEventos = true;
			}
		}

		/// <summary>
		/// Writing the chosen code into txtCodigo raises its change handler, which runs the exact
		/// lookup.
		/// </summary>
		private void btnBuscarArti_Click(object sender, EventArgs e)
		{
			using (frmArticulosListaCaptar frmArticulosListaCaptar = new frmArticulosListaCaptar())
			{
				frmArticulosListaCaptar.setTitulo("Buscar Ariticulo");
				if (frmArticulosListaCaptar.ShowDialog() == DialogResult.OK)
				{
					string returnCodeArticulo = frmArticulosListaCaptar.returnCodeArticulo;
					txtCodigo.Texts = returnCodeArticulo;
				}
			}
		}

		/// <summary>
		/// A '.' typed by the user is turned into ',' and the caret is moved back to the end with
		/// an END keystroke. Only text that parses updates nCantidad and recalculates.
		/// </summary>
		private void txtCantidad__TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtCantidad.Texts))
			{
				txtCantidad.Texts = "0,00";
			}

			if (txtCantidad.Texts.Contains("."))
			{
				txtCantidad.Texts = txtCantidad.Texts.Replace(".", ",");
				SendKeys.Send("{END}");
			}

			if (decimal.TryParse(txtCantidad.Texts, out var _))
			{
				nCantidad = decimal.Parse(txtCantidad.Texts);
				Calcular();
			}
			else if (txtPrecio.Texts.IndexOf("0,", 0) <= -1 && (txtCantidad.Texts.Contains(",") || txtCantidad.Texts.Contains(".")))
			{
				txtCantidad.Texts = "0,";
				SendKeys.Send("{END}");
			}
		}

		/// <summary>
		/// Same clean-up as quantity. Example: "," alone does not parse and contains no "0,", so it
		/// becomes "0,". Text that already contains "0," is left as typed.
		/// </summary>
		private void txtPrecio__TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtPrecio.Texts))
			{
				txtPrecio.Texts = "0,00";
			}

			if (txtPrecio.Texts.Contains("."))
			{
				txtPrecio.Texts = txtPrecio.Texts.Replace(".", ",");
				SendKeys.Send("{END}");
			}

			if (decimal.TryParse(txtPrecio.Texts, out var _))
			{
				nPrecio = decimal.Parse(txtPrecio.Texts);
				Calcular();
			}
			else if (txtPrecio.Texts.IndexOf("0,", 0) <= -1 && (txtPrecio.Texts.Contains(",") || txtPrecio.Texts.Contains(".")))
			{
				txtPrecio.Texts = "0,";
				SendKeys.Send("{END}");
			}
		}

		/// <summary>
		/// Unlike price and quantity, this uses Parse without TryParse, so text that is not a
		/// number throws FormatException out of the handler.
		/// </summary>
		private void txtPorcDto__TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtPorcDto.Texts))
			{
				txtPorcDto.Texts = "0,00";
			}

			nPorcDto = decimal.Parse(txtPorcDto.Texts);
			Calcular();
		}

		/// <summary>
		/// Both rates are reset to zero, then dtIva is filtered on Code. Only an exact single match
		/// loads item index 4 as the VAT rate, and index 5 as the surcharge rate if oLRecargo is
		/// set. No match writes 0 into the bound row instead.
		/// </summary>
		private void IniciarIVA(string codeiva)
		{
			nPorcRec = 0m;
			nPorcIva = 0m;
			txtPorcRec.Text = "0.00";
			txtPorcIva.Text = "0.00";
			DataRow[] source = dtIva.Select($"{"Code"} = '{codeiva}'");
			if (source.ToList().Count == 1)
			{
				if (!string.IsNullOrEmpty(source[0].ItemArray[4].ToString()))
				{
					nPorcIva = decimal.Parse(source[0].ItemArray[4].ToString());
					txtPorcIva.Text = nPorcIva.ToString("0.00");
				}

				if (oLRecargo)
				{
					if (!string.IsNullOrEmpty(source[0].ItemArray[5].ToString()))
					{
						nPorcRec = decimal.Parse(source[0].ItemArray[5].ToString());
						txtPorcRec.Text = nPorcRec.ToString("0.00");
					}
					else
					{
						nPorcRec = 0m;
						txtPorcRec.Text = nPorcRec.ToString("0.00");
					}
				}

				Calcular();
			}
			else
			{
				dtDatos.Rows[0]["nPorcIva"] = 0;
				dtDatos.Rows[0]["nPorcRec"] = 0;
			}
		}

		/// <summary>
		/// Any exception, for example from a null SelectedValue while the combo is rebinding, is
		/// discarded.
		/// </summary>
		private void cboIva_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (oEjecutarEventos)
				{
					IniciarIVA(cboIva.SelectedValue.ToString());
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// F4 runs a pattern lookup and copies back the matched code as well. Every Calcular inside
		/// that fill was skipped, so quantity and price are recomputed once events are back on.
		/// Enter and Down move to the next tab stop and Up moves to the previous one, wrapping at
		/// the ends.
		/// </summary>
		private void RJTXT_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				if (!string.IsNullOrEmpty(txtCodigo.Texts))
				{
					DataTable dataTable = oTArticulosModel.Select_Id_RegistrolIKE(txtCodigo.Texts, oTercero, true);
					if (dataTable.Rows.Count == 1)
					{
						oEjecutarEventos = false;
						txtCantidad.Texts = "1";
						txtCodigo.Texts = dataTable.Rows[0]["Code"].ToString();
						txtDescripcion.Texts = dataTable.Rows[0]["Name"].ToString();
						txtPrecio.Texts = decimal.Parse(dataTable.Rows[0]["nPrecio"].ToString()).ToString("0.00");
						txtPorcDto.Texts = decimal.Parse(dataTable.Rows[0]["DtoLinea"].ToString()).ToString("0.00");
						txtPrecioUltimaCompra.Text = decimal.Parse(dataTable.Rows[0]["UltimoCoste"].ToString()).ToString("0.00");
						txtPrecioMedioCoste.Text = decimal.Parse(dataTable.Rows[0]["PrecioCosteMedio"].ToString()).ToString("0.00");
						IniciarIVA(dataTable.Rows[0]["CodeIva"].ToString());
						cboIva.SelectedValue = dataTable.Rows[0]["CodeIva"].ToString();
						oEjecutarEventos = true;
						if (decimal.TryParse(txtCantidad.Texts, out var _))
						{
							nCantidad = decimal.Parse(txtCantidad.Texts);
							Calcular();
						}

						if (decimal.TryParse(txtPrecio.Texts, out var _))
						{
							nPrecio = decimal.Parse(txtPrecio.Texts);
							Calcular();
						}
					}
				}
			}
			else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
			{
				SelectNextControl((Control)sender, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			else if (e.KeyCode == Keys.Up)
			{
				SelectNextControl((Control)sender, forward: false, tabStopOnly: true, nested: true, wrap: true);
			}
		}

		private void frmFacturasEmitidasEditarLinea_Shown(object sender, EventArgs e)
		{
			txtCodigo.Focus();
		}

		/// <summary>
		/// Sends focus back to the code box while it is still empty.
		/// </summary>
		private void txtCodigo_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtCodigo.Texts))
			{
				txtCodigo.Focus();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every data input is bound to a dtDatos column through bsDatos and starts disabled. Only
		/// the ship date picker and the quantity-to-serve box, which starts at "1", are left
		/// editable.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ToolTip1 = new ToolTip(components);
			bsDatos = new BindingSource(components);
			btnCancelar = new IconButton();
			btnSave = new IconButton();
			groupBox1 = new GroupBox();
			txtCodigo = new RJTextBox();
			btnBuscarArti = new PictureBox();
			cboProyectos = new ComboBox();
			groupBox2 = new GroupBox();
			groupBox3 = new GroupBox();
			txtDescripcion = new RJTextBox();
			groupBox4 = new GroupBox();
			txtCantidad = new RJTextBox();
			groupBox5 = new GroupBox();
			txtPrecio = new RJTextBox();
			groupBox6 = new GroupBox();
			txtPorcDto = new RJTextBox();
			groupBox7 = new GroupBox();
			txtCuotaDto = new Label();
			groupBox8 = new GroupBox();
			txtSubtotal = new Label();
			groupBox9 = new GroupBox();
			cboAlmacenes = new ComboBox();
			groupBox10 = new GroupBox();
			cboIva = new ComboBox();
			groupBox11 = new GroupBox();
			txtPorcIva = new Label();
			groupBox12 = new GroupBox();
			txtPorcRec = new Label();
			groupBox13 = new GroupBox();
			txtCuotaIva = new Label();
			groupBox14 = new GroupBox();
			txtCuotaRec = new Label();
			groupBox15 = new GroupBox();
			txtTotal = new Label();
			groupBox16 = new GroupBox();
			rjTextBox1 = new RJTextBox();
			groupBox17 = new GroupBox();
			rjTextBox2 = new RJTextBox();
			groupBox18 = new GroupBox();
			txtPrecioMedioCoste = new Label();
			groupBox19 = new GroupBox();
			txtPrecioUltimaCompra = new Label();
			groupBox20 = new GroupBox();
			groupBox21 = new GroupBox();
			txtnCantidadEnviar = new RJTextBox();
			groupBox22 = new GroupBox();
			txtFechaEnvio = new DateTimePicker();
			groupBox23 = new GroupBox();
			panelLista.SuspendLayout();
			((ISupportInitialize)bsDatos).BeginInit();
			groupBox1.SuspendLayout();
			((ISupportInitialize)btnBuscarArti).BeginInit();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox5.SuspendLayout();
			groupBox6.SuspendLayout();
			groupBox7.SuspendLayout();
			groupBox8.SuspendLayout();
			groupBox9.SuspendLayout();
			groupBox10.SuspendLayout();
			groupBox11.SuspendLayout();
			groupBox12.SuspendLayout();
			groupBox13.SuspendLayout();
			groupBox14.SuspendLayout();
			groupBox15.SuspendLayout();
			groupBox16.SuspendLayout();
			groupBox17.SuspendLayout();
			groupBox18.SuspendLayout();
			groupBox19.SuspendLayout();
			groupBox20.SuspendLayout();
			groupBox21.SuspendLayout();
			groupBox22.SuspendLayout();
			groupBox23.SuspendLayout();
			SuspendLayout();
			// 
			// panelLista
			// 
			panelLista.Controls.Add(groupBox23);
			panelLista.Controls.Add(groupBox20);
			panelLista.Controls.Add(btnSave);
			panelLista.Controls.Add(btnCancelar);
			panelLista.Size = new Size(1304, 450);
			panelLista.TabIndex = 0;
			panelLista.Paint += panelLista_Paint;
			panelLista.Controls.SetChildIndex(btnCancelar, 0);
			panelLista.Controls.SetChildIndex(btnSave, 0);
			panelLista.Controls.SetChildIndex(groupBox20, 0);
			panelLista.Controls.SetChildIndex(groupBox23, 0);
			// 
			// btnClose
			// 
			btnClose.FlatAppearance.BorderSize = 0;
			btnClose.FlatAppearance.MouseDownBackColor = Color.Green;
			btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
			// 
			// ToolTip1
			// 
			ToolTip1.ToolTipIcon = ToolTipIcon.Info;
			ToolTip1.ToolTipTitle = "Ayuda";
			// 
			// btnCancelar
			// 
			btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancelar.AutoSize = true;
			btnCancelar.BackColor = Color.FromArgb(6, 80, 129);
			btnCancelar.Cursor = Cursors.Hand;
			btnCancelar.FlatAppearance.BorderColor = Color.White;
			btnCancelar.FlatAppearance.BorderSize = 0;
			btnCancelar.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
			btnCancelar.FlatAppearance.MouseOverBackColor = Color.LightBlue;
			btnCancelar.FlatStyle = FlatStyle.Flat;
			btnCancelar.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnCancelar.ForeColor = Color.White;
			btnCancelar.IconChar = IconChar.CircleXmark;
			btnCancelar.IconColor = Color.White;
			btnCancelar.IconFont = IconFont.Regular;
			btnCancelar.IconSize = 32;
			btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
			btnCancelar.Location = new Point(1132, 391);
			btnCancelar.Margin = new Padding(3, 2, 3, 2);
			btnCancelar.Name = "btnCancelar";
			btnCancelar.Size = new Size(153, 42);
			btnCancelar.TabIndex = 18;
			btnCancelar.Text = "Cancelar";
			btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnCancelar.UseCompatibleTextRendering = true;
			btnCancelar.UseVisualStyleBackColor = false;
			btnCancelar.Click += btnCancelar_Click;
			// 
			// btnSave
			// 
			btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnSave.AutoSize = true;
			btnSave.BackColor = Color.FromArgb(0, 122, 204);
			btnSave.Cursor = Cursors.Hand;
			btnSave.FlatAppearance.BorderColor = Color.White;
			btnSave.FlatAppearance.BorderSize = 0;
			btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
			btnSave.FlatAppearance.MouseOverBackColor = Color.LightBlue;
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnSave.ForeColor = Color.White;
			btnSave.IconChar = IconChar.FloppyDisk;
			btnSave.IconColor = Color.White;
			btnSave.IconFont = IconFont.Regular;
			btnSave.IconSize = 32;
			btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnSave.Location = new Point(976, 391);
			btnSave.Margin = new Padding(3, 2, 3, 2);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(153, 42);
			btnSave.TabIndex = 17;
			btnSave.Text = "Grabar";
			btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnSave.UseCompatibleTextRendering = true;
			btnSave.UseVisualStyleBackColor = false;
			btnSave.Click += btnSave_Click;
			// 
			// groupBox1
			// 
			groupBox1.BackColor = Color.WhiteSmoke;
			groupBox1.Controls.Add(txtCodigo);
			groupBox1.Controls.Add(btnBuscarArti);
			groupBox1.FlatStyle = FlatStyle.Popup;
			groupBox1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox1.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox1.Location = new Point(14, 34);
			groupBox1.Margin = new Padding(0);
			groupBox1.Name = "groupBox1";
			groupBox1.Padding = new Padding(0);
			groupBox1.Size = new Size(217, 59);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = " Referencia ";
			// 
			// txtCodigo
			// 
			txtCodigo.BackColor = Color.WhiteSmoke;
			txtCodigo.BkColorFocus = Color.PaleTurquoise;
			txtCodigo.BkColorLosFocus = Color.WhiteSmoke;
			txtCodigo.BorderColor = Color.MediumSlateBlue;
			txtCodigo.BorderFocusColor = Color.HotPink;
			txtCodigo.BorderRadius = 0;
			txtCodigo.BorderSize = 2;
			txtCodigo.DataBindings.Add(new Binding("Texts", bsDatos, "CodeArticulo", true));
			txtCodigo.Enabled = false;
			txtCodigo.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtCodigo.FontFocused = null;
			txtCodigo.FontLostFocused = null;
			txtCodigo.ForeColor = Color.FromArgb(64, 64, 64);
			txtCodigo.FRColorFocus = Color.Black;
			txtCodigo.FRColorLosFocus = Color.Black;
			txtCodigo.Location = new Point(63, 21);
			txtCodigo.Margin = new Padding(4);
			txtCodigo.MaxLenghtText = 50;
			txtCodigo.Multiline = false;
			txtCodigo.Name = "txtCodigo";
			txtCodigo.Padding = new Padding(10, 7, 10, 7);
			txtCodigo.PasswordChar = false;
			txtCodigo.PlaceholderColor = Color.DarkGray;
			txtCodigo.PlaceholderText = "";
			txtCodigo.SelectAllFocus = true;
			txtCodigo.Size = new Size(138, 35);
			txtCodigo.TabIndex = 0;
			txtCodigo.TextAlign = HorizontalAlignment.Left;
			txtCodigo.Texts = "";
			txtCodigo.UnderlinedStyle = true;
			txtCodigo._TextChanged += txtCodigo_TextBoxChanged;
			txtCodigo.KeyUp += RJTXT_KeyUp;
			txtCodigo.Leave += txtCodigo_Leave;
			// 
			// btnBuscarArti
			// 
			btnBuscarArti.Cursor = Cursors.Hand;
			btnBuscarArti.Enabled = false;
			btnBuscarArti.Image = Resources.btn_find;
			btnBuscarArti.Location = new Point(17, 21);
			btnBuscarArti.Name = "btnBuscarArti";
			btnBuscarArti.Size = new Size(30, 30);
			btnBuscarArti.TabIndex = 645;
			btnBuscarArti.TabStop = false;
			btnBuscarArti.Click += btnBuscarArti_Click;
			// 
			// cboProyectos
			// 
			cboProyectos.BackColor = Color.WhiteSmoke;
			cboProyectos.DataBindings.Add(new Binding("SelectedValue", bsDatos, "CodeProyecto", true));
			cboProyectos.Enabled = false;
			cboProyectos.FlatStyle = FlatStyle.Flat;
			cboProyectos.Font = new Font("Microsoft Sans Serif", 12f);
			cboProyectos.FormattingEnabled = true;
			cboProyectos.Location = new Point(8, 21);
			cboProyectos.Margin = new Padding(5, 3, 3, 3);
			cboProyectos.Name = "cboProyectos";
			cboProyectos.Size = new Size(708, 33);
			cboProyectos.TabIndex = 0;
			cboProyectos.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox2
			// 
			groupBox2.BackColor = Color.WhiteSmoke;
			groupBox2.Controls.Add(cboProyectos);
			groupBox2.FlatStyle = FlatStyle.Popup;
			groupBox2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox2.ForeColor = Color.FromArgb(51, 153, 255);
			groupBox2.Location = new Point(14, 158);
			groupBox2.Margin = new Padding(0);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(725, 58);
			groupBox2.TabIndex = 10;
			groupBox2.TabStop = false;
			groupBox2.Text = " Proyecto ";
			// 
			// groupBox3
			// 
			groupBox3.BackColor = Color.WhiteSmoke;
			groupBox3.Controls.Add(txtDescripcion);
			groupBox3.FlatStyle = FlatStyle.Popup;
			groupBox3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox3.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox3.Location = new Point(234, 34);
			groupBox3.Margin = new Padding(0);
			groupBox3.Name = "groupBox3";
			groupBox3.Padding = new Padding(0);
			groupBox3.Size = new Size(457, 59);
			groupBox3.TabIndex = 1;
			groupBox3.TabStop = false;
			groupBox3.Text = " Descripción ";
			// 
			// txtDescripcion
			// 
			txtDescripcion.BackColor = Color.WhiteSmoke;
			txtDescripcion.BkColorFocus = Color.PaleTurquoise;
			txtDescripcion.BkColorLosFocus = Color.WhiteSmoke;
			txtDescripcion.BorderColor = Color.MediumSlateBlue;
			txtDescripcion.BorderFocusColor = Color.HotPink;
			txtDescripcion.BorderRadius = 0;
			txtDescripcion.BorderSize = 2;
			txtDescripcion.DataBindings.Add(new Binding("Texts", bsDatos, "Descripcion", true));
			txtDescripcion.Enabled = false;
			txtDescripcion.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtDescripcion.FontFocused = null;
			txtDescripcion.FontLostFocused = null;
			txtDescripcion.ForeColor = Color.FromArgb(64, 64, 64);
			txtDescripcion.FRColorFocus = Color.Black;
			txtDescripcion.FRColorLosFocus = Color.Black;
			txtDescripcion.Location = new Point(8, 18);
			txtDescripcion.Margin = new Padding(4);
			txtDescripcion.MaxLenghtText = 50;
			txtDescripcion.Multiline = false;
			txtDescripcion.Name = "txtDescripcion";
			txtDescripcion.Padding = new Padding(10, 7, 10, 7);
			txtDescripcion.PasswordChar = false;
			txtDescripcion.PlaceholderColor = Color.DarkGray;
			txtDescripcion.PlaceholderText = "Descripción";
			txtDescripcion.SelectAllFocus = true;
			txtDescripcion.Size = new Size(445, 35);
			txtDescripcion.TabIndex = 0;
			txtDescripcion.TextAlign = HorizontalAlignment.Left;
			txtDescripcion.Texts = "";
			txtDescripcion.UnderlinedStyle = true;
			txtDescripcion.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox4
			// 
			groupBox4.BackColor = Color.WhiteSmoke;
			groupBox4.Controls.Add(txtCantidad);
			groupBox4.FlatStyle = FlatStyle.Popup;
			groupBox4.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox4.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox4.Location = new Point(697, 96);
			groupBox4.Margin = new Padding(0);
			groupBox4.Name = "groupBox4";
			groupBox4.Padding = new Padding(0);
			groupBox4.Size = new Size(124, 59);
			groupBox4.TabIndex = 5;
			groupBox4.TabStop = false;
			groupBox4.Text = " Cantidad ";
			// 
			// txtCantidad
			// 
			txtCantidad.BackColor = Color.WhiteSmoke;
			txtCantidad.BkColorFocus = Color.PaleTurquoise;
			txtCantidad.BkColorLosFocus = Color.WhiteSmoke;
			txtCantidad.BorderColor = Color.MediumSlateBlue;
			txtCantidad.BorderFocusColor = Color.HotPink;
			txtCantidad.BorderRadius = 0;
			txtCantidad.BorderSize = 2;
			txtCantidad.DataBindings.Add(new Binding("Texts", bsDatos, "nCantidad", true));
			txtCantidad.Enabled = false;
			txtCantidad.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtCantidad.FontFocused = null;
			txtCantidad.FontLostFocused = null;
			txtCantidad.ForeColor = Color.FromArgb(64, 64, 64);
			txtCantidad.FRColorFocus = Color.Black;
			txtCantidad.FRColorLosFocus = Color.Black;
			txtCantidad.Location = new Point(14, 18);
			txtCantidad.Margin = new Padding(4);
			txtCantidad.MaxLenghtText = 50;
			txtCantidad.Multiline = false;
			txtCantidad.Name = "txtCantidad";
			txtCantidad.Padding = new Padding(10, 7, 10, 7);
			txtCantidad.PasswordChar = false;
			txtCantidad.PlaceholderColor = Color.DarkGray;
			txtCantidad.PlaceholderText = "Cantidad";
			txtCantidad.SelectAllFocus = true;
			txtCantidad.Size = new Size(103, 35);
			txtCantidad.TabIndex = 0;
			txtCantidad.TextAlign = HorizontalAlignment.Right;
			txtCantidad.Texts = "";
			txtCantidad.UnderlinedStyle = true;
			txtCantidad._TextChanged += txtCantidad__TextChanged;
			txtCantidad.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox5
			// 
			groupBox5.BackColor = Color.WhiteSmoke;
			groupBox5.Controls.Add(txtPrecio);
			groupBox5.FlatStyle = FlatStyle.Popup;
			groupBox5.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox5.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox5.Location = new Point(824, 96);
			groupBox5.Margin = new Padding(0);
			groupBox5.Name = "groupBox5";
			groupBox5.Padding = new Padding(0);
			groupBox5.Size = new Size(116, 59);
			groupBox5.TabIndex = 6;
			groupBox5.TabStop = false;
			groupBox5.Text = " Precio ";
			// 
			// txtPrecio
			// 
			txtPrecio.BackColor = Color.WhiteSmoke;
			txtPrecio.BkColorFocus = Color.PaleTurquoise;
			txtPrecio.BkColorLosFocus = Color.WhiteSmoke;
			txtPrecio.BorderColor = Color.MediumSlateBlue;
			txtPrecio.BorderFocusColor = Color.HotPink;
			txtPrecio.BorderRadius = 0;
			txtPrecio.BorderSize = 2;
			txtPrecio.DataBindings.Add(new Binding("Texts", bsDatos, "nPrecio", true));
			txtPrecio.Enabled = false;
			txtPrecio.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPrecio.FontFocused = null;
			txtPrecio.FontLostFocused = null;
			txtPrecio.ForeColor = Color.FromArgb(64, 64, 64);
			txtPrecio.FRColorFocus = Color.Black;
			txtPrecio.FRColorLosFocus = Color.Black;
			txtPrecio.Location = new Point(13, 18);
			txtPrecio.Margin = new Padding(4);
			txtPrecio.MaxLenghtText = 50;
			txtPrecio.Multiline = false;
			txtPrecio.Name = "txtPrecio";
			txtPrecio.Padding = new Padding(10, 7, 10, 7);
			txtPrecio.PasswordChar = false;
			txtPrecio.PlaceholderColor = Color.DarkGray;
			txtPrecio.PlaceholderText = "Precio";
			txtPrecio.SelectAllFocus = true;
			txtPrecio.Size = new Size(95, 35);
			txtPrecio.TabIndex = 0;
			txtPrecio.TextAlign = HorizontalAlignment.Right;
			txtPrecio.Texts = "";
			txtPrecio.UnderlinedStyle = true;
			txtPrecio._TextChanged += txtPrecio__TextChanged;
			txtPrecio.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox6
			// 
			groupBox6.BackColor = Color.WhiteSmoke;
			groupBox6.Controls.Add(txtPorcDto);
			groupBox6.FlatStyle = FlatStyle.Popup;
			groupBox6.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox6.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox6.Location = new Point(943, 96);
			groupBox6.Margin = new Padding(0);
			groupBox6.Name = "groupBox6";
			groupBox6.Padding = new Padding(0);
			groupBox6.Size = new Size(82, 59);
			groupBox6.TabIndex = 7;
			groupBox6.TabStop = false;
			groupBox6.Text = " % Dto ";
			// 
			// txtPorcDto
			// 
			txtPorcDto.BackColor = Color.WhiteSmoke;
			txtPorcDto.BkColorFocus = Color.PaleTurquoise;
			txtPorcDto.BkColorLosFocus = Color.WhiteSmoke;
			txtPorcDto.BorderColor = Color.MediumSlateBlue;
			txtPorcDto.BorderFocusColor = Color.HotPink;
			txtPorcDto.BorderRadius = 0;
			txtPorcDto.BorderSize = 2;
			txtPorcDto.DataBindings.Add(new Binding("Texts", bsDatos, "nPorcDto", true));
			txtPorcDto.Enabled = false;
			txtPorcDto.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtPorcDto.FontFocused = null;
			txtPorcDto.FontLostFocused = null;
			txtPorcDto.ForeColor = Color.FromArgb(64, 64, 64);
			txtPorcDto.FRColorFocus = Color.Black;
			txtPorcDto.FRColorLosFocus = Color.Black;
			txtPorcDto.Location = new Point(4, 18);
			txtPorcDto.Margin = new Padding(4);
			txtPorcDto.MaxLenghtText = 50;
			txtPorcDto.Multiline = false;
			txtPorcDto.Name = "txtPorcDto";
			txtPorcDto.Padding = new Padding(10, 7, 10, 7);
			txtPorcDto.PasswordChar = false;
			txtPorcDto.PlaceholderColor = Color.DarkGray;
			txtPorcDto.PlaceholderText = "Dto";
			txtPorcDto.SelectAllFocus = true;
			txtPorcDto.Size = new Size(68, 35);
			txtPorcDto.TabIndex = 0;
			txtPorcDto.TextAlign = HorizontalAlignment.Right;
			txtPorcDto.Texts = "";
			txtPorcDto.UnderlinedStyle = true;
			txtPorcDto._TextChanged += txtPorcDto__TextChanged;
			txtPorcDto.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox7
			// 
			groupBox7.BackColor = Color.FromArgb(0, 0, 192);
			groupBox7.Controls.Add(txtCuotaDto);
			groupBox7.FlatStyle = FlatStyle.Popup;
			groupBox7.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox7.ForeColor = Color.White;
			groupBox7.Location = new Point(1028, 96);
			groupBox7.Margin = new Padding(0);
			groupBox7.Name = "groupBox7";
			groupBox7.Padding = new Padding(0);
			groupBox7.Size = new Size(111, 59);
			groupBox7.TabIndex = 8;
			groupBox7.TabStop = false;
			groupBox7.Text = " Cuota Dto ";
			// 
			// txtCuotaDto
			// 
			txtCuotaDto.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtCuotaDto.ForeColor = Color.White;
			txtCuotaDto.Location = new Point(1, 23);
			txtCuotaDto.Name = "txtCuotaDto";
			txtCuotaDto.Size = new Size(107, 28);
			txtCuotaDto.TabIndex = 654;
			txtCuotaDto.Text = "0.00";
			txtCuotaDto.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox8
			// 
			groupBox8.BackColor = Color.FromArgb(0, 0, 192);
			groupBox8.Controls.Add(txtSubtotal);
			groupBox8.FlatStyle = FlatStyle.Popup;
			groupBox8.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox8.ForeColor = Color.White;
			groupBox8.Location = new Point(1141, 96);
			groupBox8.Margin = new Padding(0);
			groupBox8.Name = "groupBox8";
			groupBox8.Padding = new Padding(0);
			groupBox8.Size = new Size(122, 59);
			groupBox8.TabIndex = 9;
			groupBox8.TabStop = false;
			groupBox8.Text = " SubTotal";
			// 
			// txtSubtotal
			// 
			txtSubtotal.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtSubtotal.ForeColor = Color.White;
			txtSubtotal.Location = new Point(7, 23);
			txtSubtotal.Name = "txtSubtotal";
			txtSubtotal.Size = new Size(107, 28);
			txtSubtotal.TabIndex = 653;
			txtSubtotal.Text = "0.00";
			txtSubtotal.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox9
			// 
			groupBox9.BackColor = Color.WhiteSmoke;
			groupBox9.Controls.Add(cboAlmacenes);
			groupBox9.FlatStyle = FlatStyle.Popup;
			groupBox9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox9.ForeColor = Color.FromArgb(51, 153, 255);
			groupBox9.Location = new Point(14, 96);
			groupBox9.Margin = new Padding(0);
			groupBox9.Name = "groupBox9";
			groupBox9.Size = new Size(397, 59);
			groupBox9.TabIndex = 3;
			groupBox9.TabStop = false;
			groupBox9.Text = "Almacén";
			// 
			// cboAlmacenes
			// 
			cboAlmacenes.BackColor = Color.WhiteSmoke;
			cboAlmacenes.DataBindings.Add(new Binding("SelectedValue", bsDatos, "CodeAlmacen", true));
			cboAlmacenes.Enabled = false;
			cboAlmacenes.FlatStyle = FlatStyle.Flat;
			cboAlmacenes.Font = new Font("Microsoft Sans Serif", 12f);
			cboAlmacenes.FormattingEnabled = true;
			cboAlmacenes.Location = new Point(8, 21);
			cboAlmacenes.Margin = new Padding(5, 3, 3, 3);
			cboAlmacenes.Name = "cboAlmacenes";
			cboAlmacenes.Size = new Size(375, 33);
			cboAlmacenes.TabIndex = 0;
			cboAlmacenes.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox10
			// 
			groupBox10.BackColor = Color.WhiteSmoke;
			groupBox10.Controls.Add(cboIva);
			groupBox10.FlatStyle = FlatStyle.Popup;
			groupBox10.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox10.ForeColor = Color.FromArgb(51, 153, 255);
			groupBox10.Location = new Point(415, 96);
			groupBox10.Margin = new Padding(0);
			groupBox10.Name = "groupBox10";
			groupBox10.Size = new Size(279, 59);
			groupBox10.TabIndex = 4;
			groupBox10.TabStop = false;
			groupBox10.Text = " Tipo de IVA";
			// 
			// cboIva
			// 
			cboIva.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cboIva.BackColor = Color.WhiteSmoke;
			cboIva.DataBindings.Add(new Binding("SelectedValue", bsDatos, "IvaCode", true));
			cboIva.Enabled = false;
			cboIva.FlatStyle = FlatStyle.Flat;
			cboIva.Font = new Font("Microsoft Sans Serif", 12f);
			cboIva.FormattingEnabled = true;
			cboIva.Location = new Point(8, 21);
			cboIva.Margin = new Padding(5, 3, 3, 3);
			cboIva.Name = "cboIva";
			cboIva.Size = new Size(257, 33);
			cboIva.TabIndex = 0;
			cboIva.SelectedIndexChanged += cboIva_SelectedIndexChanged;
			cboIva.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox11
			// 
			groupBox11.BackColor = Color.FromArgb(0, 0, 192);
			groupBox11.Controls.Add(txtPorcIva);
			groupBox11.FlatStyle = FlatStyle.Popup;
			groupBox11.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox11.ForeColor = Color.White;
			groupBox11.Location = new Point(741, 156);
			groupBox11.Margin = new Padding(0);
			groupBox11.Name = "groupBox11";
			groupBox11.Padding = new Padding(0);
			groupBox11.Size = new Size(82, 59);
			groupBox11.TabIndex = 11;
			groupBox11.TabStop = false;
			groupBox11.Text = " % Iva ";
			// 
			// txtPorcIva
			// 
			txtPorcIva.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtPorcIva.ForeColor = Color.White;
			txtPorcIva.Location = new Point(9, 21);
			txtPorcIva.Name = "txtPorcIva";
			txtPorcIva.Size = new Size(70, 28);
			txtPorcIva.TabIndex = 658;
			txtPorcIva.Text = "0.00";
			txtPorcIva.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox12
			// 
			groupBox12.BackColor = Color.FromArgb(0, 0, 192);
			groupBox12.Controls.Add(txtPorcRec);
			groupBox12.FlatStyle = FlatStyle.Popup;
			groupBox12.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox12.ForeColor = Color.White;
			groupBox12.Location = new Point(827, 155);
			groupBox12.Margin = new Padding(0);
			groupBox12.Name = "groupBox12";
			groupBox12.Padding = new Padding(0);
			groupBox12.Size = new Size(82, 59);
			groupBox12.TabIndex = 12;
			groupBox12.TabStop = false;
			groupBox12.Text = " % Rec";
			// 
			// txtPorcRec
			// 
			txtPorcRec.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtPorcRec.ForeColor = Color.White;
			txtPorcRec.Location = new Point(9, 22);
			txtPorcRec.Name = "txtPorcRec";
			txtPorcRec.Size = new Size(70, 28);
			txtPorcRec.TabIndex = 657;
			txtPorcRec.Text = "0.00";
			txtPorcRec.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox13
			// 
			groupBox13.BackColor = Color.FromArgb(0, 0, 192);
			groupBox13.Controls.Add(txtCuotaIva);
			groupBox13.FlatStyle = FlatStyle.Popup;
			groupBox13.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox13.ForeColor = Color.White;
			groupBox13.Location = new Point(912, 156);
			groupBox13.Margin = new Padding(0);
			groupBox13.Name = "groupBox13";
			groupBox13.Padding = new Padding(0);
			groupBox13.Size = new Size(111, 59);
			groupBox13.TabIndex = 13;
			groupBox13.TabStop = false;
			groupBox13.Text = " Cuota Iva ";
			// 
			// txtCuotaIva
			// 
			txtCuotaIva.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtCuotaIva.ForeColor = Color.White;
			txtCuotaIva.Location = new Point(11, 21);
			txtCuotaIva.Name = "txtCuotaIva";
			txtCuotaIva.Size = new Size(90, 28);
			txtCuotaIva.TabIndex = 656;
			txtCuotaIva.Text = "0.00";
			txtCuotaIva.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox14
			// 
			groupBox14.BackColor = Color.FromArgb(0, 0, 192);
			groupBox14.Controls.Add(txtCuotaRec);
			groupBox14.FlatStyle = FlatStyle.Popup;
			groupBox14.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox14.ForeColor = Color.White;
			groupBox14.Location = new Point(1026, 155);
			groupBox14.Margin = new Padding(0);
			groupBox14.Name = "groupBox14";
			groupBox14.Padding = new Padding(0);
			groupBox14.Size = new Size(111, 59);
			groupBox14.TabIndex = 14;
			groupBox14.TabStop = false;
			groupBox14.Text = " Cuota Rec";
			// 
			// txtCuotaRec
			// 
			txtCuotaRec.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtCuotaRec.ForeColor = Color.White;
			txtCuotaRec.Location = new Point(6, 22);
			txtCuotaRec.Name = "txtCuotaRec";
			txtCuotaRec.Size = new Size(101, 28);
			txtCuotaRec.TabIndex = 655;
			txtCuotaRec.Text = "0.00";
			txtCuotaRec.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox15
			// 
			groupBox15.BackColor = Color.FromArgb(0, 0, 192);
			groupBox15.Controls.Add(txtTotal);
			groupBox15.FlatStyle = FlatStyle.Popup;
			groupBox15.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox15.ForeColor = Color.White;
			groupBox15.Location = new Point(1140, 156);
			groupBox15.Margin = new Padding(0);
			groupBox15.Name = "groupBox15";
			groupBox15.Padding = new Padding(0);
			groupBox15.Size = new Size(122, 59);
			groupBox15.TabIndex = 15;
			groupBox15.TabStop = false;
			groupBox15.Text = " Total ";
			// 
			// txtTotal
			// 
			txtTotal.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtTotal.ForeColor = Color.White;
			txtTotal.Location = new Point(7, 21);
			txtTotal.Name = "txtTotal";
			txtTotal.Size = new Size(107, 28);
			txtTotal.TabIndex = 652;
			txtTotal.Text = "0.00";
			txtTotal.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox16
			// 
			groupBox16.BackColor = Color.WhiteSmoke;
			groupBox16.Controls.Add(rjTextBox1);
			groupBox16.FlatStyle = FlatStyle.Popup;
			groupBox16.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox16.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox16.Location = new Point(14, 219);
			groupBox16.Margin = new Padding(0);
			groupBox16.Name = "groupBox16";
			groupBox16.Padding = new Padding(0);
			groupBox16.Size = new Size(725, 59);
			groupBox16.TabIndex = 16;
			groupBox16.TabStop = false;
			groupBox16.Text = "Ref. Albarán";
			// 
			// rjTextBox1
			// 
			rjTextBox1.BackColor = Color.WhiteSmoke;
			rjTextBox1.BkColorFocus = Color.PaleTurquoise;
			rjTextBox1.BkColorLosFocus = Color.WhiteSmoke;
			rjTextBox1.BorderColor = Color.MediumSlateBlue;
			rjTextBox1.BorderFocusColor = Color.HotPink;
			rjTextBox1.BorderRadius = 0;
			rjTextBox1.BorderSize = 2;
			rjTextBox1.DataBindings.Add(new Binding("Texts", bsDatos, "AgrupAlbaran", true));
			rjTextBox1.Enabled = false;
			rjTextBox1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			rjTextBox1.FontFocused = null;
			rjTextBox1.FontLostFocused = null;
			rjTextBox1.ForeColor = Color.FromArgb(64, 64, 64);
			rjTextBox1.FRColorFocus = Color.Black;
			rjTextBox1.FRColorLosFocus = Color.Black;
			rjTextBox1.Location = new Point(8, 18);
			rjTextBox1.Margin = new Padding(4);
			rjTextBox1.MaxLenghtText = 50;
			rjTextBox1.Multiline = false;
			rjTextBox1.Name = "rjTextBox1";
			rjTextBox1.Padding = new Padding(10, 7, 10, 7);
			rjTextBox1.PasswordChar = false;
			rjTextBox1.PlaceholderColor = Color.DarkGray;
			rjTextBox1.PlaceholderText = "Numero de albarán y fecha";
			rjTextBox1.SelectAllFocus = true;
			rjTextBox1.Size = new Size(708, 35);
			rjTextBox1.TabIndex = 0;
			rjTextBox1.TextAlign = HorizontalAlignment.Left;
			rjTextBox1.Texts = "";
			rjTextBox1.UnderlinedStyle = true;
			rjTextBox1.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox17
			// 
			groupBox17.BackColor = Color.WhiteSmoke;
			groupBox17.Controls.Add(rjTextBox2);
			groupBox17.FlatStyle = FlatStyle.Popup;
			groupBox17.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox17.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox17.Location = new Point(694, 34);
			groupBox17.Margin = new Padding(0);
			groupBox17.Name = "groupBox17";
			groupBox17.Padding = new Padding(0);
			groupBox17.Size = new Size(569, 59);
			groupBox17.TabIndex = 2;
			groupBox17.TabStop = false;
			groupBox17.Text = " Descripción Ampliada";
			// 
			// rjTextBox2
			// 
			rjTextBox2.BackColor = Color.WhiteSmoke;
			rjTextBox2.BkColorFocus = Color.PaleTurquoise;
			rjTextBox2.BkColorLosFocus = Color.WhiteSmoke;
			rjTextBox2.BorderColor = Color.MediumSlateBlue;
			rjTextBox2.BorderFocusColor = Color.HotPink;
			rjTextBox2.BorderRadius = 0;
			rjTextBox2.BorderSize = 2;
			rjTextBox2.DataBindings.Add(new Binding("Texts", bsDatos, "DescripcionAmpliada", true));
			rjTextBox2.Enabled = false;
			rjTextBox2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			rjTextBox2.FontFocused = null;
			rjTextBox2.FontLostFocused = null;
			rjTextBox2.ForeColor = Color.FromArgb(64, 64, 64);
			rjTextBox2.FRColorFocus = Color.Black;
			rjTextBox2.FRColorLosFocus = Color.Black;
			rjTextBox2.Location = new Point(8, 18);
			rjTextBox2.Margin = new Padding(4);
			rjTextBox2.MaxLenghtText = 50;
			rjTextBox2.Multiline = false;
			rjTextBox2.Name = "rjTextBox2";
			rjTextBox2.Padding = new Padding(10, 7, 10, 7);
			rjTextBox2.PasswordChar = false;
			rjTextBox2.PlaceholderColor = Color.DarkGray;
			rjTextBox2.PlaceholderText = "Descripción Ampliada ";
			rjTextBox2.SelectAllFocus = true;
			rjTextBox2.Size = new Size(550, 35);
			rjTextBox2.TabIndex = 0;
			rjTextBox2.TextAlign = HorizontalAlignment.Left;
			rjTextBox2.Texts = "";
			rjTextBox2.UnderlinedStyle = true;
			rjTextBox2.KeyUp += RJTXT_KeyUp;
			// 
			// groupBox18
			// 
			groupBox18.BackColor = Color.FromArgb(0, 0, 192);
			groupBox18.Controls.Add(txtPrecioMedioCoste);
			groupBox18.FlatStyle = FlatStyle.Popup;
			groupBox18.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox18.ForeColor = Color.White;
			groupBox18.Location = new Point(827, 214);
			groupBox18.Margin = new Padding(0);
			groupBox18.Name = "groupBox18";
			groupBox18.Padding = new Padding(0);
			groupBox18.Size = new Size(82, 59);
			groupBox18.TabIndex = 661;
			groupBox18.TabStop = false;
			groupBox18.Text = " PMP ";
			// 
			// txtPrecioMedioCoste
			// 
			txtPrecioMedioCoste.DataBindings.Add(new Binding("Text", bsDatos, "PrecioCosteMedio", true));
			txtPrecioMedioCoste.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtPrecioMedioCoste.ForeColor = Color.White;
			txtPrecioMedioCoste.Location = new Point(9, 22);
			txtPrecioMedioCoste.Name = "txtPrecioMedioCoste";
			txtPrecioMedioCoste.Size = new Size(70, 28);
			txtPrecioMedioCoste.TabIndex = 657;
			txtPrecioMedioCoste.Text = "0.00";
			txtPrecioMedioCoste.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox19
			// 
			groupBox19.BackColor = Color.FromArgb(0, 0, 192);
			groupBox19.Controls.Add(txtPrecioUltimaCompra);
			groupBox19.FlatStyle = FlatStyle.Popup;
			groupBox19.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox19.ForeColor = Color.White;
			groupBox19.Location = new Point(741, 215);
			groupBox19.Margin = new Padding(0);
			groupBox19.Name = "groupBox19";
			groupBox19.Padding = new Padding(0);
			groupBox19.Size = new Size(82, 59);
			groupBox19.TabIndex = 660;
			groupBox19.TabStop = false;
			groupBox19.Text = " UC ";
			// 
			// txtPrecioUltimaCompra
			// 
			txtPrecioUltimaCompra.DataBindings.Add(new Binding("Text", bsDatos, "UltimoCoste", true));
			txtPrecioUltimaCompra.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			txtPrecioUltimaCompra.ForeColor = Color.White;
			txtPrecioUltimaCompra.Location = new Point(9, 21);
			txtPrecioUltimaCompra.Name = "txtPrecioUltimaCompra";
			txtPrecioUltimaCompra.Size = new Size(70, 28);
			txtPrecioUltimaCompra.TabIndex = 658;
			txtPrecioUltimaCompra.Text = "0.00";
			txtPrecioUltimaCompra.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupBox20
			// 
			groupBox20.Controls.Add(groupBox1);
			groupBox20.Controls.Add(groupBox18);
			groupBox20.Controls.Add(groupBox2);
			groupBox20.Controls.Add(groupBox17);
			groupBox20.Controls.Add(groupBox3);
			groupBox20.Controls.Add(groupBox16);
			groupBox20.Controls.Add(groupBox4);
			groupBox20.Controls.Add(groupBox19);
			groupBox20.Controls.Add(groupBox5);
			groupBox20.Controls.Add(groupBox15);
			groupBox20.Controls.Add(groupBox6);
			groupBox20.Controls.Add(groupBox14);
			groupBox20.Controls.Add(groupBox7);
			groupBox20.Controls.Add(groupBox13);
			groupBox20.Controls.Add(groupBox8);
			groupBox20.Controls.Add(groupBox12);
			groupBox20.Controls.Add(groupBox9);
			groupBox20.Controls.Add(groupBox11);
			groupBox20.Controls.Add(groupBox10);
			groupBox20.Font = new Font("Microsoft Sans Serif", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			groupBox20.ForeColor = Color.FromArgb(51, 153, 255);
			groupBox20.Location = new Point(23, 82);
			groupBox20.Name = "groupBox20";
			groupBox20.Size = new Size(1272, 296);
			groupBox20.TabIndex = 662;
			groupBox20.TabStop = false;
			groupBox20.Text = "Datos Linea Pedido ";
			// 
			// groupBox21
			// 
			groupBox21.BackColor = Color.WhiteSmoke;
			groupBox21.Controls.Add(txtnCantidadEnviar);
			groupBox21.FlatStyle = FlatStyle.Popup;
			groupBox21.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox21.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox21.Location = new Point(257, 24);
			groupBox21.Margin = new Padding(0);
			groupBox21.Name = "groupBox21";
			groupBox21.Padding = new Padding(0);
			groupBox21.Size = new Size(163, 59);
			groupBox21.TabIndex = 663;
			groupBox21.TabStop = false;
			groupBox21.Text = " Cantidad a Servir";
			// 
			// txtnCantidadEnviar
			// 
			txtnCantidadEnviar.BackColor = Color.WhiteSmoke;
			txtnCantidadEnviar.BkColorFocus = Color.PaleTurquoise;
			txtnCantidadEnviar.BkColorLosFocus = Color.WhiteSmoke;
			txtnCantidadEnviar.BorderColor = Color.MediumSlateBlue;
			txtnCantidadEnviar.BorderFocusColor = Color.HotPink;
			txtnCantidadEnviar.BorderRadius = 0;
			txtnCantidadEnviar.BorderSize = 2;
			txtnCantidadEnviar.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtnCantidadEnviar.FontFocused = null;
			txtnCantidadEnviar.FontLostFocused = null;
			txtnCantidadEnviar.ForeColor = Color.FromArgb(64, 64, 64);
			txtnCantidadEnviar.FRColorFocus = Color.Black;
			txtnCantidadEnviar.FRColorLosFocus = Color.Black;
			txtnCantidadEnviar.Location = new Point(14, 18);
			txtnCantidadEnviar.Margin = new Padding(4);
			txtnCantidadEnviar.MaxLenghtText = 50;
			txtnCantidadEnviar.Multiline = false;
			txtnCantidadEnviar.Name = "txtnCantidadEnviar";
			txtnCantidadEnviar.Padding = new Padding(10, 7, 10, 7);
			txtnCantidadEnviar.PasswordChar = false;
			txtnCantidadEnviar.PlaceholderColor = Color.DarkGray;
			txtnCantidadEnviar.PlaceholderText = "Cantidad";
			txtnCantidadEnviar.SelectAllFocus = true;
			txtnCantidadEnviar.Size = new Size(134, 35);
			txtnCantidadEnviar.TabIndex = 0;
			txtnCantidadEnviar.TextAlign = HorizontalAlignment.Right;
			txtnCantidadEnviar.Texts = "1";
			txtnCantidadEnviar.UnderlinedStyle = true;
			// 
			// groupBox22
			// 
			groupBox22.BackColor = Color.WhiteSmoke;
			groupBox22.Controls.Add(txtFechaEnvio);
			groupBox22.FlatStyle = FlatStyle.Popup;
			groupBox22.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			groupBox22.ForeColor = Color.FromArgb(0, 122, 204);
			groupBox22.Location = new Point(17, 24);
			groupBox22.Margin = new Padding(0);
			groupBox22.Name = "groupBox22";
			groupBox22.Padding = new Padding(0);
			groupBox22.Size = new Size(243, 59);
			groupBox22.TabIndex = 664;
			groupBox22.TabStop = false;
			groupBox22.Text = "Fecha Envio de Linea Pedido ";
			// 
			// txtFechaEnvio
			// 
			txtFechaEnvio.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtFechaEnvio.Format = DateTimePickerFormat.Short;
			txtFechaEnvio.Location = new Point(60, 25);
			txtFechaEnvio.Name = "txtFechaEnvio";
			txtFechaEnvio.Size = new Size(138, 28);
			txtFechaEnvio.TabIndex = 657;
			// 
			// groupBox23
			// 
			groupBox23.Controls.Add(groupBox22);
			groupBox23.Controls.Add(groupBox21);
			groupBox23.Font = new Font("Microsoft Sans Serif", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			groupBox23.ForeColor = Color.FromArgb(51, 153, 255);
			groupBox23.Location = new Point(23, 356);
			groupBox23.Name = "groupBox23";
			groupBox23.Size = new Size(448, 97);
			groupBox23.TabIndex = 665;
			groupBox23.TabStop = false;
			groupBox23.Text = " Servir Linea ";
			// 
			// frmPedidoVentasServirEditarLinea
			// 
			BackColor = Color.FromArgb(76, 160, 207);
			ClientSize = new Size(1304, 450);
			Name = "frmPedidoVentasServirEditarLinea";
			Text = "frmModuleEditar";
			Shown += frmFacturasEmitidasEditarLinea_Shown;
			Resize += frmPedidoVentasServirEditarLinea_Resize;
			panelLista.ResumeLayout(false);
			panelLista.PerformLayout();
			((ISupportInitialize)bsDatos).EndInit();
			groupBox1.ResumeLayout(false);
			((ISupportInitialize)btnBuscarArti).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			groupBox4.ResumeLayout(false);
			groupBox5.ResumeLayout(false);
			groupBox6.ResumeLayout(false);
			groupBox7.ResumeLayout(false);
			groupBox8.ResumeLayout(false);
			groupBox9.ResumeLayout(false);
			groupBox10.ResumeLayout(false);
			groupBox11.ResumeLayout(false);
			groupBox12.ResumeLayout(false);
			groupBox13.ResumeLayout(false);
			groupBox14.ResumeLayout(false);
			groupBox15.ResumeLayout(false);
			groupBox16.ResumeLayout(false);
			groupBox17.ResumeLayout(false);
			groupBox18.ResumeLayout(false);
			groupBox19.ResumeLayout(false);
			groupBox20.ResumeLayout(false);
			groupBox21.ResumeLayout(false);
			groupBox22.ResumeLayout(false);
			groupBox23.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
