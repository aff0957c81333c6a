/*
 * One tax line of an invoice request: scheme and type as strings; rate, base and amount as
 * doubles.
 */
namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class TaxItem
    {
        public string TaxScheme { get; set; }
        public string TaxType { get; set; }
        public double TaxRate { get; set; }
        public double TaxBase { get; set; }
        public double TaxAmount { get; set; }
    }
}
