/*
 * Holds a row keyed by a long IdVerifactu with ApplicationCode and BussinessCode, the Entorno,
 * Servidor, Puerto and ServiceKey strings, an active flag and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class Mae_Verifactu
    {
        /// <summary>
        /// The store does not generate this key, so callers must assign a value; an unset key is 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public long IdVerifactu { get; set; }

        [Required]
        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [Required]
        [StringLength(20)]
        public string BussinessCode { get; set; }

        [Required]
        [StringLength(50)]
        public string Entorno { get; set; }


        [Required]
        [StringLength(50)]
        public string Servidor { get; set; }


        /// <summary>
        /// Puerto is text of up to 50 characters rather than a number, so no numeric range is
        /// enforced.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Puerto { get; set; }


        [Required]
        [StringLength(50)]
        public string ServiceKey { get; set; } = "YOUR_SERVICE_KEY";



        [Required]
        public bool IsActive { get; set; } = true;

        [Required]
        public DateTime CreateDate { get; set; } = DateTime.Now;

        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }

        [StringLength(50)]
        public string ModifyUser { get; set; }

        [StringLength(50)]
        public string DeleteUser { get; set; }

        public DateTime? ModifyDate { get; set; }

        public DateTime? DeleteDate { get; set; }
    }
}
