/*
 * Request for a QR code. The constructor copies the cached key, seller and company but, unlike the
 * invoice requests, sets no Status.
 */
using Common.Cache;
using System;
using System.Collections.Generic;

namespace DataServer.Entities.ObjectParams.Verifactu
{
    public class ObtenerQR
    {
        public string ServiceKey { get; set; }
        public string InvoiceID { get; set; }
        /// <summary>
        /// InvoiceDate is a DateTime here, whereas the invoice creation requests carry it as a
        /// string.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public string SellerID { get; set; }
        public string CompanyName { get; set; }

        public List<TaxItem> TaxItems { get; set; }
        public ObtenerQR()
        {
            ServiceKey = UserLoginCache.ConfVerifactuServiceKey;
            SellerID = UserLoginCache.ConfVerifactuSelleID;
            CompanyName = UserLoginCache.ConfVerifactuCompanyName;
        }
    }
}
