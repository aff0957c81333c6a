/*
 * Switches the form between its sections when one of the seven section buttons is clicked,
 * restyling the buttons and bringing the matching tab page of Tab to the front. Each click handler
 * calls EstadoBoton with a fixed number before it changes SelectedTab, so the buttons are
 * repainted before the page changes. EstadoBoton repaints all seven buttons in two passes. The
 * first pass sets a default look, and then a switch on the number sets the look of the whole set
 * again. Changing the sales family combo clears and refills the subfamily combo, and Dispose
 * releases the designer's component container before the base form disposes itself.
 */
using DLL_Plantillas.Objects;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Maestros
{
    public partial class frmArticulosEditar : frmMaestroEditar
    {
        /// <summary>
        /// Each section handler passes its button number to EstadoBoton and then selects its own tab
        /// page by name, so the right page shows also after Anadir removes the pages an unsaved
        /// item cannot have.
        /// </summary>
        private void btnDatos_Click(object sender, EventArgs e)
        {
            EstadoBoton(1);
            this.Tab.SelectedTab = this.Datos;
        }

        /// <summary>
        /// Passes 2, the switch case in EstadoBoton that gives btnLogistica the white background
        /// and the text colour (0, 122, 204).
        /// </summary>
        private void btnLogistica_Click(object sender, EventArgs e)
        {
            EstadoBoton(2);
            this.Tab.SelectedTab = this.Logistica;
        }

        /// <summary>
        /// Shows the Albaranes page, whose name does not follow the button's name, so renaming
        /// either control means updating this handler too.
        /// </summary>
        private void btnVentas_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(3);
            this.Tab.SelectedTab = this.Albaranes;
        }

        /// <summary>
        /// Shows the Entradas page, which, like Albaranes, is named differently from its button and
        /// is tied to it only here.
        /// </summary>
        private void btnCompras_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(4);
            this.Tab.SelectedTab = this.Entradas;
        }

        /// <summary>
        /// Passes 5, the case that turns btnCompuestos white, then shows the tabCompuestos page.
        /// </summary>
        private void btnCompuestos_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(5);
            this.Tab.SelectedTab = this.tabCompuestos;
        }

        /// <summary>
        /// Passes 6, the case that turns btnObs white, then shows the Observaciones page.
        /// </summary>
        private void btnObs_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(6);
            this.Tab.SelectedTab = this.Observaciones;
        }

        /// <summary>
        /// Passes 7, the last case in EstadoBoton, which turns btnStock white, then shows the
        /// Stocks page.
        /// </summary>
        private void btnStock_Click(object sender, EventArgs e)
        {
            this.EstadoBoton(7);
            this.Tab.SelectedTab = this.Stocks;
        }
        /// <summary>
        /// Repaints the seven section buttons so that the one picked by the switch case for oButton
        /// gets a white background with text in colour (0, 122, 204), and the others get the
        /// reverse colours. Every property is assigned outright rather than toggled, so the result
        /// depends only on oButton and not on which button was active before. Calling it twice with
        /// the same number gives the same look. For example, EstadoBoton(6) first paints btnObs
        /// like the rest, then case 6 sets its background to white.
        /// </summary>
        private void EstadoBoton(int oButton)
        {
            // Reset pass: btnDatos gets the white background, the coloured text and an 11-point
            // bold font. The other six get the coloured background, white text and a 10-point
            // regular font. Before the switch runs, the Datos button therefore looks like the
            // active one.
            btnDatos.BackColor = Color.White;
            btnDatos.ForeColor = Color.FromArgb(0, 122, 204);
            btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

            // Each remaining button gets the same plain style, and a case below overrides only its
            // own button.
            btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
            btnLogistica.ForeColor = Color.White;
            btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

            btnCompras.BackColor = Color.FromArgb(0, 122, 204);
            btnCompras.ForeColor = Color.White;
            btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

            btnVentas.BackColor = Color.FromArgb(0, 122, 204);
            btnVentas.ForeColor = Color.White;
            btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

            btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
            btnCompuestos.ForeColor = Color.White;
            btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

            btnStock.BackColor = Color.FromArgb(0, 122, 204);
            btnStock.ForeColor = Color.White;
            btnStock.Font = new Font("Microsoft Sans Serif", 10F);

            btnObs.BackColor = Color.FromArgb(0, 122, 204);
            btnObs.ForeColor = Color.White;
            btnObs.Font = new Font("Microsoft Sans Serif", 10F);

            // Each case writes all seven buttons, not only the ones that change, so a single case
            // fully fixes the final look. A number with no case, such as 0 or 8, keeps the reset
            // look from above, with btnDatos highlighted.
            switch (oButton)
            {
                // Case 1 repeats the reset pass exactly, so number 1 and any unmatched number end
                // with the same appearance.
                case 1:
                    btnDatos.BackColor = Color.White;
                    btnDatos.ForeColor = Color.FromArgb(0, 122, 204);
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.ForeColor = Color.White;
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompras.ForeColor = Color.White;
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.FromArgb(0, 122, 204);
                    btnVentas.ForeColor = Color.White;
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.ForeColor = Color.White;
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.FromArgb(0, 122, 204);
                    btnStock.ForeColor = Color.White;
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.FromArgb(0, 122, 204);
                    btnObs.ForeColor = Color.White;
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);

                    break;

                // In this case and every later one, btnDatos gets the plain colours but keeps its
                // 11-point bold font. It stays larger than the other buttons even when another
                // section is active.
                case 2:
                    btnDatos.BackColor = Color.FromArgb(0, 122, 204);
                    btnDatos.ForeColor = Color.White;
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.White;
                    btnLogistica.ForeColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompras.ForeColor = Color.White;
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.FromArgb(0, 122, 204);
                    btnVentas.ForeColor = Color.White;
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.ForeColor = Color.White;
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.FromArgb(0, 122, 204);
                    btnStock.ForeColor = Color.White;
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.FromArgb(0, 122, 204);
                    btnObs.ForeColor = Color.White;
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);
                    break;

                case 3:
                    btnDatos.BackColor = Color.FromArgb(0, 122, 204);
                    btnDatos.ForeColor = Color.White;
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.ForeColor = Color.White;
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.White;
                    btnCompras.ForeColor = Color.FromArgb(0, 122, 204);
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.FromArgb(0, 122, 204);
                    btnVentas.ForeColor = Color.White;
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.ForeColor = Color.White;
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.FromArgb(0, 122, 204);
                    btnStock.ForeColor = Color.White;
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.FromArgb(0, 122, 204);
                    btnObs.ForeColor = Color.White;
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);
                    break;

                case 4:
                    btnDatos.BackColor = Color.FromArgb(0, 122, 204);
                    btnDatos.ForeColor = Color.White;
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.ForeColor = Color.White;
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompras.ForeColor = Color.White;
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.White;
                    btnVentas.ForeColor = Color.FromArgb(0, 122, 204);
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.ForeColor = Color.White;
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.FromArgb(0, 122, 204);
                    btnStock.ForeColor = Color.White;
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.FromArgb(0, 122, 204);
                    btnObs.ForeColor = Color.White;
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);
                    break;

                // Only btnCompuestos gets the white background here. The other six, including
                // btnDatos, take the coloured background.
                case 5:
                    btnDatos.BackColor = Color.FromArgb(0, 122, 204);
                    btnDatos.ForeColor = Color.White;
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.ForeColor = Color.White;
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompras.ForeColor = Color.White;
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.FromArgb(0, 122, 204);
                    btnVentas.ForeColor = Color.White;
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.White;
                    btnCompuestos.ForeColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.FromArgb(0, 122, 204);
                    btnStock.ForeColor = Color.White;
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.FromArgb(0, 122, 204);
                    btnObs.ForeColor = Color.White;
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);
                    break;

                // Only btnObs gets the white background here. The other buttons keep the plain
                // colours set in the reset pass.
                case 6:
                    btnDatos.BackColor = Color.FromArgb(0, 122, 204);
                    btnDatos.ForeColor = Color.White;
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.ForeColor = Color.White;
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompras.ForeColor = Color.White;
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.FromArgb(0, 122, 204);
                    btnVentas.ForeColor = Color.White;
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.ForeColor = Color.White;
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.FromArgb(0, 122, 204);
                    btnStock.ForeColor = Color.White;
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.White;
                    btnObs.ForeColor = Color.FromArgb(0, 122, 204);
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);
                    break;
                // A new section button would need lines in the reset pass and in every case,
                // because each case sets every button explicitly. The button would also need its
                // own case number passed from its click handler.
                case 7:
                    btnDatos.BackColor = Color.FromArgb(0, 122, 204);
                    btnDatos.ForeColor = Color.White;
                    btnDatos.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);

                    btnLogistica.BackColor = Color.FromArgb(0, 122, 204);
                    btnLogistica.ForeColor = Color.White;
                    btnLogistica.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompras.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompras.ForeColor = Color.White;
                    btnCompras.Font = new Font("Microsoft Sans Serif", 10F);

                    btnVentas.BackColor = Color.FromArgb(0, 122, 204);
                    btnVentas.ForeColor = Color.White;
                    btnVentas.Font = new Font("Microsoft Sans Serif", 10F);

                    btnCompuestos.BackColor = Color.FromArgb(0, 122, 204);
                    btnCompuestos.ForeColor = Color.White;
                    btnCompuestos.Font = new Font("Microsoft Sans Serif", 10F);

                    btnStock.BackColor = Color.White;
                    btnStock.ForeColor = Color.FromArgb(0, 122, 204);
                    btnStock.Font = new Font("Microsoft Sans Serif", 10F);

                    btnObs.BackColor = Color.FromArgb(0, 122, 204);
                    btnObs.ForeColor = Color.White;
                    btnObs.Font = new Font("Microsoft Sans Serif", 10F);
                    break;
            }
        }

        /// <summary>
        /// Runs on every change of the sales family selection, including changes made from code,
        /// and refills the subfamily combo for the newly selected family.
        /// </summary>
        private void cboFamVentas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the old subfamily text before reloading, so a subfamily of the previous
            // family is not left showing next to the new family.
            this.cboSubFamiliaVentas.Text = "";
            // With no family selected (a new item before its family is chosen) SelectedValue is
            // null, which Convert.ToString turns into "", a family with no subfamilies.
            cargar_comboSubFamVentas(this.cboSubFamiliaVentas, Convert.ToString(this.cboFamVentas.SelectedValue));
        }

        /// <summary>
        /// Uses the designer's disposal pattern. The components container holds designer-created
        /// non-control components, and it is disposed only on an explicit Dispose call, when
        /// disposing is true, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When the form has no designer components, components is null, and this check skips
            // the call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in both paths, so the base form releases its own resources whether or not
            // components existed.
            base.Dispose(disposing);
        }
    }
}
