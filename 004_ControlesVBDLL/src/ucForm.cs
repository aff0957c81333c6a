/*
 * Runs a PostShow hook about 100 ms after the form is first shown: the Shown event starts a timer,
 * and its first tick stops the timer and calls the overridable hook.
 */
using System;
using System.Windows.Forms;

namespace ControlesVB_DLL
{
    public class ucForm : Form
    {
        protected Timer TimerPostShow;

        public ucForm()
        {
            Shown += ucForm_Shown;

            TimerPostShow = new Timer();
        }

        private void ucForm_Shown(object sender, EventArgs e)
        {
            TimerPostShow.Interval = 100;
            TimerPostShow.Start();
            // Attaching after Start is fine, since ticks arrive through the UI message loop only
            // after this handler returns.
            TimerPostShow.Tick += TimerPostShow_Tick;
        }

        private void TimerPostShow_Tick(object sender, EventArgs e)
        {
            // Stopping before the call makes PostShow run once rather than every 100 ms.
            TimerPostShow.Stop();
            PostShow(this, e);
        }

        protected virtual void PostShow(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                TimerPostShow.Stop();
                TimerPostShow.Dispose();
            }
            finally
            {
                // The finally block makes base disposal run even if timer cleanup throws.
                base.Dispose(disposing);
            }
        }
    }
}
