/*
 * Payment history row tied to a document through DocId and its type code, holding a Guid key,
 * application and business codes, a payment type code, a date, an amount, a description and
 * create, modify and delete audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class THistorico_Doc_Pagos
    {
        [Key]
        public Guid Code { get; set; } 

        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [StringLength(20)]
        public string BussinessCode { get; set; }


        [Required]
        public long DocId { get; set; }


        [StringLength(20)]
        public string TipoDOCCode { get; set; }

   
        [StringLength(20)]
        public string TipoCode { get; set; }

        /// <summary>
        /// Defaults to local clock time at construction, set separately from CreateDate even though
        /// both start the same way.
        /// </summary>
        [Required]
        public DateTime Fecha { get; set; } = DateTime.Now;

        /// <summary>
        /// The decimal(12, 2) column keeps two digits after the point and ten before, so the
        /// largest storable amount is 9999999999.99.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal nImporte { get; set; } = 0;

        [StringLength(150)]
        public string Concepto  { get; set; }

        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }

        [StringLength(50)]
        public string ModifyUser { get; set; }

        [StringLength(50)]
        public string DeleteUser { get; set; }

        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        public DateTime? ModifyDate { get; set; } = null;

        public DateTime? DeleteDate { get; set; } = null;
    }
}
