/*
 * Catalogue row keyed by a string Code of at most 20 characters, with application and business
 * codes, a required name, an active flag defaulting to true and user and date columns for create,
 * modify and delete.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TTipoDoc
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

        /// <summary>
        /// Nullable and left null until a modification sets it, unlike CreateDate, which is filled
        /// at construction; DeleteDate follows the same rule.
        /// </summary>
        public DateTime? ModifyDate { get; set; } = null;

        public DateTime? DeleteDate { get; set; } = null;
    }
}
