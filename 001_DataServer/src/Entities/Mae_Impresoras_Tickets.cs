/*
 * Describes a printer keyed by the string IdPrinter, with printer and paper names, a paper size in
 * whole numbers, a DefaultPrinter flag, four short Code* strings and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class Mae_Impresoras_Tickets
    {
        [Key]
        [StringLength(20)]
        public string IdPrinter { get; set; }

        [Required]
        [StringLength(20)]
        public string ApplicationCode { get; set; }

        [Required]
        [StringLength(20)]
        public string BussinessCode { get; set; }

        [Required]
        [StringLength(100)]
        public string PrinterName { get; set; } = "";

        [Required]
        [StringLength(20)]
        public string PaperName { get; set; }

        /// <summary>
        /// Width and height default to 595 and 842 and are ints, so fractional sizes cannot be
        /// stored.
        /// </summary>
        [Required]
        public int PaperWidth { get; set; } = 595;

        [Required]
        public int PaperHeight { get; set; } = 842;

        /// <summary>
        /// Defaults to true, so every newly constructed printer is marked as the default until a
        /// caller clears the flag.
        /// </summary>
        public bool DefaultPrinter { get; set; } = true;

        /// <summary>
        /// Each Code* field holds at most 20 characters and may be null.
        /// </summary>
        [StringLength(20)]
        public string CodeDrawer1 { get; set; }

        [StringLength(20)]
        public string CodeDrawer2 { get; set; }

        [StringLength(20)]
        public string CodePageCut { get; set; }

        [StringLength(20)]
        public string CodeAvance9Lines { get; set; }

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
