/*
 * Implements a collapsible module panel whose header is a flat, button-style CheckBox docked to
 * the top, with a background icon on the left and an up/down arrow on the right. Checking the
 * header expands the panel to HeightPanel and unchecking collapses it to CaptionHeight, swapping
 * the arrow; the header's CheckedChanged is re-raised as the panel's own event. The Theme value
 * picks the arrow images and text colour in switchTheme. some() paints the header's flat states
 * with BackCaptionColor and a theme-dependent fore colour, and mouse enter and leave toggle a bold
 * font.
 */
using DLL_Plantillas.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
	public class AutonomusModulePanel : Panel
	{
		private HelperControl.Theme theme;
		private Color _backColor;
		private Color _backCaptionColor;
		/// <summary>
		/// Selected fore colours: _ForeToWhite is used for White and Green themes, _ForeToDark for
		/// Dark and BlueDark, as chosen in ForeColorSelected.
		/// </summary>
		private Color _ForeToWhite;
		private Color _ForeToDark;
		private CheckBox _checkBox;
		private string _text;
		private int _captionHeight;
		private int _mainHeigt;
		private Font _font;
		private bool _check;
		private bool _position;
		private IContainer components;
		private Image uncheckImage = Resources.DownToWhite_18px;
		private Image checkImage = Resources.UpToWhite_18px;
		private Image _image = Resources.Add20;

		public AutonomusModulePanel()
		{
			_font = new Font("Verdana", 10);
			_captionHeight = 38;
			// The expanded height equals the caption height by default, so checking does not grow
			// the panel until HeightPanel is set.
			_mainHeigt = _captionHeight;
			_check = false;
			_ForeToWhite = Color.FromArgb(64, 64, 64);
			_ForeToDark = Color.WhiteSmoke;
			InitializeCumtomPanel();
			_checkBox.BringToFront();
			theme = HelperControl.Theme.White;
		}


		/// <summary>
		/// Only White and Dark change the fore colour and arrow pair; other themes keep the current
		/// images. The arrow resets to the down image, flips to the up image when the panel is
		/// taller than 60 pixels, and the checked colours are reapplied if the header is checked.
		/// </summary>
		private void switchTheme()
		{
			switch (theme)
			{
				case HelperControl.Theme.White:
					_checkBox.ForeColor = Color.FromArgb(64, 64, 64);
					uncheckImage = Resources.DownToWhite_18px;
					checkImage = Resources.UpToWhite_18px;
					_checkBox.Image = uncheckImage;
					break;
				case HelperControl.Theme.Dark:
					_checkBox.ForeColor = Color.WhiteSmoke;
					uncheckImage = Resources.DownToDark_18px;
					checkImage = Resources.UpToDark_18px;
					_checkBox.Image = uncheckImage;
					break;
				case HelperControl.Theme.BlueDark:
					break;
				case HelperControl.Theme.Green:
					break;
				default:
					break;
			}
			if (this.Height > 60)
			{
				_checkBox.Image = checkImage;
			}
			if (_checkBox.Checked)
			{
				some();
			}
		}


		private void InitializeCumtomPanel()
		{
			// Panel and caption colours both start from the inherited back colour; the header box
			// gets no BackColor here.
			_backColor = _backCaptionColor = base.BackColor;
			ConfigurationCheckBox();
			if (_checkBox != null)
			{
				switchTheme();
			}
		}


		private void ConfigurationCheckBox()
		{
			// Overlay lets the text, arrow and background icon share one header area.
			_checkBox = new CheckBox()
			{
				TextImageRelation = TextImageRelation.Overlay,
				Appearance = Appearance.Button,
				Cursor = Cursors.Hand,
				FlatStyle = FlatStyle.Flat,
				Font = _font,
				Image = uncheckImage,
				BackgroundImage = _image,
				Text = _text,
				ImageAlign = ContentAlignment.MiddleRight,
				TextAlign = ContentAlignment.MiddleLeft,
				Dock = DockStyle.Top,
				AutoSize = false,
				Height = _captionHeight,
				Checked = _check,
				CheckAlign = ContentAlignment.MiddleRight,
				BackgroundImageLayout = ImageLayout.None,
			};
			_checkBox.FlatAppearance.BorderSize = 0;
			_checkBox.CheckedChanged += Ckeck_CheckedChanged;
			_checkBox.CheckedChanged += Status_CheckedChanged;
			_checkBox.MouseEnter += check_MouseEnter;
			_checkBox.MouseLeave += check_MouseLeave;
			Controls.Add(_checkBox);
		}
		/// <summary>
		/// Sets the checked, pressed and hover colours to BackCaptionColor so the header keeps one
		/// colour in every state, then applies the theme's selected fore colour.
		/// </summary>
		private void some()
		{
			_checkBox.FlatAppearance.CheckedBackColor = BackCaptionColor;
			_checkBox.FlatAppearance.MouseDownBackColor = BackCaptionColor;
			_checkBox.FlatAppearance.MouseOverBackColor = BackCaptionColor;
			_checkBox.ForeColor = ForeColorSelected;
		}
		private Color ForeColorSelected 
		{ 
			get 
			{
				if (theme == HelperControl.Theme.Dark || theme == HelperControl.Theme.BlueDark)
				{
					return _ForeToDark;
				}
				return _ForeToWhite;
			}
		}

		private void Ckeck_CheckedChanged(object sender, System.EventArgs e)
		{
			bool c = _checkBox.Checked;
			_checkBox.Image = c ? checkImage : uncheckImage;
			_check = c;
			CheckDisplay();
		}


		private void check_MouseEnter(object sender, System.EventArgs e)
		{
			if (_checkBox != null)
			{
				// Builds a bold copy; _font stays regular so MouseLeave can restore it.
				_checkBox.Font = new Font(_font, FontStyle.Bold);
				some();
			}
		}
		private void check_MouseLeave(object sender, System.EventArgs e)
		{
			if (_checkBox != null)
			{
				_checkBox.Font = new Font(_font, FontStyle.Regular);
				some();
			}
		}




		private void CheckDisplay()
		{
			if (!_check)
			{
				Height = _captionHeight;
				return;
			}
			Height = _mainHeigt;
		}

		#region ----------propiedades----------
		[Category("Autonomo properties"),
		Bindable(true),
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text
		{
			get => _text;
			set
			{
				value = value ?? string.Empty;
				_text = value;
				// Six leading spaces push the text right, clear of the background icon drawn at
				// the top-left with ImageLayout.None.
				_checkBox.Text = "      " + _text;
			}
		}
		[Category("Autonomo properties")]
		public override Font Font
		{
			get => _font;
			set
			{
				_font = value;
				_checkBox.Font = _font;
			}
		}

		[Category("Autonomo properties")]
		public override Color BackColor
		{
			get => _backColor;
			set
			{
				_backColor = value;
				// Only the panel body changes; the header colour comes from BackCaptionColor.
				base.BackColor = _backColor;
			}
		}

		[Category("Autonomo properties")]
		public int CaptionHeight
		{
			get => _captionHeight;
			set
			{
				_captionHeight = value;
				// Only the header is resized; the panel height follows on the next toggle.
				_checkBox.Height = _captionHeight;
			}
		}
		[Category("Autonomo properties")]
		public bool Checked
		{
			get => _checkBox.Checked;
			set
			{
				_check = value;
				_checkBox.Checked = _check;
			}
		}
		[Category("Autonomo properties"),
		Description("Tamaño del panel a expandir")]
		public int HeightPanel
		{
			get => _mainHeigt;
			set
			{
				// Not applied until the header is next checked or unchecked.
				_mainHeigt = value;
			}
		}
		[Category("Autonomo properties")]
		public event System.EventHandler CheckedChanged;
		private void Status_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CheckedChanged != null)
			{
				CheckedChanged(sender, e);
			}
		}
		[Category("Autonomo properties")]
		public bool PositionFront
		{
			get => _position;
			set
			{
				_position = value;
				if (_position)
				{
					_checkBox.BringToFront();
					return;
				}
				_checkBox.SendToBack();
			}
		}
		[Category("Autonomo properties")]
		public Image Image
		{
			get => _image;
			set
			{
				_image = value;
				if (_checkBox != null)
				{
					// Shown as the header's background icon, not as the arrow.
					_checkBox.BackgroundImage = _image;
				}
			}
		}
		[Category("Autonomo properties")]
		public Color BackCaptionColor
		{
			get => _backCaptionColor;
			set
			{
				_backCaptionColor = value;
				if (_checkBox != null)
				{
					_checkBox.BackColor = _backCaptionColor;
				}
			}
		}
		[Category("Autonomo properties")]
		public HelperControl.Theme Theme
		{
			get => theme;
			set
			{
				theme = value;
				if (_checkBox != null)
				{
					switchTheme();
				}
			}
		}
		[Category("Autonomo properties")]
		public Color ForeToWhiteColor
		{
			get => _ForeToWhite;
			set
			{			
				// Takes effect the next time some() runs, for example on mouse enter.
				_ForeToWhite = value;
			}
		}
		[Category("Autonomo properties")]
		public Color ForeToDarKColor
		{
			get => _ForeToDark;
			set
			{
				_ForeToDark = value;
			}
		}
		#endregion

		/// <summary>
		/// Disposes the components container when disposing and one exists, then lets the base
		/// panel dispose its child controls, including the header box.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
