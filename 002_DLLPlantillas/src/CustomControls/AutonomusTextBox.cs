/*
 * Builds a composite input control out of nested panels: a left column holding a zoomable picture,
 * a filling area with a caption above a borderless text box and a thin gray underline, and a
 * bottom strip with a red message label. The constructor sets the shared back and caption colors
 * first, then creates each panel in turn. Each Configuration method reads those colors and
 * attaches its children to the panel created just before it.
 */
using FontAwesome.Sharp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;
using PictureBox = System.Windows.Forms.PictureBox;

namespace DLL_Plantillas.CustomControls
{
    public class AutonomusTextBox : Panel
    {

        private Panel divImage;
        private Panel divControl;
        private Panel divError;
        private PictureBox img;
        private Label bottomLine;
        private TextBox _textBox;
        private Label _label;
        private Label _error;

        Color _backColor;
        Color _foreColorCaption;

        private IContainer components;


        /// <summary>
        /// Forwards straight to the picture box, so assigning null clears the left column; the
        /// image stays null until set.
        /// </summary>
        public Image Image
        {
            get
            {
                return this.img.Image;
            }
            set
            {
                this.img.Image = value;
            }
        }


        /// <summary>
        /// A gray two-pixel label docked to the bottom of the control area, drawn under the
        /// borderless text box as its underline.
        /// </summary>
        private void ConfigurationBottomLine()
        {

            this.bottomLine = new Label()
            {

                Text = "",
                BackColor = Color.Gray,
                AutoSize = false,
                Dock = DockStyle.Bottom,
                Height = 2,

            };

            this.divControl.Controls.Add(this.bottomLine);
        }
        private void ConfigurationImg()
        {
            this.img = new PictureBox()
            {

                SizeMode = PictureBoxSizeMode.Zoom,
                Image = null,
                Dock = DockStyle.Fill,
            };
            this.divImage.Controls.Add(this.img);
        }
        private void ConfigurationError()
        {

            this._error = new Label()
            {
                Text = "dsadsadsad sadsadsad",
                ForeColor = Color.Red,
                Font = new Font("Verdana", 8.5f),
                AutoSize = false,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.TopLeft,

            };
            this.divError.Controls.Add(this._error);
        }
        /// <summary>
        /// Fixed 51-pixel-wide left column. ConfigurationImg must run after the panel exists, since
        /// it adds the picture box to divImage.
        /// </summary>
        private void ConfigurationDivImage()
        {
            this.divImage = new Panel()
            {
                Size = new Size(51, 46),
                BackColor = this._backColor,
                Dock = DockStyle.Left,
            };
            ConfigurationImg();
            this.Controls.Add(this.divImage);
            // Docking follows z-order, so panels sent to back claim their edge before the Fill
            // panel, brought to front, takes the remaining space.
            this.divImage.SendToBack();
        }
        private void ConfigurationLabel()
        {
            this._label = new Label()
            {
                Text = "Caption text",
                Font = new Font("Verdana", 10f),
                Dock = DockStyle.Top,
                ForeColor = this._foreColorCaption,
                AutoSize = true,

            };
            this.divControl.Controls.Add(this._label);
            this._label.SendToBack();
        }
        private void ConfigurationTextBox()
        {
            this._textBox = new TextBox()
            {
                Text = String.Empty,
                BackColor = this._backColor,
                BorderStyle = BorderStyle.None,
                Font = new Font("Verdana", 11f),
                Dock = DockStyle.Bottom,

            };
            this._textBox.BringToFront();
            this.divControl.Controls.Add(this._textBox);
        }
        /// <summary>
        /// divControl is assigned before the three child methods run, because each of them adds its
        /// control to it.
        /// </summary>
        private void ConfigurationDivControl()
        {
            this.divControl = new Panel()
            {
                BackColor = this._backColor,
                Dock = DockStyle.Fill,
            };
            ConfigurationLabel();
            ConfigurationTextBox();
            ConfigurationBottomLine();
            this.Controls.Add(this.divControl);
            this.divControl.BringToFront();
        }
        /// <summary>
        /// A 15-pixel strip along the bottom of the whole control that holds the message label.
        /// </summary>
        private void ConfigurationDivError()
        {
            this.divError = new Panel()
            {
                BackColor = this._backColor,
                Dock = DockStyle.Bottom,
                Height = 15,
            };
            ConfigurationError();
            this.Controls.Add(this.divError);
            this.divError.SendToBack();

        }
        public AutonomusTextBox()
        {
            InitializeComponent();
            this.Size = new Size(278, 58);
            // The colors must be set before the Configuration calls, which copy them into the new
            // panels and labels. Changing these fields later does not update children that already
            // exist.
            this._backColor = Color.White;
            this._foreColorCaption = Color.DimGray;
            ConfigurationDivError();
            ConfigurationDivImage();
            ConfigurationDivControl();
            this._textBox.Focus();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Only the components container is released here; the child panels and labels are disposed
        /// by the base Panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
