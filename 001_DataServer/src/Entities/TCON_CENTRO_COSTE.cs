/*
 * Holds one code-keyed lookup row with a name and audit columns. IsActive and CreateDate receive
 * defaults when an instance is constructed.
 */
#nullable enable annotations
        using System;
        using System.ComponentModel.DataAnnotations;
        using System.ComponentModel.DataAnnotations.Schema;
        using System.Text.Json.Serialization;

namespace DataServer.Entities
{
    public class TCON_CENTRO_COSTE
    {
        [Key]
        [StringLength(20)]
        public string Code { get; set; }
        [StringLength(20)]
        public string ApplicationCode { get; set; }
        [StringLength(20)]
        public string BussinessCode { get; set; }
        /// <summary>
        /// The "" default keeps Name non-null but does not satisfy [Required], which rejects empty
        /// strings unless AllowEmptyStrings is set, so a real name must be assigned.
        /// </summary>
        [Required, StringLength(50)]
        public string Name { get; set; } = "";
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
    }
}
