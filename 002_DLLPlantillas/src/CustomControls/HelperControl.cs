/*
 * Static WinForms helpers that place a title label next to an icon label and copy a date or time
 * typed into a masked text box into a DateTimePicker. ValidateFormat parses the text once it is
 * long enough for the chosen format, and calls BackToFirstPosition when parsing fails.
 */
using FontAwesome.Sharp;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
    public class HelperControl
    {
        public enum State
        {
            Cancel,
            Success
        }

        public enum Theme
        {
            White,
            Dark,
            BlueDark,

            Green
        }

        /// <summary>
        /// With the icon docked right the title goes to the origin; docked left it shifts by the
        /// icon width only when visibleIcon is true. Any other dock leaves the title where it is.
        /// </summary>
        public static void LocationTitle(bool visibleIcon, Label Icono, Label Titulo)
        {
            DockStyle PosIcon = Icono.Dock;
            Point leftPoint = new Point(0, 0);
            Point rightPoint = new Point(Icono.Width, 0);

            if (PosIcon == DockStyle.Right)
            {
                Titulo.Location = leftPoint;
            }

            if (PosIcon == DockStyle.Left)
            {
                Titulo.Location = visibleIcon == true ? rightPoint : leftPoint;
            }

        }

        public static void InitializeLocationTitle(Label Icono, Label Titulo)
        {
            // Reads the icon's current Visible property instead of taking a flag.
            Titulo.Location = Icono.Visible == true && Icono.Dock == DockStyle.Left ? new Point(Icono.Width, 0) : new Point(0, 0);
        }

        public static void BackToFirstPosition(MaskedTextBox text)
        {
            text.Text = text.Text.Replace(" ", "");
            text.Focus();
        }
        public enum FormatDate { Long, Short, Time }
        public static void ValidateFormat(MaskedTextBox text, DateTimePicker date, FormatDate format)
        {
            // Because && binds tighter than ||, Short needs over 9 trimmed characters and Long
            // over 18; shorter text changes nothing.
            if (text.Text.Trim().Length > 9 && format == FormatDate.Short || text.Text.Trim().Length > 18 && format == FormatDate.Long)
            {
                if (DateTime.TryParse(text.Text, out DateTime result))
                {
                    date.Value = result;
                    return;
                }
                BackToFirstPosition(text);
            }
            else if (format == FormatDate.Time)
            {
                if (TimeSpan.TryParse(text.Text, out TimeSpan StratDate))
                {
                    // Joins today's date with the parsed time, so "14:30" becomes today at 14:30.
                    DateTime from = Convert.ToDateTime(DateTime.Now.ToShortDateString() + "  " + StratDate);
                    date.Value = from;
                    return;
                }
                BackToFirstPosition(text);
            }
        }
    }
}
