namespace Escritorio.Informes.Data
{
    /// <summary>
    /// A line of the sample report: description, quantity and unit price.
    /// </summary>
    public class ReportItem
    {
        public string Description { get; set; }
        public int Qty { get; set; }
        public decimal Price { get; set; }
    }
}
