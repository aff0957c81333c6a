/*
 * A text box that paints BackColorFocus while focused and sends an End keystroke to place the
 * caret after the text. When it loses focus or ReadOnly changes, it paints BackColorReadOnly if it
 * is read-only with a border, and white otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ControlesVB_DLL
{
	public class TextBoxReadOnly : TextBox
	{
		private Color _BackColorFocus;

		public TextBoxReadOnly()
		{
			GotFocus += new EventHandler(this.Me_ReadOnlyFocus);
			LostFocus += new EventHandler(this.Me_ReadOnlyLostFocus);
			ReadOnlyChanged += new EventHandler(this.Me_ReadOnlyChanged);
			BackColor = Color.White;
			this.BackColorFocus = Color.PaleTurquoise;
		}


		public Color BackColorFocus
		{
			get
			{
				return this._BackColorFocus;
			}
			set
			{
				this._BackColorFocus = value;
			}
		}

		private void Me_ReadOnlyFocus(object sender, EventArgs e)
		{
			BackColor = BackColorFocus;
			// SendKeys queues the keystroke for the active control, which is this box when it has
			// just gained focus.
			SendKeys.Send("{END}");
		}

		private void Me_ReadOnlyLostFocus(object sender, EventArgs e)
		{
			// A borderless box stays white even when read-only.
			base.BackColor = (Color)Interaction.IIf(ReadOnly && BorderStyle != BorderStyle.None, BaseReadOnly.BackColorReadOnly, Color.White);
		}

		private void Me_ReadOnlyChanged(object sender, EventArgs e)
		{
			base.BackColor = (Color)Interaction.IIf(ReadOnly && BorderStyle != BorderStyle.None, BaseReadOnly.BackColorReadOnly, Color.White);
		}
	}
}
