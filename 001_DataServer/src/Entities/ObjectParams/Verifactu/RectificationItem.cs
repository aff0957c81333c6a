/*
 * Names one rectified invoice by its ID and its date, both as strings.
 */
namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class RectificationItem
    {
        public string InvoiceID { get; set; }
        public string InvoiceDate { get; set; }
    }
}
