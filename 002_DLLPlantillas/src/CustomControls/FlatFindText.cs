/*
 * A text box control with an underline, an icon, a title label and a hint label, built on the
 * child controls the designer creates. Keystrokes and text changes in the inner Texto box are
 * raised again as the control's own KeyDown, KeyPress and TextBoxChanged events. A click on Icono
 * first focuses the text box and then raises ButtonClick. Two display modes share the same
 * handlers: by default PlaceHolder appears whenever the trimmed text is empty, and with
 * MaterialStyle the title text is shown in PlaceHolder while the box is empty and unfocused, then
 * moves back to Titulo on focus or input. Focus is shown by switching Linea between focusColor and
 * lineMainColor, the latter captured at Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
    public partial class FlatFindText : UserControl
    {
        #region Variables
        /// <summary>
        /// Identifier kept alongside the displayed text; it is never null because TextId turns null
        /// into an empty string.
        /// </summary>
        private string _idText = "";
        /// <summary>
        /// Color Linea goes back to when the text box loses focus; FlatFindText_Load copies it from
        /// Linea.BackColor, so it holds whatever ColorLine was when the control loaded.
        /// </summary>
        public Color lineMainColor;
        /// <summary>
        /// Color painted on Linea while Texto has focus; the constructor sets it to RGB (51, 153,
        /// 255) and ColorFocus replaces it.
        /// </summary>
        private Color focusColor;
        private string[] _stringArray;
        private object[] _objectArray;
        /// <summary>
        /// Read only inside the Load, focus, leave and text-change handlers, so changing it shows
        /// no effect until one of those runs next.
        /// </summary>
        private bool material = false;
        /// <summary>
        /// VisibleTitle picks between this and _arribaHeight for the strip above the text box, and
        /// LocationControl uses it as the vertical gap between Titulo and PlaceHolder.
        /// </summary>
        private int _placeHolderHeight = 18;
        private int _arribaHeight = 18;
        private string _titulo = string.Empty;
        #endregion    Variables

        #region .    Controladores

        public FlatFindText()
        {
            InitializeComponent();
            // Puts the hint over the input area at start; DockIcon and VisibleIcon later move it
            // through LocationControl.
            PlaceHolder.Location = Texto.Location;
            focusColor = Color.FromArgb(51, 153, 255);
            // The enter and leave handlers drive both the line color and the swap between
            // PlaceHolder and Titulo.
            Texto.Enter += new EventHandler(Find_Focus);
            Texto.Leave += new EventHandler(Find_Leave);
            Titulo.Click += new EventHandler(Titulo_Click);
            // Both handlers on Icono run in subscription order: the text box gets focus first,
            // then ButtonClick is raised.
            Icono.Click += new EventHandler(Titulo_Click);
            Icono.Click += new EventHandler(button_Click);
            HelperControl.InitializeLocationTitle(Icono, Titulo);
            // Kept hidden until Load or a text change decides from the current text whether it
            // should appear.
            PlaceHolder.Visible = false;
            _titulo = string.Empty;
        }
        #endregion    Controladores

        //#########################################################################################
        #region(Controlados)

        #region    (Propiedades Titulo )
        [Category("Autonomo properties")]
        public string Title
        {
            get
            {
                return _titulo;
            }
            set
            {
                // Null is stored as an empty string, so Titulo.Text and the material-mode copies
                // into PlaceHolder never receive null.
                value = value ?? string.Empty;
                _titulo = value;
                Titulo.Text = _titulo;
            }
        }

        /// <summary>
        /// Obtiene o establece la fuente del componente Titulo del user control.
        /// </summary>
        [Category("Autonomo properties")]
        public Font FontTitle
        {
            get => Titulo.Font;
            set => Titulo.Font = value;
        }

        /// <summary>
        /// Obtiene o establece el color de letra del componente Titulo del user control
        /// </summary>
        [Category("Autonomo properties")]
        public Color ColorTitle
        {
            get => Titulo.ForeColor;
            set => Titulo.ForeColor = value;
        }

        /// <summary>
        /// Mostrar ocultar el componente Titulo del user control
        /// </summary>
        [Category("Autonomo properties")]
        public bool VisibleTitle
        {
            get => Titulo.Visible;
            set
            {
                Titulo.Visible = value;
                // Example: with PlaceHolderHeight set to 10, hiding the title shrinks arriba from
                // 18 to 10; arriba is docked to the top above the fill-docked Texto, so the text
                // box gains the 8 pixels. Showing the title restores _arribaHeight, which stays 18
                // because nothing assigns it.
                arriba.Height = value ? _arribaHeight : _placeHolderHeight;
            }
        }

        /// <summary>
        /// Tamaño por default de PlaceHolder 
        /// </summary>
        [Category("Autonomo properties")]
        public int PlaceHolderHeight
        {
            get => _placeHolderHeight;
            // Only stored here; it takes effect the next time VisibleTitle is set or
            // LocationControl runs.
            set => _placeHolderHeight = value;
        }

        [Category("Autonomo properties")]
        public bool MaterialStyle
        {
            get { return material; }
            // Only sets the flag; no layout or visibility changes happen here.
            set { material = value; }
        }

        private void Titulo_Click(object sender, EventArgs e)
        {
            Texto.Focus();
        }
        #endregion (Propiedades Titulo )

        //#####################################################################################
        #region    (Propiedades Icono )
        /// <summary>
        /// Obtiene o establece la posicion o estilo que se acoplara el componente Icono del user control 
        /// </summary>
        [Category("Autonomo properties")]
        public DockStyle DockIcon
        {
            get => Icono.Dock;
            set
            {
                // None, Top, Bottom and Fill are all turned into Left, and only Left and Right are
                // applied as given. Every branch then repositions Titulo through
                // HelperControl.LocationTitle and PlaceHolder through LocationControl, so the
                // title and hint follow the icon.
                switch (value)
                {
                    case DockStyle.None:
                        Icono.Dock = DockStyle.Left;
                        HelperControl.LocationTitle(Icono.Visible, Icono, Titulo);
                        LocationControl();
                        break;
                    case DockStyle.Top:
                        Icono.Dock = DockStyle.Left;
                        HelperControl.LocationTitle(Icono.Visible, Icono, Titulo);
                        LocationControl();
                        break;
                    case DockStyle.Bottom:
                        Icono.Dock = DockStyle.Left;
                        HelperControl.LocationTitle(Icono.Visible, Icono, Titulo);
                        LocationControl();
                        break;
                    case DockStyle.Fill:
                        Icono.Dock = DockStyle.Left;
                        HelperControl.LocationTitle(Icono.Visible, Icono, Titulo);
                        LocationControl();
                        break;
                    default:
                        Icono.Dock = value;
                        HelperControl.LocationTitle(Icono.Visible, Icono, Titulo);
                        LocationControl();
                        break;
                }
            }
        }

        private void LocationControl()
        {
            // Places the hint 4 pixels right of Titulo and _placeHolderHeight pixels below it.
            // Example: Titulo at (36, 1) with the default height 18 gives (40, 19).
            PlaceHolder.Location = new Point(Titulo.Location.X + 4, Titulo.Location.Y + _placeHolderHeight);
        }

        /// <summary>
        /// Cargar una imagen para el control Icono del user control
        /// </summary>
        [Category("Autonomo properties")]
        public Image ImageIcon
        {
            get => Icono.Image;
            set
            {
                Icono.Image = value;
                // Forces a repaint so the new image shows at once.
                Invalidate();
            }
        }

        /// <summary>
        /// Obtiene o establece la visibilidad del componente Icono del user control 
        /// </summary>
        [Category("Autonomo properties")]
        public bool VisibleIcon
        {
            get => Icono.Visible;
            set
            {
                // The new value is passed explicitly because Icono.Visible only changes
                // afterwards; PlaceHolder is moved only after Titulo has been repositioned, since
                // its location is derived from Titulo's.
                HelperControl.LocationTitle(value, Icono, Titulo);
                LocationControl();
                Icono.Visible = value;
            }
        }
        #endregion (Propiedades Icono )

        //#########################################################################
        #region     (Propiedades Linea)
        /// <summary>
        /// Obtiene o establece el color de la línea del contenedor del user control 
        /// </summary>
        [Category("Autonomo properties")]
        public Color ColorLine
        {
            get => Linea.BackColor;
            // Once Load has run, Find_Leave repaints Linea with lineMainColor, so a color set here
            // lasts only until the next focus change unless lineMainColor is also assigned.
            set => Linea.BackColor = value;
        }

        [Category("Autonomo properties")]
        public Color ColorFocus
        {
            get { return focusColor; }
            set { focusColor = value; }
        }

        /// <summary>
        /// Obtiene o establece el grosor del componente Linea del user control 
        /// </summary>
        [Category("Autonomo properties")]
        public int SizeLine
        {
            get => Linea.Height;
            // Linea is docked to the bottom, so its height is the thickness of the line in pixels.
            set => Linea.Height = value;
        }
        #endregion  (Propiedades Linea)

        //#####################################################################################
        #region    (Propiedades Texto)
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Category("Autonomo properties")]
        public override string Text
        {
            get => Texto.Text;
            set
            {
                // Null becomes an empty string; the assignment goes through Texto, so any change
                // runs Texto_TextChanged, which updates the hint and raises TextBoxChanged.
                value = value ?? string.Empty;
                Texto.Text = value;
            }
        }

        /// <summary>
        /// Nombre del Place Holder
        /// </summary>
        [Category("Autonomo properties")]
        public string Placeholder
        {
            get => PlaceHolder.Text;
            set => PlaceHolder.Text = value;
        }

        [Category("Autonomo properties")]
        public string TextId
        {
            get => _idText;
            set
            {
                value = value ?? string.Empty;
                // Assigning the same value again is ignored; no event is raised in either case.
                if (value == _idText) return;
                _idText = value;                
            }
        }

        /// <summary>
        /// Obtiene o establece el tipo de letra con el que se mostrara el texto del control 
        /// </summary>
        [Category("Autonomo properties")]
        public CharacterCasing CharacterCasing
        {
            get => Texto.CharacterCasing;
            set => Texto.CharacterCasing = value;
        }
        /// <summary>
        /// Obtiene o establece el carácter utilizado para enmascarar caracteres de una contraseña en un control de cuadro de texto de contraseña
        /// </summary>
        [Category("Autonomo properties")]
        public char PasswordChar
        {
            get => Texto.PasswordChar;
            set => Texto.PasswordChar = value;
        }
        /// <summary>
        /// Obtiene o establece el número máximo de caracteres que se pueden escribir en el componente.
        /// </summary>
        [Category("Autonomo properties")]
        public int MaxLength
        {
            get => Texto.MaxLength;
            set => Texto.MaxLength = value;
        }

        [Category("Autonomo properties")]
        public Font FontText
        {
            get => Texto.Font;
            set => Texto.Font = value;
        }

        [Category("Autonomo properties")]
        public Color ColorText
        {
            get => Texto.ForeColor;
            set => Texto.ForeColor = value;
        }

        [Category("Autonomo properties")]
        public bool ReadOnly
        {
            get => Texto.ReadOnly;
            set => Texto.ReadOnly = value;
        }

        /// <summary>
        /// Establece o obtiene un valor que indica si el control puede contener texto multilínea
        /// </summary>
        [Category("Autonomo properties")]
        public bool MultiLineText
        {
            get => Texto.Multiline;
            set => Texto.Multiline = value;
        }

        /// <summary>
        /// Establece o obtiene las barras de desplazamiento que se visualizan en el control
        /// </summary>
        [Category("Autonomo properties")]
        public ScrollBars ScrollBars
        {
            get => Texto.ScrollBars;
            set => Texto.ScrollBars = value;
        }
        
        [Category("Autonomo properties")]
        public HorizontalAlignment AlignText
        {
            get => Texto.TextAlign;
            set => Texto.TextAlign = value;
        }

        /// <summary>
        /// Limpia el texto del control
        /// </summary>
        [Category("Autonomo properties")]
        public void Clear()
        {
            // Clearing Texto runs Texto_TextChanged, so the hint logic and TextBoxChanged happen
            // before TextId and Tag are reset; Tag ends up as an empty string, not null.
            Texto.Clear();
            TextId = "";
            Tag = "";
        }

        [Category("Autonomo properties")]
        public void Focus()
        {
            Texto.Focus();
        }

        [Category("Autonomo properties")]
        public void SelectAll()
        {
            Texto.SelectAll();
        }

        [Category("Autonomo properties")]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Contenedor fills the control and Texto fills the middle of Contenedor, so all
                // three get the same color to keep a single uniform background.
                Contenedor.BackColor = value;
                Texto.BackColor = value;
                base.BackColor = value;
            }
        }

        #region    (Eventos Texto)

        /// <summary>
        /// Evento llamado cuando el texto dentro del control es modificado.
        /// </summary>
        [Browsable(true)]
        [Category("Autonomo properties")]
        public event EventHandler TextBoxChanged;

        /// <summary>
        /// Raises TextBoxChanged rather than the inherited TextChanged; Texto_TextChanged calls it
        /// only after the hint and title visibility are updated.
        /// </summary>
        public virtual void OnTextChanged()
        {
            TextBoxChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Texto_TextChanged(object sender, EventArgs e)
        {
            // In material mode the hint always mirrors the title text and is only hidden here when
            // text exists (spaces count); showing it again is left to Find_Leave. The default mode
            // trims first, so "   " counts as empty and shows the hint.
            if (MaterialStyle)
            {
                PlaceHolder.Text = Titulo.Text;
                if (Texto.Text.Length > 0)
                {
                    PlaceHolder.Visible = false;
                    Titulo.Visible = true;
                }
            }
            else
            {
                if (Texto.Text.Trim().Length > 0)
                {
                    PlaceHolder.Visible = false;
                }
                else
                {
                    PlaceHolder.Visible = true;
                }
            }
            OnTextChanged();
        }

        /// <summary>
        /// Hides Control.KeyDown; subscribers receive keys typed into Texto with this control as
        /// sender.
        /// </summary>
        [Category("Autonomo properties")]
        public new event EventHandler<KeyEventArgs> KeyDown;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // base.OnKeyDown is not called, so the inherited KeyDown event is not raised from
            // here. The KeyEventArgs object from Texto is passed on unchanged, so a handler that
            // sets Handled or SuppressKeyPress affects the text box itself.
            KeyDown?.Invoke(this, e);
        }
        private void Texto_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        [Category("Autonomo properties")]
        public new event EventHandler<KeyPressEventArgs> KeyPress;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The same args object Texto raised is passed on, so a handler that sets e.Handled
            // keeps the character out of Texto.
            KeyPress?.Invoke(this, e);
        }

        private void Texto_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }
        #endregion (Eventos Texto)
        #endregion (Propiedades Texto)

        //#####################################################################################
        #region    (Eventos )
        /// <summary>
        /// Evento llamado cuando el control Icono del user control es clickeado 
        /// </summary>
        [Category("Autonomo properties")]
        public event EventHandler ButtonClick;

        /// <summary>
        /// Passes on the original sender, which is the Icono label rather than FlatFindText.
        /// Titulo_Click, subscribed earlier, has already focused the text box when this runs.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(sender, e);
        }

        #endregion (Eventos)

        #endregion _ Controlados



        /// <summary>
        /// Arreglo del tipo String, para almacenar información
        /// adición de datos seleccionados.
        /// </summary>
        [Category("Autonomo properties"), Description("Arreglo del tipo String, para almacenar información adición de datos seleccionados.")]
        public string[] StringArray
        {
            get => _stringArray;
            set => _stringArray = value;
        }

        /// <summary>
        /// Arreglo del tipo Object, para almacenar información
        ///  adición de datos seleccionados.
        /// </summary>
        [Category("Autonomo properties"), Description("Arreglo del tipo Object, para almacenar información adición de datos seleccionados.")]
        public object[] ObjectArray
        {
            get => _objectArray;
            set => _objectArray = value;
        }



        //########################################################################



        //#################################### (Eventos y metodos) #######################
        #region (Eventos y metodos)

        private void Find_Focus(object sender, EventArgs e)
        {
            // Highlights the underline while typing; in material mode the title moves back above
            // the box and the hint is hidden.
            Linea.BackColor = focusColor;
            if (MaterialStyle)
            {
                PlaceHolder.Visible = false;
                Titulo.Visible = true;
            }
        }

        private void Find_Leave(object sender, EventArgs e)
        {
            // Restores the resting line color captured at Load.
            Linea.BackColor = lineMainColor;
            if (MaterialStyle)
            {
                // Material mode: with empty trimmed text the title is hidden and its text shown in
                // the hint position; otherwise the title stays above the text. Default mode: the
                // hint shows only when the trimmed text is empty.
                PlaceHolder.Text = Titulo.Text;
                if (Texto.Text.Trim().Length > 0)
                {
                    PlaceHolder.Visible = false;
                    Titulo.Visible = true;
                }
                else
                {
                    PlaceHolder.Visible = true;
                    Titulo.Visible = false;
                }
            }
            else
            {
                if (Texto.Text.Trim().Length > 0)
                {
                    PlaceHolder.Visible = false;
                }
                else
                {
                    PlaceHolder.Visible = true;
                }
            }

        }

        private void PlaceHolder_Click(object sender, EventArgs e)
        {
            Texto.Focus();
        }

        private void FlatFindText_Load(object sender, EventArgs e)
        {
            // Whatever ColorLine held before Load, for example as set by a parent form's designer
            // code, becomes the resting color Find_Leave restores.
            lineMainColor = Linea.BackColor;
            if (MaterialStyle)
            {
                PlaceHolder.Text = Titulo.Text;
                if (Texto.Text.Trim().Length > 0)
                {
                    PlaceHolder.Visible = false;
                    Titulo.Visible = true;
                }
                else
                {
                    // Empty text in material mode: the hint takes the title's text, font and color
                    // so it looks like the title sitting in the input area, and Titulo stays
                    // hidden until focus.
                    PlaceHolder.Visible = true;
                    PlaceHolder.Text = Titulo.Text;
                    PlaceHolder.Font = Titulo.Font;
                    PlaceHolder.ForeColor = Titulo.ForeColor;
                    Titulo.Visible = false;
                }
            }
            else
            {
                if (Texto.Text.Trim().Length > 0)
                {
                    PlaceHolder.Visible = false;
                }
                else
                {
                    PlaceHolder.Visible = true;
                    // Default mode copies only the color; PlaceHolder keeps its italic font and
                    // the text set through Placeholder.
                    PlaceHolder.ForeColor = Titulo.ForeColor;
                }
            }
        }

        private void Texto_MouseClick(object sender, MouseEventArgs e)
        {
            // Every click selects the whole text, so typing right after a click replaces the
            // entire contents.
            Texto.SelectAll();
        }
        #endregion (Eventos y metodos)


    }

}
