/*
 * Holds one stored row that pairs two article codes with a quantity, a recommended price and two
 * cost figures, plus audit columns recording who created, modified or deleted it and when. Data
 * annotations set string lengths, decimal precision and which values are mandatory. TArticulos
 * gives navigation to an article row.
 */
#nullable enable annotations
        using System;
        using System.ComponentModel.DataAnnotations;
        using System.ComponentModel.DataAnnotations.Schema;
        using System.Text.Json.Serialization;

namespace DataServer.Entities
{
    public class TArticulos_Compuestos
    {
        /// <summary>
        /// Id is never produced by the database, so every new row needs a unique value assigned
        /// before it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long Id { get; set; }
        [Required, StringLength(20)]
        public string TArticulosCode { get; set; }
        [Required, StringLength(20)]
        public string TArticulosDetalleCode { get; set; }
        [Required, StringLength(20)]
        public string ApplicationCode { get; set; }
        [Required, StringLength(20)]
        public string BussinessCode { get; set; }
        [Required, StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(250)]
        public string DescripcionAmpliada { get; set; }
        [Column(TypeName = "decimal(12, 2)")]
        public decimal nCantidad { get; set; }
        [Column(TypeName = "decimal(12, 2)")]
        public decimal PVPRecomendado { get; set; }
        /// <summary>
        /// [Required] cannot fail on a decimal, which has no null, so 0 passes; decimal(12, 2) caps
        /// the value at 9999999999.99.
        /// </summary>
        [Required] // NOT NULL
        [Column(TypeName = "decimal(12, 2)")]
        public decimal UltimoCoste { get; set; }
        [Required] // NOT NULL
        [Column(TypeName = "decimal(12, 2)")]
        public decimal PrecioCosteMedio { get; set; }
        [Required, StringLength(50)]
        public string CreateUser { get; set; }
        [StringLength(50)]
        public string ModifyUser { get; set; }
        [StringLength(50)]
        public string DeleteUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public DateTime? DeleteDate { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        //FK
        public TArticulos TArticulos { get; set; }
        
    }
}
