/*
 * Rate catalogue row keyed by a string Code of at most 20 characters, holding a name and the
 * PorcIva and PorcRE percentages, plus application and business codes and create, modify and
 * delete audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TIva
    {
        [Key]
        [StringLength(20)]
        public string Code { get; set; }

        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [StringLength(20)]
        public string BussinessCode { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";

        /// <summary>
        /// Validation accepts 0 to 99999, while the decimal(5, 2) column stores three digits before
        /// the point and two after, at most 999.99; a rate of 21.5 is kept as 21.50.
        /// </summary>
        [Required]
        [Range(0, 99999)]
        [Column(TypeName = "decimal(5, 2)")]
        public decimal PorcIva { get; set; } = 0;

        /// <summary>
        /// Same range, column shape and zero default as PorcIva.
        /// </summary>
        [Required]
        [Range(0, 99999)]
        [Column(TypeName = "decimal(5, 2)")]
        public decimal PorcRE { get; set; } = 0;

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
