/*
 * Holds a row keyed by a Guid that pairs a CodeAlmacen with a CodeArticulo. It carries
 * StockActual, StockMinimo and StockMaximo, an active flag and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TArticulos_Almacen
    {
        /// <summary>
        /// Unlike BaseModelsGuid, this key has no initializer, so a caller must assign it.
        /// </summary>
        [Key]
        public Guid Id { get; set; }

        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [StringLength(20)]
        public string BussinessCode { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeAlmacen { get; set; }

        [Required]
        [StringLength(20)]
        public string CodeArticulo { get; set; }

        /// <summary>
        /// The stock amounts are decimal(12, 2) and default to 0, and nothing here keeps
        /// StockMinimo at or below StockMaximo.
        /// </summary>
        [Column(TypeName = "decimal(12, 2)")]
        public decimal StockActual { get; set; }

        [Column(TypeName = "decimal(12, 2)")]
        public decimal StockMinimo { get; set; }

        [Column(TypeName = "decimal(12, 2)")]
        public decimal StockMaximo { get; set; }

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
