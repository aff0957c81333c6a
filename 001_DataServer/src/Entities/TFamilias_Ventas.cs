/*
 * Entity keyed by a string Code of up to 20 characters, with a required name, an active flag that
 * starts true, and audit fields. TFamilias_Ventas_Subfamilia carries a TFamilias_VentasCode whose
 * name points at this key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TFamilias_Ventas
    {
        [Key]
        [StringLength(20)]
        public string? Code { get; set; }
        [StringLength(20)]
        public string? ApplicationCode { get; set; }
        [StringLength(20)]
        public string? BussinessCode { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; } = "";
        [Required]
        public bool IsActive { get; set; } = true;
        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }
        [Required]
        public DateTime CreateDate { get; set; }  = DateTime.Now;
        [StringLength(50)]
        public string? ModifyUser { get; set; }
        /// <summary>
        /// ModifyDate and DeleteDate are plain DateTime, so they read DateTime.MinValue until set.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        [StringLength(50)]
        public string? DeleteUser { get; set; }
        public DateTime DeleteDate { get; set; }


    }
}
