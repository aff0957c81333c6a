namespace Escritorio
{
    /// <summary>
    /// The size of the screen the dashboard is on, and that screen's name.
    /// </summary>
    public class ResolucionPantalla
    {
        public int Ancho { get; set; }
        public int Alto { get; set; }
        public string Monitor { get; set; }
    }
}
