/*
 * Holds a menu entry keyed by a caller-assigned int MenuId, with a parent id, panel, name,
 * description and icon strings, level and order numbers, a submenu flag and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class Menu
    {
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MenuId { get; set; }


        [Required]
        [StringLength(50)]
        public string MenuPanelName { get; set; } = "";

        /// <summary>
        /// A plain int with no foreign key attribute, so nothing here checks that it names an
        /// existing MenuId.
        /// </summary>
        [Required]
        public int MenuParentId { get; set; }


        [Required]
        [StringLength(50)]
        public string MenuName { get; set; }


        [Required]
        [StringLength(50)]
        public string MenuDescription { get; set; } = "";


        [Required]
        [StringLength(50)]
        public string MenuIcon { get; set; } = "";



        [Required]
        public bool IsSubMenu { get; set; }

        /// <summary>
        /// Level and order both start at 1 for a new entry.
        /// </summary>
        [Required]
        public int MenuNivel { get; set; } = 1;

        [Required]
        public int MenuOrder { get; set; } = 1;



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

        /// <summary>
        /// These are non-nullable, so they read DateTime.MinValue until set.
        /// </summary>
        public DateTime ModifyDate { get; set; }

        public DateTime DeleteDate { get; set; }
    }
}
