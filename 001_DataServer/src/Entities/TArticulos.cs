/*
 * Holds a row keyed by the string Code, with optional ApplicationCode, BussinessCode and
 * CodeBarras. It also has required CodeFamilia, CodeAlmacenDefecto, CodeIva and CodeProyecto, two
 * prices, DtoLinea and Margen, a Name, an active flag and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TArticulos
    {
        [Key]
        [StringLength(20)]
        public string Code { get; set; }

        /// <summary>
        /// Unlike the Mae_* configuration entities, the application and business codes here are not
        /// Required, so they may be null.
        /// </summary>
        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [StringLength(20)]
        public string BussinessCode { get; set; }

        [StringLength(20)]
        public string CodeBarras { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeFamilia { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeAlmacenDefecto { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeIva { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeProyecto { get; set; }

        /// <summary>
        /// Prices fit decimal(12, 2), up to 9999999999.99.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal PrecioCoste { get; set; }

        [Required]
        [Column(TypeName = "decimal(12, 2)")]
        public decimal PrecioVenta { get; set; }

        /// <summary>
        /// decimal(5, 2) caps DtoLinea and Margen at 999.99 in magnitude, with two decimals.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(5, 2)")]
        public decimal DtoLinea { get; set; }

        /// <summary>
        /// Margen is stored, not derived from PrecioCoste and PrecioVenta in this class.
        /// </summary>
        [Required]
        [Column(TypeName = "decimal(5, 2)")]
        public decimal Margen { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";

        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }

        [StringLength(50)]
        public string ModifyUser { get; set; }

        [StringLength(50)]
        public string DeleteUser { get; set; }

        public DateTime? ModifyDate { get; set; }

        public DateTime? DeleteDate { get; set; }
    }
}
