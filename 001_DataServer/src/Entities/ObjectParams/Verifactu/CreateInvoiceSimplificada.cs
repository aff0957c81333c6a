/*
 * Request body for a simplified invoice. It matches CreateInvoice except that it has no
 * related-party ID or name, and the constructor fills the same cached key, seller and company and
 * sets Status to "POST".
 */
using Common.Cache;
using System.Collections.Generic;

namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class CreateInvoiceSimplificada
    {
        public string ServiceKey { get; set; }
        public string Status { get; set; }
        public string InvoiceType { get; set; }
        public string InvoiceID { get; set; }
        public string InvoiceDate { get; set; }
        public string SellerID { get; set; }
        public string CompanyName { get; set; }
        public string Text { get; set; }

        public List<TaxItem> TaxItems { get; set; }
        public CreateInvoiceSimplificada()
        {
            ServiceKey = UserLoginCache.ConfVerifactuServiceKey;
            SellerID = UserLoginCache.ConfVerifactuSelleID;
            CompanyName = UserLoginCache.ConfVerifactuCompanyName;
            Status = "POST";
        }
    }
}
