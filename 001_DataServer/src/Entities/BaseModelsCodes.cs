/*
 * Base shape for code tables: a required key of at most five characters, a name, an active flag
 * and audit columns for creation, modification and deletion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class BaseModelsCodes
    {
        [Key]
        [Required]
        [StringLength(5)]
        public string Id { set; get; }
        
        [Required]
        [StringLength(50)]
        public string Name { set; get; }
        
        [StringLength(100)]
        public string Description { set; get; }
        [Required]
        public bool IsActive { set; get; } = true;
        
        [Required]
        [StringLength(50)]
        public string CreateUser { get; set; }
        
        [Required]
        public DateTime CreateDate { set; get; } = DateTime.Now;
        
        [StringLength(50)]
        public string ModifyUser { get; set; }
        /// <summary>
        /// This is not nullable, so it stays DateTime.MinValue until assigned; DeleteDate behaves
        /// the same way.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        
        [StringLength(50)]
        public string DeleteUser { get; set; }
        public DateTime DeleteDate { get; set; }
    }
}
