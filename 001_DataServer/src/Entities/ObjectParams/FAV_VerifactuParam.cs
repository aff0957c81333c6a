/*
 * Parameter object for storing the result of a Verifactu call against one document.
 * Data-annotation attributes mark the scalar fields as required and cap string lengths, while the
 * two byte arrays carry neither mark. Verifactu_CrearFAV in the invoice repository consumes it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities.ObjectParams
{
    public class FAV_VerifactuParam
    {
        /// <summary>
        /// Required on a non-nullable long or DateTime never fails, because the value cannot be
        /// null; an unset DocId passes as 0.
        /// </summary>
        [Required]
        public long DocId { get; set; }

        [Required, StringLength(250)]
        public string LlamadaUrl { get; set; }

        [Required, StringLength(1024)]
        public string FrontBody { get; set; }

        [Required, StringLength(250)]
        public string ValidationUrl { get; set; }

        [Required, StringLength(250)]
        public string QrCodeUrl { get; set; }

        [Required, StringLength(50)]
        public string ResultCode { get; set; }

        [Required, StringLength(250)]
        public string ResultDescription { get; set; }

        [Required, StringLength(50)]
        public string ErrorCode { get; set; }

        [Required, StringLength(250)]
        public string ErrorDescription { get; set; }

        [Required]
        public DateTime Fecha_Facturacion { get; set; }

        /// <summary>
        /// The QR image and the request payload are raw bytes with no length cap and may be left
        /// null.
        /// </summary>
        public byte[] QRImage { get; set; }

        public byte[] Request { get; set; }
    }
}
