/*
 * Entity keyed by CodePais that keeps a country code and name next to a required currency code and
 * name, plus an active flag and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class TPaisesDivisas
    {

        /// <summary>
        /// Because the country code is the key, each country can have at most one row in this
        /// entity, and so one CodeDivisa.
        /// </summary>
        [Key]
        [StringLength(20)]
        public string? CodePais { get; set; }
        [StringLength(20)]
        public string? ApplicationCode { get; set; }
        [StringLength(20)]
        public string? BussinessCode { get; set; }
        [Required]
        [StringLength(50)]
        public string NamePais { get; set; } = "";
        [Required]
        [StringLength(20)]
        public string CodeDivisa { get; set; }
        [Required]
        [StringLength(50)]
        public string NameDivisa { get; set; } = "";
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
        /// Non-nullable, so ModifyDate and DeleteDate default to DateTime.MinValue instead of null.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        [StringLength(50)]
        public string? DeleteUser { get; set; }
        public DateTime DeleteDate { get; set; }


    }
}
