/*
 * Edits one application-configuration record in a form whose controls are bound through bsDatos to
 * a one-row DataTable. Visualizar fills the lookup combos, loads the row by id, shows any stored
 * logo bytes in the picture box, and then calls FinInicio, which adds the table to Masterds and
 * binds it. Grabar commits pending control edits into the row. In "Modificar" mode it also stamps
 * the audit and logo columns. It then writes Masterds through SqlBase and, on success, reloads app
 * values and closes. Three buttons replace the tab headers, which the designer shrinks to 5 pixels
 * high: each click restyles the buttons through EstadoBoton and selects the matching page.
 * Visualizar must run before any save, because oDrDatos and Masterds depend on dtDatos being
 * loaded.
 */
using DLL_Plantillas.Clases;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataServer;
using DLL_Plantillas;
using DLL_Plantillas.Objects;
using DataServer.Enums;
using DataServer.Models;
using System.Data.OleDb;
using Common.Helps;
using VB = Microsoft.VisualBasic;
namespace Escritorio.Forms.Maestros
{
    public partial class frmConfigAppEditar : frmMaestroEditar

    {
        #region "Modulos"

        /// <summary>
        /// Supplies the record through Select_Id_Registro; the same model type also provides the
        /// Verifactu environment list.
        /// </summary>
        TConfigAppModel oModule = new TConfigAppModel();
        /// <summary>
        /// Used only after a successful write, to reload application values for the logged-in
        /// company.
        /// </summary>
        BussinessModel ejecutar = new BussinessModel();

        #endregion




        #region "Declaración de variables y DataSet"
        /// <summary>
        /// Holds dtDatos as its table once FinInicio has run; the whole DataSet is what SqlWrite
        /// receives.
        /// </summary>
        protected System.Data.DataSet Masterds = new System.Data.DataSet();
        public System.Data.DataRow oDrDatos
        {
            // The form edits exactly one record, so every read and stamp goes to row 0; an empty
            // or unloaded dtDatos makes this throw.
            get { return dtDatos.Rows[0]; }
        }

        bool oBloquearTextBox = false;
        /// <summary>
        /// Set by IniciarFormulario and compared as exact strings: "Añadir", "Modificar" or
        /// "Consulta".
        /// </summary>
        string oMODO_FORMULARIO;
        /// <summary>
        /// False while Visualizar loads and binds, so SelectedValueChanged events raised by filling
        /// combos and binding are ignored; set to true only after binding finishes.
        /// </summary>
        bool oEjecutarEventos = false;
        protected System.Data.DataTable dtDatos;
        protected string oID;
        #endregion



