using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Acts on a modal dialog from inside its own message loop, as a user would.</summary>
    public static class UiHelper
    {
        /// <summary>Runs <paramref name="act"/> on the first open form of type T (that <paramref name="cual"/> picks) once it is shown.</summary>
        public static void WhenShown<T>(Action<T> act, Func<T, bool> cual = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (cual == null || cual(f)));
                if (form == null && ++ticks < 200) return;
                timer.Stop();
                timer.Dispose();
                if (form != null) act(form);
            };
            timer.Start();
        }
    }
}
