/*
 * Request body for a rectifying invoice. It has the same fields and constructor defaults as
 * CreateInvoice (cache-filled key, seller and company, Status "POST"), plus a list naming each
 * rectified invoice by ID and date.
 */
using Common.Cache;
using System.Collections.Generic;

namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class CreateInvoiceRectificativa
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

        public List<TaxItem> TaxItems { get; set; }
        /// <summary>
        /// Both lists start null after construction and must be assigned before items are added.
        /// </summary>
        public List<RectificationItem> RectificationItems { get; set; }

        public CreateInvoiceRectificativa()
        {
            ServiceKey = UserLoginCache.ConfVerifactuServiceKey;
            SellerID = UserLoginCache.ConfVerifactuSelleID;
            CompanyName = UserLoginCache.ConfVerifactuCompanyName;
            Status = "POST";
        }
    }
}
