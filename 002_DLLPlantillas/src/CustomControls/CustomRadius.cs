/*
 * A radio button drawn as a flat, borderless button that shows one image when checked and another
 * when unchecked. The CheckedChanged handler swaps the image each time the checked state changes.
 */
using System.Drawing;
using System.Windows.Forms;
using DLL_Plantillas.Properties;

namespace DLL_Plantillas.CustomControls
{
    public class CustomRadius : RadioButton
    {
        private Image uImage = Resources.RadioOff;
        private Image cImage = Resources.RadioOn;
        public CustomRadius()
        {
            Appearance = Appearance.Button;

            FlatAppearance.BorderSize = 0;
            // Transparent hover and press colors keep the flat button from showing a background
            // highlight.
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            Cursor = Cursors.Hand;
            FlatStyle = FlatStyle.Flat;
            Font = new Font("Verdana", 10, FontStyle.Regular);
            // Starts with the unchecked image, matching the initial Checked value of false.
            Image = uImage;
            TextImageRelation = TextImageRelation.ImageBeforeText;

            CheckedChanged += Ckeck_CheckedChanged;
        }

        public Image ImageChecking
        {
            get => cImage;
            set => cImage = value;
        }
        /// <summary>
        /// Setting either image only stores it; the displayed Image changes on the next
        /// CheckedChanged.
        /// </summary>
        public Image ImageUnChecking
        {
            get => uImage;
            set => uImage = value;
        }

        private void Ckeck_CheckedChanged(object sender, System.EventArgs e)
        {
            var check = Checked;
            Image = check ? cImage : uImage;
        }
    }
}
