/*
 * Preset ListView: borderless, Verdana 10, details view with grid lines, one-click activation,
 * hover selection, and selection kept visible without focus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
	public class AutonomusListView : ListView
	{
		public AutonomusListView()
		{
			BorderStyle = BorderStyle.None;
			Font = new Font("Verdana", 10.0f, FontStyle.Regular);

			GridLines = true;
			View = View.Details;
			Activation = ItemActivation.OneClick;
			HideSelection = false;
			HoverSelection = true;
			LabelWrap = false;
			Dock = DockStyle.None;
		}
	}
}
