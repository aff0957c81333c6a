/*
 * Worker details row linked to another record through IdTercero, with its own Guid key, a base
 * salary, an employee category code defaulting to empty, an active flag and create, modify and
 * delete audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TTercero_Trabajadores
    {
        [Key]
        public Guid Id { get; set; }

        public Guid IdTercero { get; set; }

        /// <summary>
        /// Range starts at 0.1, so the 0.0 default fails validation until a salary is set; valid
        /// values run up to 10000000 and are stored with two decimals.
        /// </summary>
        [Column(TypeName = "decimal(12, 2)")]
        [Range(0.1, 10000000)]
        public decimal SalarioBase { get; set; } = 0.0M;

        [StringLength(20)]
        public string CodeCatEmpleado { get; set; } = "";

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
