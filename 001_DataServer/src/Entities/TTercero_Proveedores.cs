/*
 * Entity keyed by a Guid Id that holds payment, carriage, discount and note settings for one
 * party, the same fields as TTercero_Clientes. CodePortes has the same 20-character length as
 * TPortes.Code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TTercero_Proveedores
    {

        [Key]
        public Guid Id { get; set; }

        /// <summary>
        /// IdTercero is a plain Guid reference.
        /// </summary>
        public Guid IdTercero { get; set; }

        /// <summary>
        /// CodeFPago and DescFPago are optional and start as "".
        /// </summary>
        [StringLength(20)]
        public string? CodeFPago { get; set; } = "";

        [StringLength(50)]

        public string? DescFPago { get; set; } = "";

        /// <summary>
        /// Required yet initialized to "", which [Required] rejects, so callers must set a
        /// non-empty value.
        /// </summary>
        [Required]
        [StringLength(20)]

        public string CodePortes { get; set; } = "";

        /// <summary>
        /// [Required] on these bools cannot fail; unset values are false.
        /// </summary>
        [Required]
        public bool lExtranjero { get; set; }

        [Required]
        public bool lReqEquivalencia { get; set; }

        /// <summary>
        /// Obs is required with a 500-character cap and starts as "", so validation fails until
        /// text is supplied.
        /// </summary>
        [Required]
        [StringLength(500)]

        public string Obs { get; set; } = "";

        /// <summary>
        /// decimal(12, 2) allows 10 integer digits, but [Range] limits DtoPP and DtoLinea to 0
        /// through 99.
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

        /// <summary>
        /// CreateDate comes from the local clock when the object is built.
        /// </summary>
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
