/*
 * A checkbox drawn as a flat button whose image alone shows the state. The constructor starts with
 * the unchecked image and hooks CheckedChanged, which swaps between the two images on every
 * change.
 */
using DLL_Plantillas.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
    public class CustomCheck : CheckBox
    {

        private Image uImage = Resources.UnCheckBox,
            cImage = Resources.CheckBox;

        public CustomCheck()
        {
            // Transparent hover and press colors keep the button look from flashing over the
            // image.
            this.Appearance = Appearance.Button;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.Cursor = Cursors.Hand;
            this.FlatStyle = FlatStyle.Flat;
            this.Font = new Font("Verdana", 10, FontStyle.Regular); ;
            this.Image = uImage;
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.CheckedChanged += new EventHandler(Ckeck_CheckedChanged);

        }

        /// <summary>
        /// Replacing either image does not repaint the current state; the new image appears only
        /// after the next CheckedChanged.
        /// </summary>
        public Image ImageChecking
        {

            get => this.cImage;
            set => this.cImage = value;

        }

        public Image ImageUnChecking
        {

            get => this.uImage;
            set => this.uImage = value;

        }

        private void Ckeck_CheckedChanged(object sender, EventArgs e)
        {
            var aux = this.Checked;
            this.Image = aux ? cImage : uImage;
        }

    }
}