        #region "Botones y Eventos"
        /// <summary>
        /// Only builds the controls, sets colour and title; no data is loaded until Visualizar is
        /// called.
        /// </summary>
        public frmConfigAppEditar(string cTitulo)
        {
            InitializeComponent();
            BackColor = ConfigEntorno.BackColorFormEdit;
            setTitulo(cTitulo);
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            OpcionesBotones(TipoBoton.Grabar);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void cargar_comboSerie(ComboBox cb)
        {

            this.asignarDT(cb, (new TSerieModel()).CargarCombo());
        }
        private void cargar_comboAlmacen(ComboBox cb)
        {

            this.asignarDT(cb, (new TAlmacenModel()).CargarCombo());
        }
        private void cargar_comboEjercicio(ComboBox cb)
        {

            this.asignarDT(cb, (new TEjercicioModel()).CargarCombo());
        }
        private void cargar_comboEntornoVerifactu(ComboBox cb)
        {

            this.asignarDT(cb, (new TConfigAppModel()).CargarComboEntornosVerifactu());
        }
        /// <summary>
        /// Every lookup table must expose columns named "Value" and "Display"; the designer binds
        /// SelectedValue to the record field, so that field has to match the Value column's values.
        /// </summary>
        private void asignarDT(ComboBox cb, DataTable dt)
        {
            cb.DataSource = dt;
            cb.ValueMember = "Value";
            cb.DisplayMember = "Display";
        }
        /// <summary>
        /// Binding bsDatos here pushes the row's values into every bound control, so the combos
        /// must already have their lists and dtDatos must already be filled.
        /// </summary>
        private void FinInicio()
        {
            Masterds.Tables.Add(dtDatos);
            bsDatos.DataSource = dtDatos;
        }
        #endregion

        #region "Eventos del formulario"


        /// <summary>
        /// Fills all eleven combos before the record is bound, so each SelectedValue binding finds
        /// its item. Any mode string other than the three cases leaves the designer's enabled
        /// states unchanged.
        /// </summary>
        public void IniciarFormulario(string eModo)
        {
            oMODO_FORMULARIO = eModo;


            cargar_comboSerie(cboSerieFacV);
            cargar_comboSerie(cboSerieAlbV);
            cargar_comboSerie(cboSeriePresuV);
            cargar_comboSerie(cboSeriePedidoV);
            cargar_comboSerie(cboSerieFacC);
            cargar_comboSerie(cboSerieAlbC);
            cargar_comboSerie(cboSeriePreC);
            cargar_comboSerie(cboSeriePedC);
            cargar_comboAlmacen(cboAlbaranDefault);
            cargar_comboEjercicio(cboEjercicio);
            cargar_comboEntornoVerifactu(cboEntornoVerifactu);



            // Add and modify allow editing the code and saving; consult disables both, so Grabar
            // cannot be reached.
            switch (oMODO_FORMULARIO)
            {
                case "Añadir":

                    txtCodigo.Enabled = true;
                    btnSave.Enabled = true;
                    break;
                case "Modificar":
                    txtCodigo.Enabled = true;
                    btnSave.Enabled = true;
                    break;
                case "Consulta":


                    txtCodigo.Enabled = false;
                    btnSave.Enabled = false;

                    break;
            }
        }
        /// <summary>
        /// Entry point for showing a record: it resets event handling, prepares the combos for the
        /// mode, loads the row, decodes the logo and binds, in that order.
        /// </summary>
        public void Visualizar(string eId, string eModo)
        {


            try
            {

                oEjecutarEventos = false;

                this.IniciarFormulario(eModo);
                oID = eId;
                //Para visualizar
                dtDatos = oModule.Select_Id_Registro(oID);


                // A DBNull logo gives "" from ToString and is skipped; a byte array gives
                // "System.Byte[]", which is non-empty, so only a stored value reaches the cast.
                if (dtDatos.Rows[0]["LogoImageFac"].ToString().Length > 0)
                {
                    Byte[] Logotipo = new byte[0];
                    Logotipo = (Byte[])(dtDatos.Rows[0]["LogoImageFac"]);
                    // The stream is not closed, because GDI+ needs the source stream to stay open
                    // for as long as an image created with FromStream is in use.
                    System.IO.MemoryStream picture = new System.IO.MemoryStream(Logotipo);

                    Logo.Image = System.Drawing.Image.FromStream(picture);

                }


                // Binding happens after the logo is read, then events are re-enabled.
                this.FinInicio();
                oEjecutarEventos = true;
            }
            catch (Exception x)
            {
                Console.WriteLine(x.Message.ToString());
                // Any load failure, such as a missing row, disables saving so the half-loaded form
                // cannot write anything.
                btnSave.Enabled = false;
                MessageBox.Show(x.Message);
            }

        }








        /// <summary>
        /// Hook called by Grabar before writing; it returns true, so saving proceeds directly.
        /// </summary>
        private bool funValidar()
        {
            return true;
        }
        #endregion




        #region "Funciones del formulario"

        /// <summary>
        /// Returns an empty filter string.
        /// </summary>
        public string FiltrosparaConsultas()
        {
            string cWhere = "";

            return cWhere;
        }

        #endregion


        #region "Botones"




        /// <summary>
        /// Operaciones de todos los botones.
        /// </summary>
        /// <param name="eBoton"></param>
        public void OpcionesBotones(TipoBoton eBoton)
        {
            switch (eBoton)
            {
                case TipoBoton.Grabar:

                    // Commits the value still being edited in the focused bound control into the
                    // row; without it, the last change might not reach dtDatos before the write.
                    bsDatos.EndEdit();
                        if (funValidar()) //if para que llame a la función de validaciones antes de guardar.
                        {
                        // Audit fields and the logo column are set only in this mode; other modes
                        // write just what the bindings put in the row.
                        if (oMODO_FORMULARIO == "Modificar")
                        {
                            oDrDatos["ModifyUser"] = Common.Cache.UserLoginCache.UserName;
                            oDrDatos["ModifyDate"] = DateTime.Now;
                            oDrDatos["IsActive"] = true;


                            oDrDatos["IsActive"] = true;
                            if (Logo.Image == null)
                            {
                                oDrDatos["LogoImageFac"] = null;

                            }
                            else
                            {
                                // The picture is re-encoded as JPEG whatever its source format.
                                // The stream is rewound to 0 before Read, because Save leaves the
                                // position at the end; a 12,345-byte encoding yields a 12,345-byte
                                // array.
                                MemoryStream mtro1 = new MemoryStream();
                                Logo.Image.Save(mtro1, System.Drawing.Imaging.ImageFormat.Jpeg);
                                byte[] img1 = new byte[mtro1.Length];
                                mtro1.Position = 0;
                                mtro1.Read(img1, 0, Convert.ToInt32(mtro1.Length));
                                oDrDatos["LogoImageFac"] = img1;
                            }

                            //Elimino tabla dentro del Masterds
                            if (Masterds.Tables.Count == 1)
                            {
                                Masterds.Tables.RemoveAt(0);
                                Masterds.Tables.Add(dtDatos);
                            bsDatos.DataSource = dtDatos;
                        }
                        }
                        // If SqlWrite returns false, break leaves the form open with the user's
                        // edits intact; only a successful write reloads values and closes.
                        SqlBase oSqlBase = new SqlBase();
                        if (!oSqlBase.SqlWrite(Masterds, true))
                            break;

                        ejecutar.CargarValoresApp(Common.Cache.UserLoginCache.codEmpresa);

                        this.Close();
                    }

                    break;



                case TipoBoton.Cancelar:
                    this.Close();
                    break;
                default:
                    break;
            }
        }


        #endregion


        #region EventosFormulario


        private void frmConfigAppEditar_Resize(object sender, EventArgs e)
        {
            // Recomputes the rounded clipping region from the current Width and Height on every
            // resize, so the shape follows the new size.
            Region = Region.FromHrgn(RoundObject.RegionRound(2, 3, Width, Height, 15, 15));
        }
        private void panelLista_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion


        #region EventosControles
        private void RJTXT_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab-stop control, looking into containers and wrapping
            // at the end. Enter and Return are the same key code.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                SelectNextControl((Control)sender, true, true, true, true);
            }
        }
        #endregion

