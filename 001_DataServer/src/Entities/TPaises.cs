/*
 * Entity keyed by a string Code with a required name, an active flag defaulting to true, and pairs
 * of user and date fields for creation, modification and deletion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TPaises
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
        /// <summary>
        /// CreateUser has no initializer, so it is null and fails [Required] until set.
        /// </summary>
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
