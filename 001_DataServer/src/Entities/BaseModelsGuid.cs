/*
 * Defines a base record keyed by a Guid, with a name, an optional description, an active flag, and
 * create, modify and delete audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class BaseModelsGuid
    {
        [Key]
        public Guid Id { get; set; } = Guid.NewGuid();

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(100)]
        public string Description { get; set; }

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
