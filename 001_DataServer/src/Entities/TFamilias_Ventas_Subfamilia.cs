/*
 * Entity keyed by its own string Code that names a TFamilias_Ventas code and a required project
 * code. It has no navigation property, so the link exists only as stored values. Its modify and
 * delete dates are nullable and stay null until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TFamilias_Ventas_Subfamilia
    {
        [Key]
        [StringLength(20)]
        public string? Code { get; set; }
        /// <summary>
        /// Unlike the other codes this one has no StringLength cap; [Required] rejects null and
        /// empty strings, so a value must be assigned.
        /// </summary>
        [Required]
        public string? TFamilias_VentasCode { get; set; }
        [StringLength(20)]
        public string? ApplicationCode { get; set; }
        [StringLength(20)]
        public string? BussinessCode { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";
        [Required]
        [StringLength(20)]
        public string CodeProyecto { get; set; }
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
