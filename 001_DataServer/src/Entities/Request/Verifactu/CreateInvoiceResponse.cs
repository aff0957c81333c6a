/*
 * Models the result of an invoice-creation call as three nested shapes: an envelope with a result
 * code and message, a Return record describing the stored invoice, and a list of TaxItemResult
 * entries under that record. Many members are typed object, so whatever the deserializer places
 * there arrives untyped and callers must inspect or cast it before use. Money fields use double
 * rather than decimal.
 */
using System;
using System.Collections.Generic;

namespace DataServer.Entities.Request.Verifactu
{
    /// <summary>
    /// Return is a reference with no initializer, so it can be null; check it before reading its
    /// fields.
    /// </summary>
    public class CreateInvoiceResponse
    {
        public Return Return { get; set; }
        public int ResultCode { get; set; }
        public string ResultMessage { get; set; }
    }

    /// <summary>
    /// The DateTime members are non-nullable, so a date absent from the payload reads as
    /// DateTime.MinValue, whereas OperationDate is typed object and can hold null.
    /// </summary>
    public class Return
    {
        public string SellerID { get; set; }
        public string CompanyName { get; set; }
        public object IndustryClassificationID { get; set; }
        public object BusinessGroupID { get; set; }
        public object BatchID { get; set; }
        public string InvoiceID { get; set; }
        public string Status { get; set; }
        public string InvoiceType { get; set; }
        public object RectificationType { get; set; }
        public bool IsInvoiceFix { get; set; }
        public bool IsRejected { get; set; }
        public DateTime InvoiceDate { get; set; }
        public object OperationDate { get; set; }
        public DateTime PostingDate { get; set; }
        public string PostingYear { get; set; }
        public object PostingMonth { get; set; }
        public object PostingQuarter { get; set; }
        public DateTime ValueDate { get; set; }
        public DateTime TaxDate { get; set; }
        public string RelatedPartyID { get; set; }
        public string RelatedPartyName { get; set; }
        public object RelatedPartyIDType { get; set; }
        public object CountryID { get; set; }
        public object DocumentCurrencyID { get; set; }
        public object CompanyCurrencyID { get; set; }
        public object BusinessGroupCurrencyID { get; set; }
        /// <summary>
        /// Held as double, so a sum of the tax lines' amounts can differ from this total in the
        /// last digits; compare with a tolerance rather than exact equality.
        /// </summary>
        public double TotalAmount { get; set; }
        public object ExternKey { get; set; }
        public string Text { get; set; }
        public object StatusResponse { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public object CSV { get; set; }
        /// <summary>
        /// No initializer is set, so this list can be null as well as empty; each entry records its
        /// own ItemPosition.
        /// </summary>
        public List<TaxItemResult> TaxItems { get; set; }
        public object RectificationItems { get; set; }
        public double RectificationTaxBase { get; set; }
        public double RectificationTaxAmount { get; set; }
        public double RectificationTaxAmountSurcharge { get; set; }
        public string QrCode { get; set; }
        public object Xml { get; set; }
        public object Response { get; set; }
        public string QrCodeUrl { get; set; }
        public object ValidationUrl { get; set; }
        public string InstanceID { get; set; }
        public object Version { get; set; }
        public object UserID { get; set; }
        public DateTime Created { get; set; }
        public object SessionID { get; set; }
        public object TransactionID { get; set; }
    }

    /// <summary>
    /// One tax line, with base, rate and amount plus surcharge rate and amount, repeating the
    /// InvoiceID and PostingYear names used by Return.
    /// </summary>
    public class TaxItemResult
    {
        public string SellerID { get; set; }
        public object BatchID { get; set; }
        public string InvoiceID { get; set; }
        public string PostingYear { get; set; }
        public object Tax { get; set; }
        public string TaxScheme { get; set; }
        public string TaxType { get; set; }
        public object TaxException { get; set; }
        public double TaxBase { get; set; }
        public double TaxRate { get; set; }
        public double TaxAmount { get; set; }
        public double TaxRateSurcharge { get; set; }
        public double TaxAmountSurcharge { get; set; }
        public int ItemPosition { get; set; }
        public object InstanceID { get; set; }
        public object Version { get; set; }
        public object UserID { get; set; }
        public DateTime Created { get; set; }
        public object SessionID { get; set; }
        public object TransactionID { get; set; }
    }
}
