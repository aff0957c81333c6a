using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    /// <summary>
    /// Holds one result row for a document, identified by an Id that the caller supplies. It stores
    /// the call and validation URLs, the result and error codes with their descriptions, a billing
    /// date, and optional byte payloads for a QR image and the request. Only creation is stamped;
    /// there are no modify or delete fields and no active flag.
    /// </summary>
    public class TDocumentos_FAV_Verifactu
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not produce this value, so each new
        /// row needs a unique Id assigned before it is stored.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Id
        {
            set;
            get;
        }
        [Required]
        public long DocId
        {
            set;
            get;
        }
        [Required]
        [StringLength(250)]
        public string LlamadaUrl
        {
            set;
            get;
        }
        [Required]
        [StringLength(1024)]
        public string FrontBody
        {
            set;
            get;
        }
        [Required]
        [StringLength(250)]
        public string ValidationUrl
        {
            set;
            get;
        }
        [Required]
        [StringLength(250)]
        public string QrCodeUrl
        {
            set;
            get;
        }
        /// <summary>
        /// Like the other required strings here, this field has no initializer and starts null. It
        /// therefore fails Required until it holds non-empty text, even when no error or result
        /// applies.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ResultCode
        {
            set;
            get;
        }
        [Required]
        [StringLength(250)]
        public string ResultDescription
        {
            set;
            get;
        }
        [Required]
        [StringLength(50)]
        public string ErrorCode
        {
            set;
            get;
        }
        [Required]
        [StringLength(250)]
        public string ErrorDescription
        {
            set;
            get;
        }
        [Required]
        public DateTime Fecha_Facturacion
        {
            set;
            get;
        }
        /// <summary>
        /// Byte arrays carry no length attribute and no Required, so this field and Request may be
        /// null or of any size.
        /// </summary>
        public byte[] QRImage
        {
            set;
            get;
        }
        public byte[] Request
        {
            set;
            get;
        }
        [Required]
        [StringLength(50)]
        public string CreateUser
        {
            set;
            get;
        }
        /// <summary>
        /// Set from the local DateTime.Now when the instance is constructed.
        /// </summary>
        [Required]
        public DateTime CreateDate
        {
            set;
            get;
        } = DateTime.Now;
    }
}
