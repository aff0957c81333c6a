/*
 * A flat, borderless button with Verdana 10 text placed after its image and a hand cursor, all set
 * in the constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.CustomControls
{
    public class CustomButton : Button
    {
        public CustomButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Font = new Font("Verdana", 10, FontStyle.Regular);
            this.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Cursor = Cursors.Hand;
        }


    }
}
