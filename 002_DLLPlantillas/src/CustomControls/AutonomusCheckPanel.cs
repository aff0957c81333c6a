/*
 * Implements a collapsible panel whose header is a flat, button-style CheckBox docked to the top,
 * showing radio images. Toggling the box swaps the image, stores the state and resizes the panel
 * through CheckDisplay: caption height plus 4 when unchecked, HeightPanel when checked. The panel
 * re-raises the box's CheckedChanged as its own event, after the resize, because that handler is
 * attached second. Text, Font, BackColor and CaptionHeight are mirrored onto the inner box.
 */
using DLL_Plantillas.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
	public class AutonomusCheckPanel : Panel
	{
		private Color _backColor;
		private CheckBox _checkBox;
		private string _text;
		private int _captionHeight;
		private int _mainHeigt;
		private Font _font;
		private bool _check;
		private bool _position;
		private Image uncheckImage = Resources.RadioUncheck;
		private Image checkImage = Resources.RadioCheck;
		public AutonomusCheckPanel()
		{
			_font = new Font("Verdana", 10);
			_captionHeight = 30;
			// The default expanded height is 36, six pixels more than the 30-pixel caption.
			_mainHeigt = _captionHeight + 6;
			_check = false;
			InitializeCumtomPanel();
			_checkBox.BringToFront();
		}


		private void InitializeCumtomPanel()
		{
			// Reads the inherited back colour so the box starts with the panel's colour, before
			// the BackColor override is ever set.
			_backColor = base.BackColor;
			ConfigurationCheckBox();
		}


		private void ConfigurationCheckBox()
		{
			_checkBox = new CheckBox()
			{
				Appearance = Appearance.Button,
				Cursor = Cursors.Hand,
				FlatStyle = FlatStyle.Flat,
				Font = _font,
				Image = uncheckImage,
				TextImageRelation = TextImageRelation.ImageBeforeText,
				Text = _text,
				ImageAlign = ContentAlignment.MiddleLeft,
				TextAlign = ContentAlignment.MiddleLeft,
				Dock = DockStyle.Top,
				AutoSize = false,
				Height = _captionHeight,
				BackColor = _backColor,
				Checked = _check,
			};
			_checkBox.FlatAppearance.BorderSize = 0;
			_checkBox.CheckedChanged += Ckeck_CheckedChanged;
			_checkBox.CheckedChanged += Status_CheckedChanged;
			Controls.Add(_checkBox);
		}


		private void Ckeck_CheckedChanged(object sender, System.EventArgs e)
		{
			bool c = _checkBox.Checked;
			// Height is changed only here, so new HeightPanel or CaptionHeight values take effect
			// on the next toggle.
			_checkBox.Image = c ? checkImage : uncheckImage;
			_check = c;
			CheckDisplay();
		}


		private void CheckDisplay()
		{
			if (!_check)
			{
				// With defaults the collapsed height is 30 + 4 = 34, a small margin below the
				// caption.
				Height = _captionHeight + 4;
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
				// Null becomes an empty string so the box never receives null.
				value = value ?? string.Empty;
				_text = value;
				_checkBox.Text = _text;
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
				base.BackColor = _backColor;
				_checkBox.BackColor = _backColor;
			}
		}
		[Category("Autonomo properties")]
		public int CaptionHeight
		{
			get => _captionHeight;
			set
			{
				_captionHeight = value;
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
				// The box raises CheckedChanged only when the value actually differs, and that
				// event drives both the resize and the public event.
				_checkBox.Checked = _check;
			}
		}
		[Category("Autonomo properties")]
		public int HeightPanel
		{
			get => _mainHeigt;
			set
			{
				_mainHeigt = value;
			}
		}
		[Category("Autonomo properties")]
		public event System.EventHandler CheckedChanged;
		private void Status_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CheckedChanged != null)
			{
				// The sender is the inner CheckBox, not this panel.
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
		#endregion
	}
}
