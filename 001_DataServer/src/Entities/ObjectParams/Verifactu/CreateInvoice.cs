/*
 * Request body for creating an invoice through the Verifactu service. The constructor fills the
 * service key, seller ID and company name from static UserLoginCache values and sets Status to
 * "POST", so callers supply only the invoice-specific fields and tax lines.
 */
using Common.Cache;
using System.Collections.Generic;

namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class CreateInvoice
    {
        public string ServiceKey { get; set; }
        public string Status { get; set; }
        public string InvoiceType { get; set; }
        public string InvoiceID { get; set; }
        public string InvoiceDate { get; set; }
        public string SellerID { get; set; }
        public string CompanyName { get; set; }
        public string RelatedPartyID { get; set; }
        public string RelatedPartyName { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// The constructor leaves this list null, so assign a list before adding tax items.
        /// </summary>
        public List<TaxItem> TaxItems { get; set; }
        public CreateInvoice()
        {
            // The cache is read once, at construction; a later change to UserLoginCache does not
            // alter an instance that already exists.
            ServiceKey = UserLoginCache.ConfVerifactuServiceKey;
            SellerID = UserLoginCache.ConfVerifactuSelleID;
            CompanyName = UserLoginCache.ConfVerifactuCompanyName;
            Status = "POST";
        }
    }
}
