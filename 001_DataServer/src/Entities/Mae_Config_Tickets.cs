/*
 * Holds ticket printing settings keyed by the string IdConfig and tagged with ApplicationCode and
 * BussinessCode. It carries a PrinterCaja name and format, an optional PrinterCocina name and
 * format, ImgLogo text with a MostrarLogo flag, and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class Mae_Config_Tickets
    {
        [Key]
        [StringLength(20)]
        public string IdConfig { get; set; }

        [Required]
        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [Required]
        [StringLength(20)]
        public string BussinessCode { get; set; }

        [Required]
        [StringLength(100)]
        public string PrinterCaja { get; set; } = "";

        [Required]
        public int PrinterCajaFormato { get; set; }

        [StringLength(100)]
        public string PrinterCocina { get; set; } = "";

        /// <summary>
        /// Nullable but initialised to 0, so it is null only when a caller sets it to null.
        /// </summary>
        public int? PrinterCocinaFormato { get; set; } = 0;

        /// <summary>
        /// Holds up to 100 characters and is stored independently of MostrarLogo; nothing here ties
        /// the two together.
        /// </summary>
        [StringLength(100)]
        public string ImgLogo { get; set; }

        public bool MostrarLogo { get; set; }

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
