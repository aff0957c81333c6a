/*
 * Holds one code-keyed lookup row with a name and audit columns. Its fields, types and annotations
 * match TCON_CENTRO_COSTE one for one.
 */
#nullable enable annotations
        using System;
        using System.ComponentModel.DataAnnotations;
        using System.ComponentModel.DataAnnotations.Schema;
        using System.Text.Json.Serialization;

namespace DataServer.Entities
{
    public class TCatProfesional
    {
        /// <summary>
        /// Code is the primary key and must be supplied by the caller. ApplicationCode and
        /// BussinessCode carry no [Required] attribute.
        /// </summary>
        [Key]
        [StringLength(20)]
        public string Code { get; set; }
        [StringLength(20)]
        public string ApplicationCode { get; set; }
        [StringLength(20)]
        public string BussinessCode { get; set; }
        [Required, StringLength(50)]
        public string Name { get; set; } = "";
        [Required, StringLength(50)]
        public string CreateUser { get; set; }
        [StringLength(50)]
        public string ModifyUser { get; set; }
        [StringLength(50)]
        public string DeleteUser { get; set; }
        /// <summary>
        /// ModifyDate and DeleteDate are nullable here, so they stay null until assigned.
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        public DateTime? DeleteDate { get; set; }
        [Required]
        public bool IsActive { get; set; } = true;
        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;
    }
}
