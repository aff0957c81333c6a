using System.Windows.Forms;

namespace DLL_Plantillas.Clases
{
    /// <summary>
    /// The forms bind each grid to a BindingSource once and later give the BindingSource new
    /// data, or switch AutoGenerateColumns on; .NET's grid then rebuilds its columns and rows.
    /// Mono's grid follows neither change, so Seguir rebinds every such grid of a form when they
    /// happen (and once at once, for data given before the form loads).
    /// </summary>
    public static class EnlaceRejillas
    {
        public static void Seguir(Control raiz)
        {
            foreach (Control control in raiz.Controls)
            {
                if (control is DataGridView rejilla && rejilla.DataSource is BindingSource origen)
                {
                    Reenlazar(rejilla);
                    origen.DataSourceChanged += (s, e) => Reenlazar(rejilla);
                    rejilla.AutoGenerateColumnsChanged += (s, e) => Reenlazar(rejilla);
                }
                Seguir(control);
            }
        }

        private static void Reenlazar(DataGridView rejilla)
        {
            object origen = rejilla.DataSource;
            rejilla.DataSource = null;
            rejilla.DataSource = origen;
        }
    }
}
