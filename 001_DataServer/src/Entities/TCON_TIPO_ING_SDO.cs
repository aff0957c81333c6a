/*
 * Holds one named record keyed by a Code of at most 20 characters, with an active flag and
 * user/date stamps for creation, modification and deletion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataServer.Entities
{
    public class TCON_TIPO_ING_SDO
    {
        [Key]
        [StringLength(20)]
        public string Code
        {
            set;
            get;
        }

        [StringLength(20)]
        public string ApplicationCode
        {
            set;
            get;
        }

        [StringLength(20)]
        public string BussinessCode
        {
            set;
            get;
        }

        /// <summary>
        /// Starts empty, which fails Required by default, so Name has to be set before validation.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name
        {
            set;
            get;
        } = "";

        [Required]
        public bool IsActive
        {
            set;
            get;
        } = true;
        [Required]
        [StringLength(50)]
        public string CreateUser
        {
            set;
            get;
        }

        /// <summary>
        /// Gets the local DateTime.Now each time an instance is constructed.
        /// </summary>
        [Required]
        public DateTime CreateDate
        {
            set;
            get;
        } = DateTime.Now;

        [StringLength(50)]
        public string ModifyUser
        {
            set;
            get;
        }

        /// <summary>
        /// Non-nullable: unset means DateTime.MinValue, not null, and the same holds for
        /// DeleteDate.
        /// </summary>
        public DateTime ModifyDate
        {
            set;
            get;
        }

        [StringLength(50)]
        public string DeleteUser
        {
            set;
            get;
        }

        public DateTime DeleteDate
        {
            set;
            get;
        }
    }
}
