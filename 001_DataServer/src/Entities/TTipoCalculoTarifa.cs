/*
 * Catalogue row whose primary key is a string Code of up to 20 characters, carrying a required
 * name, an active flag, scoping application and business codes, and create, modify and delete
 * audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TTipoCalculoTarifa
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
        /// As a plain DateTime this holds DateTime.MinValue until set, so "never modified" cannot
        /// be told apart by null; DeleteDate is the same.
        /// </summary>
        public DateTime ModifyDate { get; set; }

        public DateTime DeleteDate { get; set; }
    }
}