        private void cboTipoProveedor_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        private void cboTipoProveedor_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reads the chosen series only after loading has finished.
            if (oEjecutarEventos == true)
            {

                string codigoTipo = cboSerieFacV.SelectedValue?.ToString();

            }
        }

        private void btnSelectFoto_Click(object sender, EventArgs e)
        {


            var features = new OpenFileDialog();

            if (features.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FromFile keeps the file locked while the image is alive. A file that is not
                    // a valid image throws, and the message box shows the error.
                    Logo.Image = System.Drawing.Image.FromFile(features.FileName);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
            }


        }

        /// <summary>
        /// Encodes an image as GIF and returns the bytes; ToArray copies only the written length.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            var ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }


        private void btnBorrarFoto_Click(object sender, EventArgs e)
        {
            // With no image, the next save in "Modificar" mode stores null in the logo column.
            Logo.Image = null;
        }

        private void txtColor__TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reparses the text as an HTML colour on every change; while a value is
                // half-typed, parse failures are swallowed and the previous background stays.
                txtColor.BackColor = System.Drawing.ColorTranslator.FromHtml(txtColor.Texts);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Seeds the dialog with the current background. Writing the hex text also raises
        /// TextChanged, which parses the same colour back.
        /// </summary>
        private void btnBuscarCli_Click(object sender, EventArgs e)
        {
            colorDialog.AllowFullOpen = true;
            colorDialog.Color = this.txtColor.BackColor;
            colorDialog.FullOpen = true;
            colorDialog.AnyColor = true;

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtColor.Texts = HexConverter(colorDialog.Color);
                this.txtColor.BackColor = colorDialog.Color;
            }
        }

        static string HexConverter(Color c)
        {
            string hexColor = string.Empty;
            try
            {
                // Alpha is dropped; for example, Color (255,128,0) gives "#FF8000" through two
                // uppercase hex digits per channel.
                hexColor = "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
            }
            catch (Exception)
            {

            }
            return hexColor;
        }

        /// <summary>
        /// The active button is white with blue 11pt bold text; inactive buttons are blue with
        /// white 10pt regular text. The reset before the switch leaves Datos styled active for any
        /// value other than 1, 2 or 3.
        /// </summary>
        private void EstadoBoton(int oButton)
        {

            this.btnDatos.BackColor = System.Drawing.Color.White;
            this.btnDatos.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btnDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            this.btnTextosLegales.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btnTextosLegales.ForeColor = System.Drawing.Color.White;
            this.btnTextosLegales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            this.btnVerifactu.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.btnVerifactu.ForeColor = System.Drawing.Color.White;
            this.btnVerifactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));





            switch (oButton)
            {
                case 1:
                    this.btnDatos.BackColor = System.Drawing.Color.White;
                    this.btnDatos.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    this.btnTextosLegales.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnTextosLegales.ForeColor = System.Drawing.Color.White;
                    this.btnTextosLegales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    this.btnVerifactu.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnVerifactu.ForeColor = System.Drawing.Color.White;
                    this.btnVerifactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));




                    break;
                case 2:
                    this.btnDatos.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnDatos.ForeColor = System.Drawing.Color.White;
                    this.btnDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    this.btnTextosLegales.BackColor = System.Drawing.Color.White;
                    this.btnTextosLegales.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnTextosLegales.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    this.btnVerifactu.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnVerifactu.ForeColor = System.Drawing.Color.White;
                    this.btnVerifactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));





                    break;
                case 3:
                    this.btnDatos.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnDatos.ForeColor = System.Drawing.Color.White;
                    this.btnDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    this.btnTextosLegales.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnTextosLegales.ForeColor = System.Drawing.Color.White;
                    this.btnTextosLegales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


                    this.btnVerifactu.BackColor = System.Drawing.Color.White;
                    this.btnVerifactu.ForeColor = System.Drawing.Color.FromArgb(0, 122, 204);
                    this.btnVerifactu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));





                    break;

            }

        }

        private void btnDatos_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(1);
            // Page indexes follow the order pages were added to Tab: Datos 0, Textos_Legales 1,
            // Verifactu 2.
            Tab.SelectedIndex = 0;            
        }

        private void btnTextosLegales_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(2);
            Tab.SelectedIndex = 1;
           

        }

        private void btnVerifactu_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(3);

            Tab.SelectedIndex = 2;
        }
    }
}
