/*
 * Entity keyed by a Guid Id that holds one party's payment, carriage, discount and note settings.
 * It is linked to a TTercero only through the IdTercero value. Its shape matches
 * TTercero_Proveedores field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TTercero_Clientes
    {

        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// No navigation property is declared, so nothing here loads the matching TTercero.
        /// </summary>
        public Guid IdTercero { get; set; }
        [StringLength(20)]
        public string? CodeFPago { get; set; } = "";
        [StringLength(50)]
        public string? DescFPago { get; set; } = "";
        /// <summary>
        /// Required but defaulting to "", so CodePortes must be set to a non-empty value before
        /// validation passes.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string CodePortes { get; set; } = "";
        /// <summary>
        /// [Required] on a bool never fails; unset means false.
        /// </summary>
        [Required]
        public bool lExtranjero { get; set; }
        [Required]
        public bool lReqEquivalencia { get; set; }
        /// <summary>
        /// Obs is required and defaults to "", so even an empty note fails validation; a caller
        /// must supply text.
        /// </summary>
        [Required]
        [StringLength(500)]
        public string Obs { get; set; } = "";
        /// <summary>
        /// The column holds up to 10 integer and 2 decimal digits, but [Range] rejects values below
        /// 0 or above 99.
        /// </summary>
        [Range(0, 99)]
        [Column(TypeName = "decimal(12, 2)")]        
        public decimal DtoPP { get; set; }
        [Range(0, 99)]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal DtoLinea { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }  = DateTime.Now;
        [StringLength(50)]
        public string? ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        [StringLength(50)]
        public string? DeleteUser { get; set; }
        public DateTime? DeleteDate { get; set; }

    }
}
