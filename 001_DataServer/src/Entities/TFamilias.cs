/*
 * Defines one record of a table-backed entity keyed by a string Code of up to 20 characters.
 * Data-annotation rules set field lengths and required fields, and pairs of user and date fields
 * record creation, modification and deletion. CodeProyecto is required; CodeFamiliaPadre is an
 * optional code of the same 20-character length as Code, with no navigation property behind it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TFamilias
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
        /// <summary>
        /// No initializer, so this is null until assigned and fails [Required] validation until
        /// then.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string CodeProyecto { get; set; }
        [StringLength(20)]
        public string? CodeFamiliaPadre { get; set; }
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
