/*
 * Defines the same base record shape as the Guid variant, but keyed by an int.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataServer.Entities
{
    public class BaseModelsInt
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the store does not create this key, so the caller
        /// must set Id; otherwise it stays 0.
        /// </summary>
        [Key]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(100)]
        public string Description { get; set; }

        [Required]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// Stamped with the local clock when the object is constructed, not when it is saved.
        /// </summary>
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
