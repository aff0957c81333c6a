using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.Clases
{
    /// <summary>
    /// Drags a borderless form with the mouse. Call MoveForm from a MouseDown handler: until the
    /// left button is released, every mouse move shifts the form by as much as the pointer moved.
    /// It watches the application's mouse messages, so it works whichever control was pressed.
    /// </summary>
    public static class MoveObject
    {
        const int WM_MOUSEMOVE = 0x0200;
        const int WM_LBUTTONUP = 0x0202;

        public static void MoveForm(Form frm)
        {
            // A maximized window fills the screen and stays where it is.
            if (frm.WindowState == FormWindowState.Maximized || (Control.MouseButtons & MouseButtons.Left) == 0)
                return;
            Application.AddMessageFilter(new Arrastre(frm));
        }

        private class Arrastre : IMessageFilter
        {
            private readonly Form _frm;
            private readonly Point _raton;
            private readonly Point _origen;

            public Arrastre(Form frm)
            {
                _frm = frm;
                _raton = Control.MousePosition;
                _origen = frm.Location;
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_LBUTTONUP || _frm.IsDisposed || (Control.MouseButtons & MouseButtons.Left) == 0)
                {
                    Application.RemoveMessageFilter(this);
                }
                else if (m.Msg == WM_MOUSEMOVE)
                {
                    Point p = Control.MousePosition;
                    _frm.Location = new Point(_origen.X + p.X - _raton.X, _origen.Y + p.Y - _raton.Y);
                }
                return false;
            }
        }
    }
}
