/*
 * Edits one component line of a composed article, held as the first row of a DataTable from the
 * articles model. Anadir or Visualizar loads that row and copies its code, description and
 * quantity into the text boxes. Leaving the code box, or picking an article through
 * frmArticulosListaCaptar, looks the article up and refreshes the description and the row's price
 * and cost columns. Grabar validates the boxes, writes them and the acting user back into the row,
 * and saves through SqlBase.
 */
using Common.Cache;
using DataServer;
using DataServer.Models;
using DLL_Plantillas.Objects;
using Escritorio.Forms.Maestros;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Transacciones.Ventas
{
    /// <summary>
    /// Edits one component line of a composed article: the component article (picked from the
    /// article list), its description and quantity. Grabar writes the line and closes.
    /// </summary>
    public class frmArticulosCompuestosEditarLinea : frmMaestroEditar
    {
        private readonly TArticulosModel oArticulos = new TArticulosModel();
        private DataTable dtDatos;
        /// <summary>
        /// Set by Anadir or Visualizar. Grabar treats only the exact text "Añadir" as a new line;
        /// any other value counts as a modification.
        /// </summary>
        private string oMODO_FORMULARIO;
        private TextBox txtArticulo;
        private TextBox txtDescripcion;
        private TextBox txtCantidad;
        private Button btnBuscar;
        private Button btnGrabar;

        public frmArticulosCompuestosEditarLinea(string cTitulo)
        {
            InitializeComponent();
            setTitulo(cTitulo);
        }

        private void InitializeComponent()
        {
            txtArticulo = new TextBox { Location = new Point(130, 20), Name = "txtArticulo", Size = new Size(160, 23) };
            btnBuscar = new Button { FlatStyle = FlatStyle.Flat, Location = new Point(300, 19), Name = "btnBuscar", Size = new Size(90, 25), Text = "Buscar" };
            txtDescripcion = new TextBox { Location = new Point(130, 55), Name = "txtDescripcion", Size = new Size(360, 23) };
            txtCantidad = new TextBox { Location = new Point(130, 90), Name = "txtCantidad", Size = new Size(100, 23), TextAlign = HorizontalAlignment.Right };
            btnGrabar = new Button { FlatStyle = FlatStyle.Flat, Location = new Point(390, 130), Name = "btnGrabar", Size = new Size(100, 30), Text = "Grabar" };
            btnBuscar.Click += new EventHandler(btnBuscar_Click);
            btnGrabar.Click += new EventHandler(btnGrabar_Click);
            txtArticulo.Leave += new EventHandler(txtArticulo_Leave);
            panelLista.Controls.Add(new Label { Location = new Point(20, 23), Text = "Artículo", AutoSize = true });
            panelLista.Controls.Add(new Label { Location = new Point(20, 58), Text = "Descripción", AutoSize = true });
            panelLista.Controls.Add(new Label { Location = new Point(20, 93), Text = "Cantidad", AutoSize = true });
            panelLista.Controls.AddRange(new Control[] { txtArticulo, btnBuscar, txtDescripcion, txtCantidad, btnGrabar });
            ClientSize = new Size(520, 220);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>A new line of the composed article eCodeArticulo.</summary>
        public void Anadir(string eCodeArticulo, string eModo)
        {
            oMODO_FORMULARIO = eModo;
            // Anadir or Visualizar must run before the form is shown, because the Leave handler
            // and Grabar both write into dtDatos.Rows[0].
            dtDatos = oArticulos.Select_NewRow_RegistroLinea(eCodeArticulo);
            Enlazar();
        }

        /// <summary>The line with key eId.</summary>
        public void Visualizar(long eId, string eModo)
        {
            oMODO_FORMULARIO = eModo;
            // Loads an existing line by its numeric key, the same way Anadir loads a new row for
            // the parent article.
            dtDatos = oArticulos.Select_Id_RegistroCompuesto(eId);
            Enlazar();
        }

        private void Enlazar()
        {
            // Uses only the first row. The boxes are filled from it here and written back to it in
            // Grabar.
            DataRow fila = dtDatos.Rows[0];
            txtArticulo.Text = fila["TArticulosDetalleCode"].ToString();
            txtDescripcion.Text = fila["Descripcion"].ToString();
            txtCantidad.Text = fila["nCantidad"].ToString();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            using (frmArticulosListaCaptar frm = new frmArticulosListaCaptar())
            {
                frm.setTitulo("Buscar Artículo");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtArticulo.Text = frm.returnCodeArticulo;
                    // Setting Text in code does not raise Leave, so the handler is called directly
                    // to fill in the description and costs of the picked article.
                    txtArticulo_Leave(txtArticulo, EventArgs.Empty);
                }
            }
        }

        /// <summary>The component's description, price and costs come from its article.</summary>
        private void txtArticulo_Leave(object sender, EventArgs e)
        {
            // When no article matches the code, the handler returns and leaves the description and
            // the row's costs as they were.
            DataTable articulo = oArticulos.Select_Id_Registro(txtArticulo.Text, "", true);
            if (articulo == null || articulo.Rows.Count == 0)
                return;
            txtDescripcion.Text = articulo.Rows[0]["Name"].ToString();
            // The price and both costs are copied only into the row in memory. They are saved when
            // Grabar writes the row.
            dtDatos.Rows[0]["PVPRecomendado"] = articulo.Rows[0]["nPrecio"];
            dtDatos.Rows[0]["UltimoCoste"] = articulo.Rows[0]["UltimoCoste"];
            dtDatos.Rows[0]["PrecioCosteMedio"] = articulo.Rows[0]["PrecioCosteMedio"];
        }

        private void btnGrabar_Click(object sender, EventArgs e)
        {
            // The article code is only checked for being non-blank. The quantity is parsed with
            // the current culture, so an empty box or text such as "abc" shows the error and stops
            // the save.
            if (string.IsNullOrWhiteSpace(txtArticulo.Text) || !decimal.TryParse(txtCantidad.Text, out decimal nCantidad))
            {
                DLL_Plantillas.Clases.GenMessageBox.MensajeError("Línea incompleta.", "Debe indicar el artículo y la cantidad.");
                return;
            }
            DataRow fila = dtDatos.Rows[0];
            fila["TArticulosDetalleCode"] = txtArticulo.Text;
            fila["Descripcion"] = txtDescripcion.Text;
            fila["nCantidad"] = nCantidad;
            // Records the logged-in user as creator on a new line and as modifier on any other
            // mode.
            if (oMODO_FORMULARIO == "Añadir")
                fila["CreateUser"] = UserLoginCache.UserName;
            else
                fila["ModifyUser"] = UserLoginCache.UserName;
            // The row's table is wrapped in a new DataSet for SqlWrite. DialogResult is set to OK,
            // closing the form, only when the write returns true, so a failed write leaves the
            // form open with the edits still in place.
            var ds = new DataSet();
            ds.Tables.Add(dtDatos);
            if (new SqlBase().SqlWrite(ds, true))
                DialogResult = DialogResult.OK;
        }
    }
}
